/*
 * Same shape as g1list: a Boolean cbx plus name, with no row accessors.
 */
namespace DataSet
{
    public class g2listDataTable : TypedTable<g2listRow>
    {
        public g2listDataTable() : base("g2list", "cbx:Boolean,name") { }
    }

    public class g2listRow : TypedRow
    {
        public g2listRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
