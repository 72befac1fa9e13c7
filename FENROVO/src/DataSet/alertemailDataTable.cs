/*
 * Typed table of three columns with no type suffix; the row exposes email and name, while typ has
 * no row property.
 */
namespace DataSet
{
    public class alertemailDataTable : TypedTable<alertemailRow>
    {
        public alertemailDataTable() : base("alertemail", "typ,email,name") { }
    }

    public class alertemailRow : TypedRow
    {
        public alertemailRow(System.Data.DataRowBuilder b) : base(b) { }
        public string email { get { return Get<string>(); } set { Set(value); } }
        public string name { get { return Get<string>(); } set { Set(value); } }
    }
}
