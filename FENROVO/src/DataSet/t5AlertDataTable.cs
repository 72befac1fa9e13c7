/*
 * Declares the t5Alert table, whose spec string names no columns.
 */
namespace DataSet
{
    public class t5AlertDataTable : TypedTable<t5AlertRow>
    {
        public t5AlertDataTable() : base("t5Alert", "") { }
    }

    public class t5AlertRow : TypedRow
    {
        public t5AlertRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
