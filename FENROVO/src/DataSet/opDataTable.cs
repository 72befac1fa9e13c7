/*
 * Typed table and row of 29 columns. Five are Boolean (admin, keypad, mgr, periodic, smock), six
 * are DateTime (cert, idexp, pinexp, pwexp, cdt, mdt), and the rest are untyped. The row exposes
 * 23 of them: of the DateTime columns only cert has a property, and syncid has none either. Each
 * property reads and writes its column through Get and Set with no name given, so property and
 * column names must match.
 */
namespace DataSet
{
    using System;

    public class opDataTable : TypedTable<opRow>
    {
        public opDataTable() : base("op", "id,admin:Boolean,cert:DateTime,dept,email,fn,g1,g2,id2,idexp:DateTime,keypad:Boolean,ln,mgr:Boolean,mn,periodic:Boolean,pin,pinexp:DateTime,pinretries,pw,pwexp:DateTime,req,retest,shift,smock:Boolean,sms,smscarrier,cdt:DateTime,mdt:DateTime,syncid") { }
    }

    public class opRow : TypedRow
    {
        public opRow(System.Data.DataRowBuilder b) : base(b) { }
        public string id { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Read as bool to match admin:Boolean; keypad, mgr, periodic and smock follow the same
        /// pattern.
        /// </summary>
        public bool admin { get { return Get<bool>(); } set { Set(value); } }
        public DateTime cert { get { return Get<DateTime>(); } set { Set(value); } }
        public string dept { get { return Get<string>(); } set { Set(value); } }
        public string email { get { return Get<string>(); } set { Set(value); } }
        public string fn { get { return Get<string>(); } set { Set(value); } }
        public string g1 { get { return Get<string>(); } set { Set(value); } }
        public string g2 { get { return Get<string>(); } set { Set(value); } }
        public string id2 { get { return Get<string>(); } set { Set(value); } }
        public bool keypad { get { return Get<bool>(); } set { Set(value); } }
        public string ln { get { return Get<string>(); } set { Set(value); } }
        public bool mgr { get { return Get<bool>(); } set { Set(value); } }
        public string mn { get { return Get<string>(); } set { Set(value); } }
        public bool periodic { get { return Get<bool>(); } set { Set(value); } }
        public string pin { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// pinretries has no type suffix in the spec, so it reads as a string rather than a number.
        /// </summary>
        public string pinretries { get { return Get<string>(); } set { Set(value); } }
        public string pw { get { return Get<string>(); } set { Set(value); } }
        public string req { get { return Get<string>(); } set { Set(value); } }
        public string retest { get { return Get<string>(); } set { Set(value); } }
        public string shift { get { return Get<string>(); } set { Set(value); } }
        public bool smock { get { return Get<bool>(); } set { Set(value); } }
        public string sms { get { return Get<string>(); } set { Set(value); } }
        public string smscarrier { get { return Get<string>(); } set { Set(value); } }
    }
}
