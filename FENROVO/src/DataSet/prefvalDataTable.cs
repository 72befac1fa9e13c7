/*
 * Declares a two-column prefval table of untyped pref and val columns, with a typed Add method and
 * string accessors for both.
 */
namespace DataSet
{
    public class prefvalDataTable : TypedTable<prefvalRow>
    {
        public prefvalDataTable() : base("prefval", "pref,val") { }
        public prefvalRow AddprefvalRow(string pref, string val) { return AddRow(pref, val); }
    }

    public class prefvalRow : TypedRow
    {
        public prefvalRow(System.Data.DataRowBuilder b) : base(b) { }
        public string pref { get { return Get<string>(); } set { Set(value); } }
        public string val { get { return Get<string>(); } set { Set(value); } }
    }
}
