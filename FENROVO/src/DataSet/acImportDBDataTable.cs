/*
 * Typed table and row with an Int32 IDX column followed by five columns that carry no type suffix
 * in the spec. Each row property reads and writes the column of the same name through Get and Set,
 * which are given no column name. The Is...Null methods name their column as a string instead.
 */
namespace DataSet
{
    public class acImportDBDataTable : TypedTable<acImportDBRow>
    {
        public acImportDBDataTable() : base("acImportDB", "IDX:Int32,UserID,BadgeID,ACTimeStamp,ACCode,ACLocation") { }
    }

    public class acImportDBRow : TypedRow
    {
        public acImportDBRow(System.Data.DataRowBuilder b) : base(b) { }
        public int IDX { get { return Get<int>(); } set { Set(value); } }
        public string UserID { get { return Get<string>(); } set { Set(value); } }
        public string BadgeID { get { return Get<string>(); } set { Set(value); } }
        public string ACTimeStamp { get { return Get<string>(); } set { Set(value); } }
        public string ACCode { get { return Get<string>(); } set { Set(value); } }
        public string ACLocation { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// These string literals must stay equal to the column names in the table's spec.
        /// </summary>
        public bool IsIDXNull() { return IsNull("IDX"); }
        public bool IsUserIDNull() { return IsNull("UserID"); }
        public bool IsBadgeIDNull() { return IsNull("BadgeID"); }
        public bool IsACTimeStampNull() { return IsNull("ACTimeStamp"); }
        public bool IsACCodeNull() { return IsNull("ACCode"); }
        public bool IsACLocationNull() { return IsNull("ACLocation"); }
    }
}
