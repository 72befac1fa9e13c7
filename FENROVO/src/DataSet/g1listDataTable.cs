/*
 * Typed table of a Boolean cbx and a name; the row adds no accessors.
 */
namespace DataSet
{
    public class g1listDataTable : TypedTable<g1listRow>
    {
        public g1listDataTable() : base("g1list", "cbx:Boolean,name") { }
    }

    public class g1listRow : TypedRow
    {
        public g1listRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
