/*
 * Declares a one-column txIDs table holding an Int32 txid, read back as int by its row.
 */
namespace DataSet
{
    public class txIDsDataTable : TypedTable<txIDsRow>
    {
        public txIDsDataTable() : base("txIDs", "txid:Int32") { }
    }

    public class txIDsRow : TypedRow
    {
        public txIDsRow(System.Data.DataRowBuilder b) : base(b) { }
        public int txid { get { return Get<int>(); } set { Set(value); } }
    }
}
