/*
 * Declares a one-column opIDs table whose rows expose that single opid column as a string
 * property.
 */
namespace DataSet
{
    public class opIDsDataTable : TypedTable<opIDsRow>
    {
        public opIDsDataTable() : base("opIDs", "opid") { }
    }

    public class opIDsRow : TypedRow
    {
        public opIDsRow(System.Data.DataRowBuilder b) : base(b) { }
        public string opid { get { return Get<string>(); } set { Set(value); } }
    }
}
