/*
 * Declares a one-column opID2s table whose rows expose that single opid2 column as a string
 * property.
 */
namespace DataSet
{
    public class opID2sDataTable : TypedTable<opID2sRow>
    {
        public opID2sDataTable() : base("opID2s", "opid2") { }
    }

    public class opID2sRow : TypedRow
    {
        public opID2sRow(System.Data.DataRowBuilder b) : base(b) { }
        public string opid2 { get { return Get<string>(); } set { Set(value); } }
    }
}
