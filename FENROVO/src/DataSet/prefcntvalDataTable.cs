/*
 * Declares a prefcntval table of four untyped columns, each read and written as a string through
 * its row class.
 */
namespace DataSet
{
    public class prefcntvalDataTable : TypedTable<prefcntvalRow>
    {
        public prefcntvalDataTable() : base("prefcntval", "pref,cnt,val,et") { }
        /// <summary>
        /// Arguments are passed to AddRow in the spec order pref, cnt, val, et.
        /// </summary>
        public prefcntvalRow AddprefcntvalRow(string pref, string cnt, string val, string et) { return AddRow(pref, cnt, val, et); }
    }

    public class prefcntvalRow : TypedRow
    {
        public prefcntvalRow(System.Data.DataRowBuilder b) : base(b) { }
        public string pref { get { return Get<string>(); } set { Set(value); } }
        public string cnt { get { return Get<string>(); } set { Set(value); } }
        public string val { get { return Get<string>(); } set { Set(value); } }
        public string et { get { return Get<string>(); } set { Set(value); } }
    }
}
