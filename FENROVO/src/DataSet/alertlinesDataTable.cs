/*
 * Single-column typed table; AddalertlinesRow adds one row holding the given alert text and
 * returns AddRow's row.
 */
namespace DataSet
{
    public class alertlinesDataTable : TypedTable<alertlinesRow>
    {
        public alertlinesDataTable() : base("alertlines", "alert") { }
        public alertlinesRow AddalertlinesRow(string alert) { return AddRow(alert); }
    }

    public class alertlinesRow : TypedRow
    {
        public alertlinesRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
