/*
 * Typed table of three untyped columns, id, id2 and syncid, each with a string property on the row
 * named exactly as its column.
 */
namespace DataSet
{
    public class opDeleteDataTable : TypedTable<opDeleteRow>
    {
        public opDeleteDataTable() : base("opDelete", "id,id2,syncid") { }
    }

    public class opDeleteRow : TypedRow
    {
        public opDeleteRow(System.Data.DataRowBuilder b) : base(b) { }
        public string id { get { return Get<string>(); } set { Set(value); } }
        public string id2 { get { return Get<string>(); } set { Set(value); } }
        public string syncid { get { return Get<string>(); } set { Set(value); } }
    }
}
