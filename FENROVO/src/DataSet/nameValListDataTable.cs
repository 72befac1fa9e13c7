/*
 * Two-column typed table of name and val; AddnameValListRow hands both to AddRow in that order and
 * returns its row.
 */
namespace DataSet
{
    public class nameValListDataTable : TypedTable<nameValListRow>
    {
        public nameValListDataTable() : base("nameValList", "name,val") { }
        public nameValListRow AddnameValListRow(string name, string val) { return AddRow(name, val); }
    }

    public class nameValListRow : TypedRow
    {
        public nameValListRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
