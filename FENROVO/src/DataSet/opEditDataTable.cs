/*
 * Declares the opEdit table with a Boolean cbx column and untyped leave and reqstr columns.
 */
namespace DataSet
{
    public class opEditDataTable : TypedTable<opEditRow>
    {
        public opEditDataTable() : base("opEdit", "cbx:Boolean,leave,reqstr") { }
    }

    public class opEditRow : TypedRow
    {
        public opEditRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
