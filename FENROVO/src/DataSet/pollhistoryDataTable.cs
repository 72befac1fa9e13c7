/*
 * Declares the pollhistory table with a DateTime time column and three untyped columns.
 */
namespace DataSet
{
    using System;

    public class pollhistoryDataTable : TypedTable<pollhistoryRow>
    {
        public pollhistoryDataTable() : base("pollhistory", "time:DateTime,event,poll,ver") { }
        /// <summary>
        /// The @ prefix lets the C# keyword event serve as the parameter for the event column.
        /// </summary>
        public pollhistoryRow AddpollhistoryRow(DateTime time, string @event, string poll, string ver) { return AddRow(time, @event, poll, ver); }
    }

    public class pollhistoryRow : TypedRow
    {
        public pollhistoryRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
