/*
 * Typed table of a Boolean cbx with id and name; the row exposes all three columns, each property
 * named exactly as its column.
 */
namespace DataSet
{
    public class emaillistDataTable : TypedTable<emaillistRow>
    {
        public emaillistDataTable() : base("emaillist", "cbx:Boolean,id,name") { }
    }

    public class emaillistRow : TypedRow
    {
        public emaillistRow(System.Data.DataRowBuilder b) : base(b) { }
        public bool cbx { get { return Get<bool>(); } set { Set(value); } }
        public string id { get { return Get<string>(); } set { Set(value); } }
        public string name { get { return Get<string>(); } set { Set(value); } }
    }
}
