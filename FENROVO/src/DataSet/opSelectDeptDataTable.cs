/*
 * Declares the opSelectDept table: a Boolean cbx followed by nine untyped columns.
 */
namespace DataSet
{
    public class opSelectDeptDataTable : TypedTable<opSelectDeptRow>
    {
        public opSelectDeptDataTable() : base("opSelectDept", "cbx:Boolean,ln,fn,mn,id,id2,dept,shift,g1,g2") { }
        /// <summary>
        /// Arguments reach AddRow in spec order, so cbx lands in the Boolean column and g2 in the
        /// last.
        /// </summary>
        public opSelectDeptRow AddopSelectDeptRow(bool cbx, string ln, string fn, string mn, string id, string id2, string dept, string shift, string g1, string g2) { return AddRow(cbx, ln, fn, mn, id, id2, dept, shift, g1, g2); }
    }

    public class opSelectDeptRow : TypedRow
    {
        public opSelectDeptRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
