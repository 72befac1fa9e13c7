namespace DataSet
{
    using System;

    public class schReportDataTable : TypedTable<schReportRow>
    {
        public schReportDataTable() : base("schReport", "id,typ,ena,dtlastproc:DateTime,tod,dow,vals,elists,filterdepts,filtershifts,filterg1s,filterg2s") { }
    }

    public class schReportRow : TypedRow
    {
        public schReportRow(System.Data.DataRowBuilder b) : base(b) { }
        public string id { get { return Get<string>(); } set { Set(value); } }
        public string tod { get { return Get<string>(); } set { Set(value); } }
    }
}
