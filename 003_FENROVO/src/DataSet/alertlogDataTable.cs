namespace DataSet
{
    using System;

    public class alertlogDataTable : TypedTable<alertlogRow>
    {
        public alertlogDataTable() : base("alertlog", "dt:DateTime,typ,msg,recipients") { }
    }

    public class alertlogRow : TypedRow
    {
        public alertlogRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
