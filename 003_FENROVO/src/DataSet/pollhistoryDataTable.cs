namespace DataSet
{
    using System;

    public class pollhistoryDataTable : TypedTable<pollhistoryRow>
    {
        public pollhistoryDataTable() : base("pollhistory", "time:DateTime,event,poll,cal") { }
        public pollhistoryRow AddpollhistoryRow(DateTime time, string @event, string poll, string cal) { return AddRow(time, @event, poll, cal); }
    }

    public class pollhistoryRow : TypedRow
    {
        public pollhistoryRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
