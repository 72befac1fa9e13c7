/*
 * Typed table of three untyped columns, item1, item2 and item3. AddlistRow forwards them in that
 * order, and the row reads and writes each one by property name.
 */
namespace DataSet
{
    public class listDataTable : TypedTable<listRow>
    {
        public listDataTable() : base("list", "item1,item2,item3") { }
        public listRow AddlistRow(string item1, string item2, string item3) { return AddRow(item1, item2, item3); }
    }

    public class listRow : TypedRow
    {
        public listRow(System.Data.DataRowBuilder b) : base(b) { }
        public string item1 { get { return Get<string>(); } set { Set(value); } }
        public string item2 { get { return Get<string>(); } set { Set(value); } }
        public string item3 { get { return Get<string>(); } set { Set(value); } }
    }
}
