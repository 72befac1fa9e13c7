/*
 * Typed table of a Boolean cbx with email and name columns. AddemailexternalRow forwards values in
 * spec order, and the row reads and writes all three columns by property name.
 */
namespace DataSet
{
    public class emailexternalDataTable : TypedTable<emailexternalRow>
    {
        public emailexternalDataTable() : base("emailexternal", "cbx:Boolean,email,name") { }
        public emailexternalRow AddemailexternalRow(bool cbx, string email, string name) { return AddRow(cbx, email, name); }
    }

    public class emailexternalRow : TypedRow
    {
        public emailexternalRow(System.Data.DataRowBuilder b) : base(b) { }
        public bool cbx { get { return Get<bool>(); } set { Set(value); } }
        public string email { get { return Get<string>(); } set { Set(value); } }
        public string name { get { return Get<string>(); } set { Set(value); } }
    }
}
