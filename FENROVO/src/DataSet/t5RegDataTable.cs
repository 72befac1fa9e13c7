/*
 * Declares the t5Reg table, whose spec string names no columns.
 */
namespace DataSet
{
    public class t5RegDataTable : TypedTable<t5RegRow>
    {
        public t5RegDataTable() : base("t5Reg", "") { }
    }

    public class t5RegRow : TypedRow
    {
        public t5RegRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
