/*
 * Typed table of a Boolean cbx plus name and text columns; AddcolListRow forwards the three values
 * to AddRow in that order.
 */
namespace DataSet
{
    public class colListDataTable : TypedTable<colListRow>
    {
        public colListDataTable() : base("colList", "cbx:Boolean,name,text") { }
        public colListRow AddcolListRow(bool cbx, string name, string text) { return AddRow(cbx, name, text); }
    }

    public class colListRow : TypedRow
    {
        public colListRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
