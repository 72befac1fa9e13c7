/*
 * Declares the txesdimport table of thirty-nine columns and a typed Add method, with no row
 * properties. expdt, dt, dtexp and cert are DateTime; cbx, smock and periodic are Boolean; the
 * rest are untyped.
 */
namespace DataSet
{
    using System;

    public class txesdimportDataTable : TypedTable<txesdimportRow>
    {
        public txesdimportDataTable() : base("txesdimport", "cbx:Boolean,dup,mac,expdt:DateTime,expver,slid,ip,loc,dt:DateTime,dtexp:DateTime,pfoverall,req,opid,opid2,idsource,ln,fn,mn,dept,g1,g2,shift,smock:Boolean,retest,periodic:Boolean,cert:DateTime,pfl,pfr,pfw1,pfw2,al,ar,aw1,aw2,temp,rh,raw,alert,line") { }
        /// <summary>
        /// Arguments follow this table's own spec order, in which dtexp comes right after dt and
        /// pfoverall before req, so values taken from a txESD row must be reordered rather than
        /// passed positionally.
        /// </summary>
        public txesdimportRow AddtxesdimportRow(bool cbx, string dup, string mac, DateTime expdt, string expver, string slid, string ip, string loc, DateTime dt, DateTime dtexp, string pfoverall, string req, string opid, string opid2, string idsource, string ln, string fn, string mn, string dept, string g1, string g2, string shift, bool smock, string retest, bool periodic, DateTime cert, string pfl, string pfr, string pfw1, string pfw2, string al, string ar, string aw1, string aw2, string temp, string rh, string raw, string alert, string line) { return AddRow(cbx, dup, mac, expdt, expver, slid, ip, loc, dt, dtexp, pfoverall, req, opid, opid2, idsource, ln, fn, mn, dept, g1, g2, shift, smock, retest, periodic, cert, pfl, pfr, pfw1, pfw2, al, ar, aw1, aw2, temp, rh, raw, alert, line); }
    }

    public class txesdimportRow : TypedRow
    {
        public txesdimportRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
