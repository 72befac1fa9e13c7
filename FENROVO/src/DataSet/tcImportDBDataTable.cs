/*
 * Declares the tcImportDB table of an Int32 idx, a DateTime TCTimeStamp and four untyped columns.
 * Its row class gives every column a typed property and a null test.
 */
namespace DataSet
{
    using System;

    public class tcImportDBDataTable : TypedTable<tcImportDBRow>
    {
        public tcImportDBDataTable() : base("tcImportDB", "idx:Int32,UserID,BadgeID,TCCode,TCLocation,TCTimeStamp:DateTime") { }
    }

    public class tcImportDBRow : TypedRow
    {
        public tcImportDBRow(System.Data.DataRowBuilder b) : base(b) { }
        /// <summary>
        /// idx and TCTimeStamp return int and DateTime to match their spec suffixes. The IsXNull
        /// methods let callers check those columns before reading them.
        /// </summary>
        public int idx { get { return Get<int>(); } set { Set(value); } }
        public string UserID { get { return Get<string>(); } set { Set(value); } }
        public string BadgeID { get { return Get<string>(); } set { Set(value); } }
        public string TCCode { get { return Get<string>(); } set { Set(value); } }
        public string TCLocation { get { return Get<string>(); } set { Set(value); } }
        public DateTime TCTimeStamp { get { return Get<DateTime>(); } set { Set(value); } }
        public bool IsidxNull() { return IsNull("idx"); }
        public bool IsUserIDNull() { return IsNull("UserID"); }
        public bool IsBadgeIDNull() { return IsNull("BadgeID"); }
        public bool IsTCCodeNull() { return IsNull("TCCode"); }
        public bool IsTCLocationNull() { return IsNull("TCLocation"); }
        public bool IsTCTimeStampNull() { return IsNull("TCTimeStamp"); }
    }
}
