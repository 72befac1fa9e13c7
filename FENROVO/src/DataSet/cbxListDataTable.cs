/*
 * Pairs a Boolean cbx with an untyped val; AddcbxListRow passes both values to AddRow in that
 * order.
 */
namespace DataSet
{
    public class cbxListDataTable : TypedTable<cbxListRow>
    {
        public cbxListDataTable() : base("cbxList", "cbx:Boolean,val") { }
        public cbxListRow AddcbxListRow(bool cbx, string val) { return AddRow(cbx, val); }
    }

    public class cbxListRow : TypedRow
    {
        public cbxListRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
