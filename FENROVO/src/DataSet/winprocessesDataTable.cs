/*
 * Declares the winprocesses table with three DateTime columns, two Int32 counters and untyped
 * name, lastaction and processids columns.
 */
namespace DataSet
{
    using System;

    public class winprocessesDataTable : TypedTable<winprocessesRow>
    {
        public winprocessesDataTable() : base("winprocesses", "name,lastaction,dtupdate:DateTime,dtfirstrun:DateTime,dtlastcheck:DateTime,counttotal:Int32,counttoday:Int32,processids") { }
    }

    public class winprocessesRow : TypedRow
    {
        public winprocessesRow(System.Data.DataRowBuilder b) : base(b) { }
        /// <summary>
        /// Rows expose dtfirstrun, dtlastcheck, both counters and processids. name, lastaction and
        /// dtupdate have no property here.
        /// </summary>
        public DateTime dtfirstrun { get { return Get<DateTime>(); } set { Set(value); } }
        public DateTime dtlastcheck { get { return Get<DateTime>(); } set { Set(value); } }
        public int counttotal { get { return Get<int>(); } set { Set(value); } }
        public int counttoday { get { return Get<int>(); } set { Set(value); } }
        public string processids { get { return Get<string>(); } set { Set(value); } }
    }
}
