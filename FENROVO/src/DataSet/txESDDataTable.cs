/*
 * Declares the txESD table of thirty-seven columns and a typed Add method that fills them all. dt,
 * dtexp and cert are DateTime, smock and periodic are Boolean, and txid is Int32. The remaining
 * columns are untyped and read as strings. The row class exposes every column except slid and
 * offers null tests for dt, dtexp, ln, fn and mn only.
 */
namespace DataSet
{
    using System;

    public class txESDDataTable : TypedTable<txESDRow>
    {
        /// <summary>
        /// txesdimport holds many of the same columns, but in a different order. It lacks txid,
        /// lnf, color and file, and adds cbx, dup, mac, expdt, expver and line.
        /// </summary>
        public txESDDataTable() : base("txESD", "dt:DateTime,ip,loc,opid,opid2,idsource,pfoverall,dtexp:DateTime,slid,smock:Boolean,txid:Int32,ln,fn,mn,dept,g1,g2,shift,req,retest,pfl,periodic:Boolean,cert:DateTime,pfr,pfw1,pfw2,al,ar,aw1,aw2,temp,rh,raw,alert,lnf,color,file") { }
        /// <summary>
        /// AddtxESDRow passes its thirty-seven arguments to AddRow in spec order, so each
        /// parameter's position must track its column. For example, the ninth argument is slid as a
        /// string and the eleventh is txid as an int. The DateTime and bool parameters are
        /// non-nullable, so this method always supplies values for dt, dtexp, cert, smock and
        /// periodic.
        /// </summary>
        public txESDRow AddtxESDRow(DateTime dt, string ip, string loc, string opid, string opid2, string idsource, string pfoverall, DateTime dtexp, string slid, bool smock, int txid, string ln, string fn, string mn, string dept, string g1, string g2, string shift, string req, string retest, string pfl, bool periodic, DateTime cert, string pfr, string pfw1, string pfw2, string al, string ar, string aw1, string aw2, string temp, string rh, string raw, string alert, string lnf, string color, string file) { return AddRow(dt, ip, loc, opid, opid2, idsource, pfoverall, dtexp, slid, smock, txid, ln, fn, mn, dept, g1, g2, shift, req, retest, pfl, periodic, cert, pfr, pfw1, pfw2, al, ar, aw1, aw2, temp, rh, raw, alert, lnf, color, file); }
    }

    public class txESDRow : TypedRow
    {
        public txESDRow(System.Data.DataRowBuilder b) : base(b) { }
        /// <summary>
        /// Each property is spelled as its column and calls Get and Set with no column argument, so
        /// renaming either side means renaming both.
        /// </summary>
        public DateTime dt { get { return Get<DateTime>(); } set { Set(value); } }
        public string ip { get { return Get<string>(); } set { Set(value); } }
        public string loc { get { return Get<string>(); } set { Set(value); } }
        public string opid { get { return Get<string>(); } set { Set(value); } }
        public string opid2 { get { return Get<string>(); } set { Set(value); } }
        public string idsource { get { return Get<string>(); } set { Set(value); } }
        public string pfoverall { get { return Get<string>(); } set { Set(value); } }
        public DateTime dtexp { get { return Get<DateTime>(); } set { Set(value); } }
        public bool smock { get { return Get<bool>(); } set { Set(value); } }
        public int txid { get { return Get<int>(); } set { Set(value); } }
        public string ln { get { return Get<string>(); } set { Set(value); } }
        public string fn { get { return Get<string>(); } set { Set(value); } }
        public string mn { get { return Get<string>(); } set { Set(value); } }
        public string dept { get { return Get<string>(); } set { Set(value); } }
        public string g1 { get { return Get<string>(); } set { Set(value); } }
        public string g2 { get { return Get<string>(); } set { Set(value); } }
        public string shift { get { return Get<string>(); } set { Set(value); } }
        public string req { get { return Get<string>(); } set { Set(value); } }
        public string retest { get { return Get<string>(); } set { Set(value); } }
        public string pfl { get { return Get<string>(); } set { Set(value); } }
        public bool periodic { get { return Get<bool>(); } set { Set(value); } }
        public DateTime cert { get { return Get<DateTime>(); } set { Set(value); } }
        public string pfr { get { return Get<string>(); } set { Set(value); } }
        public string pfw1 { get { return Get<string>(); } set { Set(value); } }
        public string pfw2 { get { return Get<string>(); } set { Set(value); } }
        public string al { get { return Get<string>(); } set { Set(value); } }
        public string ar { get { return Get<string>(); } set { Set(value); } }
        public string aw1 { get { return Get<string>(); } set { Set(value); } }
        public string aw2 { get { return Get<string>(); } set { Set(value); } }
        public string temp { get { return Get<string>(); } set { Set(value); } }
        public string rh { get { return Get<string>(); } set { Set(value); } }
        public string raw { get { return Get<string>(); } set { Set(value); } }
        public string alert { get { return Get<string>(); } set { Set(value); } }
        public string lnf { get { return Get<string>(); } set { Set(value); } }
        public string color { get { return Get<string>(); } set { Set(value); } }
        public string file { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// The null tests name their columns as string literals. dt and dtexp are also read through
        /// DateTime properties, so callers can check them before reading.
        /// </summary>
        public bool IsdtNull() { return IsNull("dt"); }
        public bool IsdtexpNull() { return IsNull("dtexp"); }
        public bool IslnNull() { return IsNull("ln"); }
        public bool IsfnNull() { return IsNull("fn"); }
        public bool IsmnNull() { return IsNull("mn"); }
    }
}
