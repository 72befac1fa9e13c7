/*
 * One-column typed table of id values; the row reads and writes id through Get and Set.
 */
namespace DataSet
{
    public class idsDataTable : TypedTable<idsRow>
    {
        public idsDataTable() : base("ids", "id") { }
    }

    public class idsRow : TypedRow
    {
        public idsRow(System.Data.DataRowBuilder b) : base(b) { }
        public string id { get { return Get<string>(); } set { Set(value); } }
    }
}
