/*
 * Typed table of four columns: cbx is Boolean, while id, name and email are untyped.
 * AddemaillistmembersRow forwards all four in spec order, while the row exposes only name and
 * email.
 */
namespace DataSet
{
    public class emaillistmembersDataTable : TypedTable<emaillistmembersRow>
    {
        public emaillistmembersDataTable() : base("emaillistmembers", "cbx:Boolean,id,name,email") { }
        public emaillistmembersRow AddemaillistmembersRow(bool cbx, string id, string name, string email) { return AddRow(cbx, id, name, email); }
    }

    public class emaillistmembersRow : TypedRow
    {
        public emaillistmembersRow(System.Data.DataRowBuilder b) : base(b) { }
        public string name { get { return Get<string>(); } set { Set(value); } }
        public string email { get { return Get<string>(); } set { Set(value); } }
    }
}
