/*
 * Typed table and row of eight columns: pwexp is DateTime, cbx is Boolean, and the rest carry no
 * type suffix. Row properties pass no column name to Get or Set, so each property's own name is
 * what ties it to its column.
 */
namespace DataSet
{
    using System;

    public class adminDataTable : TypedTable<adminRow>
    {
        public adminDataTable() : base("admin", "id,pw,pwexp:DateTime,depts,lnf,deptsstr,pwexpstr,cbx:Boolean") { }
    }

    public class adminRow : TypedRow
    {
        public adminRow(System.Data.DataRowBuilder b) : base(b) { }
        public string id { get { return Get<string>(); } set { Set(value); } }
        public string pw { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Read as DateTime, matching the pwexp:DateTime entry in the spec.
        /// </summary>
        public DateTime pwexp { get { return Get<DateTime>(); } set { Set(value); } }
        public string depts { get { return Get<string>(); } set { Set(value); } }
        public string lnf { get { return Get<string>(); } set { Set(value); } }
        public string deptsstr { get { return Get<string>(); } set { Set(value); } }
        public string pwexpstr { get { return Get<string>(); } set { Set(value); } }
        public bool cbx { get { return Get<bool>(); } set { Set(value); } }
        /// <summary>
        /// Null checks exist for the first six columns only; pwexpstr and cbx have properties but
        /// no check.
        /// </summary>
        public bool IsidNull() { return IsNull("id"); }
        public bool IspwNull() { return IsNull("pw"); }
        public bool IspwexpNull() { return IsNull("pwexp"); }
        public bool IsdeptsNull() { return IsNull("depts"); }
        public bool IslnfNull() { return IsNull("lnf"); }
        public bool IsdeptsstrNull() { return IsNull("deptsstr"); }
    }
}
