namespace DataSet
{
    /// <summary>
    /// Declares the smartLogSelect table of nine columns, where cbx and macloc are Boolean. Rows
    /// expose those two as bool and id as string.
    /// </summary>
    public class smartLogSelectDataTable : TypedTable<smartLogSelectRow>
    {
        public smartLogSelectDataTable() : base("smartLogSelect", "cbx:Boolean,id,mac,macloc:Boolean,loc,ip,ver,mode,updatestatus") { }
    }

    public class smartLogSelectRow : TypedRow
    {
        public smartLogSelectRow(System.Data.DataRowBuilder b) : base(b) { }
        public bool cbx { get { return Get<bool>(); } set { Set(value); } }
        public string id { get { return Get<string>(); } set { Set(value); } }
        public bool macloc { get { return Get<bool>(); } set { Set(value); } }
    }
}
