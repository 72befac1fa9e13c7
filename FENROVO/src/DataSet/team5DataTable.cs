/*
 * Declares a team5 table whose only column is also named team5.
 */
namespace DataSet
{
    public class team5DataTable : TypedTable<team5Row>
    {
        public team5DataTable() : base("team5", "team5") { }
    }

    public class team5Row : TypedRow
    {
        public team5Row(System.Data.DataRowBuilder b) : base(b) { }
    }
}
