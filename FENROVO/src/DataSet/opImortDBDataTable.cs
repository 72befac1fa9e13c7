/*
 * Declares the opImortDB table of sixteen columns, act through RetestHours, and a row class that
 * gives every column a string property and a matching IsXNull test. No column in the spec has a
 * type suffix, so CertExpireDate, Periodic, TestRequired and RetestHours are held and returned as
 * text. Any date, flag or number meaning is left to the callers.
 */
namespace DataSet
{
    public class opImortDBDataTable : TypedTable<opImortDBRow>
    {
        /// <summary>
        /// The spec string fixes the column order. This class defines no Add method of its own.
        /// </summary>
        public opImortDBDataTable() : base("opImortDB", "act,UserID,BadgeID,FirstName,LastName,MiddleName,Department,Shift,Group1,Group2,Email,CertExpireDate,Manager,Periodic,TestRequired,RetestHours") { }
    }

    public class opImortDBRow : TypedRow
    {
        public opImortDBRow(System.Data.DataRowBuilder b) : base(b) { }
        /// <summary>
        /// Each property is spelled exactly as its column, and Get and Set take no column argument,
        /// so a property and its spec entry must be renamed together.
        /// </summary>
        public string act { get { return Get<string>(); } set { Set(value); } }
        public string UserID { get { return Get<string>(); } set { Set(value); } }
        public string BadgeID { get { return Get<string>(); } set { Set(value); } }
        public string FirstName { get { return Get<string>(); } set { Set(value); } }
        public string LastName { get { return Get<string>(); } set { Set(value); } }
        public string MiddleName { get { return Get<string>(); } set { Set(value); } }
        public string Department { get { return Get<string>(); } set { Set(value); } }
        public string Shift { get { return Get<string>(); } set { Set(value); } }
        public string Group1 { get { return Get<string>(); } set { Set(value); } }
        public string Group2 { get { return Get<string>(); } set { Set(value); } }
        public string Email { get { return Get<string>(); } set { Set(value); } }
        public string CertExpireDate { get { return Get<string>(); } set { Set(value); } }
        public string Manager { get { return Get<string>(); } set { Set(value); } }
        public string Periodic { get { return Get<string>(); } set { Set(value); } }
        public string TestRequired { get { return Get<string>(); } set { Set(value); } }
        public string RetestHours { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// The IsXNull checks pass the column name as a string literal, such as "act" for the first
        /// column, so each literal must match the spec spelling.
        /// </summary>
        public bool IsactNull() { return IsNull("act"); }
        public bool IsUserIDNull() { return IsNull("UserID"); }
        public bool IsBadgeIDNull() { return IsNull("BadgeID"); }
        public bool IsFirstNameNull() { return IsNull("FirstName"); }
        public bool IsLastNameNull() { return IsNull("LastName"); }
        public bool IsMiddleNameNull() { return IsNull("MiddleName"); }
        public bool IsDepartmentNull() { return IsNull("Department"); }
        public bool IsShiftNull() { return IsNull("Shift"); }
        public bool IsGroup1Null() { return IsNull("Group1"); }
        public bool IsGroup2Null() { return IsNull("Group2"); }
        public bool IsEmailNull() { return IsNull("Email"); }
        public bool IsCertExpireDateNull() { return IsNull("CertExpireDate"); }
        public bool IsManagerNull() { return IsNull("Manager"); }
        public bool IsPeriodicNull() { return IsNull("Periodic"); }
        public bool IsTestRequiredNull() { return IsNull("TestRequired"); }
        public bool IsRetestHoursNull() { return IsNull("RetestHours"); }
    }
}
