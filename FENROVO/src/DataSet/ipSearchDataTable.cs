/*
 * Two-column typed table of ip and status; AddipSearchRow forwards both to AddRow in that order
 * and returns the row.
 */
namespace DataSet
{
    public class ipSearchDataTable : TypedTable<ipSearchRow>
    {
        public ipSearchDataTable() : base("ipSearch", "ip,status") { }
        public ipSearchRow AddipSearchRow(string ip, string status) { return AddRow(ip, status); }
    }

    public class ipSearchRow : TypedRow
    {
        public ipSearchRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
