/*
 * Declares the txAcTc table of seventeen columns: Int32 txid and slid, a DateTime dt and untyped
 * text columns. Its row class exposes every column except idsource.
 */
namespace DataSet
{
    using System;

    public class txAcTcDataTable : TypedTable<txAcTcRow>
    {
        /// <summary>
        /// slid is Int32 here but untyped in txESD and txesdimport, so the same value is read as
        /// int from this table and as string from those.
        /// </summary>
        public txAcTcDataTable() : base("txAcTc", "txid:Int32,slid:Int32,ip,loc,dt:DateTime,code,opid,opid2,idsource,ln,fn,mn,dept,g1,g2,shift,raw") { }
    }

    public class txAcTcRow : TypedRow
    {
        public txAcTcRow(System.Data.DataRowBuilder b) : base(b) { }
        /// <summary>
        /// txid and slid return int to match their spec suffixes. The text columns, ln through
        /// shift and raw, come back as strings.
        /// </summary>
        public int txid { get { return Get<int>(); } set { Set(value); } }
        public int slid { get { return Get<int>(); } set { Set(value); } }
        public string ip { get { return Get<string>(); } set { Set(value); } }
        public string loc { get { return Get<string>(); } set { Set(value); } }
        public DateTime dt { get { return Get<DateTime>(); } set { Set(value); } }
        public string code { get { return Get<string>(); } set { Set(value); } }
        public string opid { get { return Get<string>(); } set { Set(value); } }
        public string opid2 { get { return Get<string>(); } set { Set(value); } }
        public string ln { get { return Get<string>(); } set { Set(value); } }
        public string fn { get { return Get<string>(); } set { Set(value); } }
        public string mn { get { return Get<string>(); } set { Set(value); } }
        public string dept { get { return Get<string>(); } set { Set(value); } }
        public string g1 { get { return Get<string>(); } set { Set(value); } }
        public string g2 { get { return Get<string>(); } set { Set(value); } }
        public string shift { get { return Get<string>(); } set { Set(value); } }
        public string raw { get { return Get<string>(); } set { Set(value); } }
    }
}
