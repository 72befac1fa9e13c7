namespace DataSet
{
    using System;

    /// <summary>
    /// Declares the smartLogSelectWithCal table with Boolean cbx and macloc and a DateTime calexp.
    /// </summary>
    public class smartLogSelectWithCalDataTable : TypedTable<smartLogSelectWithCalRow>
    {
        public smartLogSelectWithCalDataTable() : base("smartLogSelectWithCal", "cbx:Boolean,id,ip,mac,macloc:Boolean,loc,mode,updatestatus,calexp:DateTime") { }
        /// <summary>
        /// Column order differs from smartLogSelect, since ip comes before mac here, so arguments
        /// must follow this spec rather than that one.
        /// </summary>
        public smartLogSelectWithCalRow AddsmartLogSelectWithCalRow(bool cbx, string id, string ip, string mac, bool macloc, string loc, string mode, string updatestatus, DateTime calexp) { return AddRow(cbx, id, ip, mac, macloc, loc, mode, updatestatus, calexp); }
    }

    public class smartLogSelectWithCalRow : TypedRow
    {
        public smartLogSelectWithCalRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
