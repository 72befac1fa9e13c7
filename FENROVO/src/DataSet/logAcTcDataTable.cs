/*
 * Typed table of twenty columns, with txid and slid as Int32, dt as DateTime and the rest untyped.
 * The row exposes thirteen of them; slid, ip, dept, g1, g2, shift and raw have no property. Each
 * property passes no column name to Get or Set, so its own name must equal the column name.
 */
namespace DataSet
{
    using System;

    public class logAcTcDataTable : TypedTable<logAcTcRow>
    {
        public logAcTcDataTable() : base("logAcTc", "txid:Int32,slid:Int32,ip,loc,dt:DateTime,code,opid,opid2,idsource,ln,fn,mn,dept,g1,g2,shift,raw,codestr,idsourcestr,lnfstr") { }
    }

    public class logAcTcRow : TypedRow
    {
        public logAcTcRow(System.Data.DataRowBuilder b) : base(b) { }
        /// <summary>
        /// Read as int, matching txid:Int32 in the spec.
        /// </summary>
        public int txid { get { return Get<int>(); } set { Set(value); } }
        public string loc { get { return Get<string>(); } set { Set(value); } }
        public DateTime dt { get { return Get<DateTime>(); } set { Set(value); } }
        public string code { get { return Get<string>(); } set { Set(value); } }
        public string opid { get { return Get<string>(); } set { Set(value); } }
        public string opid2 { get { return Get<string>(); } set { Set(value); } }
        public string idsource { get { return Get<string>(); } set { Set(value); } }
        public string ln { get { return Get<string>(); } set { Set(value); } }
        public string fn { get { return Get<string>(); } set { Set(value); } }
        public string mn { get { return Get<string>(); } set { Set(value); } }
        public string codestr { get { return Get<string>(); } set { Set(value); } }
        public string idsourcestr { get { return Get<string>(); } set { Set(value); } }
        public string lnfstr { get { return Get<string>(); } set { Set(value); } }
    }
}
