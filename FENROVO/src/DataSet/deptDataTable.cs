/*
 * One-column typed table of name values; the row declares only its constructor.
 */
namespace DataSet
{
    public class deptDataTable : TypedTable<deptRow>
    {
        public deptDataTable() : base("dept", "name") { }
    }

    public class deptRow : TypedRow
    {
        public deptRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
