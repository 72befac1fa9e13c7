/*
 * Typed table and row of 38 columns. The first 34 share their names and order with logESD's
 * columns up to alert, followed by lnf, statuscode, statusstr and color. Here smock and periodic
 * are Boolean, txid and slid are Int32, and dt, dtexp and cert are DateTime. The row has
 * properties for 32 columns, omitting txid, slid, temp, rh, raw and alert, and Is...Null checks
 * for 18 of those. Property names double as column names, since Get and Set receive none.
 */
namespace DataSet
{
    using System;

    public class opESDStatusDataTable : TypedTable<opESDStatusRow>
    {
        public opESDStatusDataTable() : base("opESDStatus", "txid:Int32,slid:Int32,ip,loc,dt:DateTime,dtexp:DateTime,opid,opid2,idsource,ln,fn,mn,dept,g1,g2,shift,req,smock:Boolean,retest,periodic:Boolean,cert:DateTime,pfoverall,pfl,pfr,pfw1,pfw2,al,ar,aw1,aw2,temp,rh,raw,alert,lnf,statuscode,statusstr,color") { }
    }

    public class opESDStatusRow : TypedRow
    {
        public opESDStatusRow(System.Data.DataRowBuilder b) : base(b) { }
        /// <summary>
        /// The row's properties start at ip; txid and slid, the spec's two Int32 columns, have no
        /// property.
        /// </summary>
        public string ip { get { return Get<string>(); } set { Set(value); } }
        public string loc { get { return Get<string>(); } set { Set(value); } }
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
        public string req { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Read as bool because smock is Boolean in this spec, whereas logESDRow reads smock as
        /// string.
        /// </summary>
        public bool smock { get { return Get<bool>(); } set { Set(value); } }
        public string retest { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// periodic is Boolean here too, so this returns bool where logESDRow returns string.
        /// </summary>
        public bool periodic { get { return Get<bool>(); } set { Set(value); } }
        /// <summary>
        /// cert is one of three DateTime columns, along with dt and dtexp, and all three read as
        /// DateTime.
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
        /// <summary>
        /// temp, rh, raw and alert, which follow aw2 in the spec, have no properties.
        /// </summary>
        public string aw2 { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// lnf through color are the four columns this table adds after alert.
        /// </summary>
        public string lnf { get { return Get<string>(); } set { Set(value); } }
        public string statuscode { get { return Get<string>(); } set { Set(value); } }
        public string statusstr { get { return Get<string>(); } set { Set(value); } }
        public string color { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Null checks cover ip through shift except opid2 and idsource, plus cert, pfoverall and
        /// al to aw2. Each string passed must equal the column name in the spec.
        /// </summary>
        public bool IsipNull() { return IsNull("ip"); }
        public bool IslocNull() { return IsNull("loc"); }
        public bool IsdtNull() { return IsNull("dt"); }
        public bool IsdtexpNull() { return IsNull("dtexp"); }
        public bool IsopidNull() { return IsNull("opid"); }
        public bool IslnNull() { return IsNull("ln"); }
        public bool IsfnNull() { return IsNull("fn"); }
        public bool IsmnNull() { return IsNull("mn"); }
        public bool IsdeptNull() { return IsNull("dept"); }
        public bool Isg1Null() { return IsNull("g1"); }
        public bool Isg2Null() { return IsNull("g2"); }
        public bool IsshiftNull() { return IsNull("shift"); }
        /// <summary>
        /// cert is the only column between shift and pfoverall that has a check.
        /// </summary>
        public bool IscertNull() { return IsNull("cert"); }
        public bool IspfoverallNull() { return IsNull("pfoverall"); }
        public bool IsalNull() { return IsNull("al"); }
        public bool IsarNull() { return IsNull("ar"); }
        public bool Isaw1Null() { return IsNull("aw1"); }
        public bool Isaw2Null() { return IsNull("aw2"); }
    }
}
