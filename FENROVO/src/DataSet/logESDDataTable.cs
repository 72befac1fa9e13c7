/*
 * Typed table and row of 35 columns: txid and slid are Int32, dt, dtexp and cert are DateTime, and
 * every other column is untyped. The row gives a property and a matching Is...Null check for 32
 * columns, leaving slid, raw and alert without either. Because smock and periodic carry no type
 * suffix here, their properties return string, while opESDStatusRow returns bool for columns of
 * the same names. Properties pass no column name to Get or Set, so each property's name is what
 * binds it to its column.
 */
namespace DataSet
{
    using System;

    public class logESDDataTable : TypedTable<logESDRow>
    {
        public logESDDataTable() : base("logESD", "txid:Int32,slid:Int32,ip,loc,dt:DateTime,dtexp:DateTime,opid,opid2,idsource,ln,fn,mn,dept,g1,g2,shift,req,smock,retest,periodic,cert:DateTime,pfoverall,pfl,pfr,pfw1,pfw2,al,ar,aw1,aw2,temp,rh,raw,alert,statusstr") { }
    }

    public class logESDRow : TypedRow
    {
        public logESDRow(System.Data.DataRowBuilder b) : base(b) { }
        /// <summary>
        /// Read as int to match txid:Int32; slid, the spec's other Int32 column, has no property.
        /// </summary>
        public int txid { get { return Get<int>(); } set { Set(value); } }
        public string ip { get { return Get<string>(); } set { Set(value); } }
        public string loc { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// dt, dtexp and cert are the only DateTime columns, so only these three properties read
        /// DateTime.
        /// </summary>
        public DateTime dt { get { return Get<DateTime>(); } set { Set(value); } }
        public DateTime dtexp { get { return Get<DateTime>(); } set { Set(value); } }
        public string opid { get { return Get<string>(); } set { Set(value); } }
        public string opid2 { get { return Get<string>(); } set { Set(value); } }
        public string idsource { get { return Get<string>(); } set { Set(value); } }
        public string ln { get { return Get<string>(); } set { Set(value); } }
        public string fn { get { return Get<string>(); } set { Set(value); } }
        public string mn { get { return Get<string>(); } set { Set(value); } }
        public string dept { get { return Get<string>(); } set { Set(value); } }
        public string g1 { get { return Get<string>(); } set { Set(value); } }
        public string g2 { get { return Get<string>(); } set { Set(value); } }
        public string shift { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// req starts the run of untyped columns that continues until cert.
        /// </summary>
        public string req { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Returns string because smock has no type suffix in this spec.
        /// </summary>
        public string smock { get { return Get<string>(); } set { Set(value); } }
        public string retest { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// periodic is likewise untyped here, so it also reads as string.
        /// </summary>
        public string periodic { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// cert is DateTime in the spec, unlike its untyped neighbours periodic and pfoverall.
        /// </summary>
        public DateTime cert { get { return Get<DateTime>(); } set { Set(value); } }
        public string pfoverall { get { return Get<string>(); } set { Set(value); } }
        public string pfl { get { return Get<string>(); } set { Set(value); } }
        public string pfr { get { return Get<string>(); } set { Set(value); } }
        public string pfw1 { get { return Get<string>(); } set { Set(value); } }
        public string pfw2 { get { return Get<string>(); } set { Set(value); } }
        public string al { get { return Get<string>(); } set { Set(value); } }
        public string ar { get { return Get<string>(); } set { Set(value); } }
        public string aw1 { get { return Get<string>(); } set { Set(value); } }
        public string aw2 { get { return Get<string>(); } set { Set(value); } }
        public string temp { get { return Get<string>(); } set { Set(value); } }
        public string rh { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// statusstr is the last column in the spec; raw and alert, just before it, have no
        /// property.
        /// </summary>
        public string statusstr { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// These string literals must equal the spec's column names, unlike the properties above,
        /// which pass no name at all.
        /// </summary>
        public bool IstxidNull() { return IsNull("txid"); }
        public bool IsipNull() { return IsNull("ip"); }
        public bool IslocNull() { return IsNull("loc"); }
        public bool IsdtNull() { return IsNull("dt"); }
        public bool IsdtexpNull() { return IsNull("dtexp"); }
        public bool IsopidNull() { return IsNull("opid"); }
        public bool Isopid2Null() { return IsNull("opid2"); }
        public bool IsidsourceNull() { return IsNull("idsource"); }
        public bool IslnNull() { return IsNull("ln"); }
        public bool IsfnNull() { return IsNull("fn"); }
        public bool IsmnNull() { return IsNull("mn"); }
        public bool IsdeptNull() { return IsNull("dept"); }
        public bool Isg1Null() { return IsNull("g1"); }
        public bool Isg2Null() { return IsNull("g2"); }
        public bool IsshiftNull() { return IsNull("shift"); }
        public bool IsreqNull() { return IsNull("req"); }
        public bool IssmockNull() { return IsNull("smock"); }
        public bool IsretestNull() { return IsNull("retest"); }
        public bool IsperiodicNull() { return IsNull("periodic"); }
        public bool IscertNull() { return IsNull("cert"); }
        public bool IspfoverallNull() { return IsNull("pfoverall"); }
        public bool IspflNull() { return IsNull("pfl"); }
        public bool IspfrNull() { return IsNull("pfr"); }
        public bool Ispfw1Null() { return IsNull("pfw1"); }
        public bool Ispfw2Null() { return IsNull("pfw2"); }
        public bool IsalNull() { return IsNull("al"); }
        public bool IsarNull() { return IsNull("ar"); }
        public bool Isaw1Null() { return IsNull("aw1"); }
        public bool Isaw2Null() { return IsNull("aw2"); }
        public bool IstempNull() { return IsNull("temp"); }
        public bool IsrhNull() { return IsNull("rh"); }
        /// <summary>
        /// The checks mirror the properties one for one, so slid, raw and alert have no check.
        /// </summary>
        public bool IsstatusstrNull() { return IsNull("statusstr"); }
    }
}
