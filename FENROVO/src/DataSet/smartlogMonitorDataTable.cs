namespace DataSet
{
    using System;

    /// <summary>
    /// Declares the smartlogMonitor table: DateTime dtstatus and dtlasttx and a Boolean ena among
    /// untyped columns, with row properties for most of them.
    /// </summary>
    public class smartlogMonitorDataTable : TypedTable<smartlogMonitorRow>
    {
        /// <summary>
        /// macloc has no Boolean suffix here, unlike in smartLogSelect, and sel is untyped as in
        /// the proc table.
        /// </summary>
        public smartlogMonitorDataTable() : base("smartlogMonitor", "sel,id,status,dtstatus:DateTime,ver,txtoday,dtlasttx:DateTime,txcountmeter,idcount,id2count,mac,macloc,ena:Boolean,loc,ip,slstatusstr,color") { }
    }

    public class smartlogMonitorRow : TypedRow
    {
        public smartlogMonitorRow(System.Data.DataRowBuilder b) : base(b) { }
        public string id { get { return Get<string>(); } set { Set(value); } }
        public string status { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Count columns such as txtoday, txcountmeter, idcount and id2count are untyped and
        /// exposed as strings. sel, ver, macloc and the two DateTime columns have no property.
        /// </summary>
        public string txtoday { get { return Get<string>(); } set { Set(value); } }
        public string txcountmeter { get { return Get<string>(); } set { Set(value); } }
        public string idcount { get { return Get<string>(); } set { Set(value); } }
        public string id2count { get { return Get<string>(); } set { Set(value); } }
        public string mac { get { return Get<string>(); } set { Set(value); } }
        public bool ena { get { return Get<bool>(); } set { Set(value); } }
        public string loc { get { return Get<string>(); } set { Set(value); } }
        public string ip { get { return Get<string>(); } set { Set(value); } }
        public string slstatusstr { get { return Get<string>(); } set { Set(value); } }
        public string color { get { return Get<string>(); } set { Set(value); } }
    }
}
