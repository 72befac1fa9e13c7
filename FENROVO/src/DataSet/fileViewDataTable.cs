/*
 * One-column typed table holding one line per row, added one at a time through AddfileViewRow.
 */
namespace DataSet
{
    public class fileViewDataTable : TypedTable<fileViewRow>
    {
        public fileViewDataTable() : base("fileView", "line") { }
        public fileViewRow AddfileViewRow(string line) { return AddRow(line); }
    }

    public class fileViewRow : TypedRow
    {
        public fileViewRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
