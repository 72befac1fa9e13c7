/*
 * Typed table of a Boolean cbx and untyped lang, english and code. AddlangRow forwards all four in
 * spec order, while the row exposes only cbx and code.
 */
namespace DataSet
{
    public class langDataTable : TypedTable<langRow>
    {
        public langDataTable() : base("lang", "cbx:Boolean,lang,english,code") { }
        public langRow AddlangRow(bool cbx, string lang, string english, string code) { return AddRow(cbx, lang, english, code); }
    }

    public class langRow : TypedRow
    {
        public langRow(System.Data.DataRowBuilder b) : base(b) { }
        public bool cbx { get { return Get<bool>(); } set { Set(value); } }
        public string code { get { return Get<string>(); } set { Set(value); } }
    }
}
