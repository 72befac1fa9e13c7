/*
 * Typed table and row with an Int32 idx, untyped UserID and BadgeID, a DateTime LeaveDate and an
 * untyped LeaveType. Every column has a matching property and an Is...Null check. The checks name
 * their column by string, so those strings must match the spec.
 */
namespace DataSet
{
    using System;

    public class leaveImportDBDataTable : TypedTable<leaveImportDBRow>
    {
        public leaveImportDBDataTable() : base("leaveImportDB", "idx:Int32,UserID,BadgeID,LeaveDate:DateTime,LeaveType") { }
    }

    public class leaveImportDBRow : TypedRow
    {
        public leaveImportDBRow(System.Data.DataRowBuilder b) : base(b) { }
        public int idx { get { return Get<int>(); } set { Set(value); } }
        public string UserID { get { return Get<string>(); } set { Set(value); } }
        public string BadgeID { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Read as DateTime, matching LeaveDate:DateTime in the spec.
        /// </summary>
        public DateTime LeaveDate { get { return Get<DateTime>(); } set { Set(value); } }
        public string LeaveType { get { return Get<string>(); } set { Set(value); } }
        public bool IsidxNull() { return IsNull("idx"); }
        public bool IsUserIDNull() { return IsNull("UserID"); }
        public bool IsBadgeIDNull() { return IsNull("BadgeID"); }
        public bool IsLeaveDateNull() { return IsNull("LeaveDate"); }
        public bool IsLeaveTypeNull() { return IsNull("LeaveType"); }
    }
}
