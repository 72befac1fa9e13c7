/*
 * Typed table with one Boolean column, cbx; its row declares only its constructor.
 */
namespace DataSet
{
    public class cbxDataTable : TypedTable<cbxRow>
    {
        public cbxDataTable() : base("cbx", "cbx:Boolean") { }
    }

    public class cbxRow : TypedRow
    {
        public cbxRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
