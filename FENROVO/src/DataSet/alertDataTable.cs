/*
 * Five-column typed table with a Boolean enabled and a DateTime dtlast; the row gives accessors
 * for every column except typ.
 */
namespace DataSet
{
    using System;

    public class alertDataTable : TypedTable<alertRow>
    {
        public alertDataTable() : base("alert", "typ,enabled:Boolean,dtlast:DateTime,pref,emaillists") { }
    }

    public class alertRow : TypedRow
    {
        public alertRow(System.Data.DataRowBuilder b) : base(b) { }
        /// <summary>
        /// Read as bool, matching enabled:Boolean in the spec.
        /// </summary>
        public bool enabled { get { return Get<bool>(); } set { Set(value); } }
        public DateTime dtlast { get { return Get<DateTime>(); } set { Set(value); } }
        public string pref { get { return Get<string>(); } set { Set(value); } }
        public string emaillists { get { return Get<string>(); } set { Set(value); } }
    }
}
