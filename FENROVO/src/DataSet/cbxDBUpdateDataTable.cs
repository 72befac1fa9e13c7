/*
 * Typed table holding a single Boolean column, cbx, with no row accessors or add helper.
 */
namespace DataSet
{
    public class cbxDBUpdateDataTable : TypedTable<cbxDBUpdateRow>
    {
        public cbxDBUpdateDataTable() : base("cbxDBUpdate", "cbx:Boolean") { }
    }

    public class cbxDBUpdateRow : TypedRow
    {
        public cbxDBUpdateRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
