/*
 * Two-column typed table of name and id; AddnameIDListRow forwards both in that order, so name
 * goes first.
 */
namespace DataSet
{
    public class nameIDListDataTable : TypedTable<nameIDListRow>
    {
        public nameIDListDataTable() : base("nameIDList", "name,id") { }
        public nameIDListRow AddnameIDListRow(string name, string id) { return AddRow(name, id); }
    }

    public class nameIDListRow : TypedRow
    {
        public nameIDListRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
