/*
 * Declares the schReport table of twenty-five columns, of which only cbx and dtlastproc carry
 * types. Its rows expose just id and tod as strings.
 */
namespace DataSet
{
    using System;

    public class schReportDataTable : TypedTable<schReportRow>
    {
        /// <summary>
        /// Unlike in the schedule table, ena has no Boolean suffix here.
        /// </summary>
        public schReportDataTable() : base("schReport", "cbx:Boolean,id,typ,ena,dtlastproc:DateTime,tod,dow,vals,elists,filterdepts,filtershifts,filterg1s,filterg2s,name,dowstr,attach,emailformat,archive,archiveformat,recplist,recpmgrs,recpopsemail,recpopssms,recpg1,filters") { }
    }

    public class schReportRow : TypedRow
    {
        public schReportRow(System.Data.DataRowBuilder b) : base(b) { }
        public string id { get { return Get<string>(); } set { Set(value); } }
        public string tod { get { return Get<string>(); } set { Set(value); } }
    }
}
