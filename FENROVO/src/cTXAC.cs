/*
 * Stores, loads and moves access-transaction records kept in the tsd_logac table. A cTXAC is
 * filled either from an existing row by txid or by parsing an input string, and save then writes
 * it under a new txid unless a row with the same time and smart-log id is already there. Archive
 * copies the row into another database and deletes the local row only once the copy can be read
 * back. cTXACs selects the txids in a time range and then builds one cTXAC per id, so each record
 * costs a further query.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    public class cTXAC
    {
        public bool isDuplicate = false;
        public string err = "";
        public int txid = 0;
        public string code = "";
        public string raw = "";
        public string opID = "";
        public int slid = 0;
        public DateTime dt;
        public cG.idSrource idsource;
        /// <summary>
        /// Keys passed to g.getS to pick single fields out of the string handed to parse.
        /// </summary>
        enum valType { code, dat, dt, id1, id2, ids, ip }
        cG g;
        cDB db;
        cPref p;
        public cOp op;
        public cSmartLog sl;
        DataSet.txAcTcDataTable dtab;
        public string dat = "";

		public cTXAC(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
        }
        public cTXAC(ref cG pG, ref cDB pDB, ref cPref pP, string pTXID)
        {
            g = pG;
            db = pDB;
            p = pP;
            dtab = new DataSet.txAcTcDataTable();
            // When the txid matches no row the table stays empty, so the Rows[0] read below
            // throws.
            db.getDA("select * from tsd_logac where txid = '" + sqlQuote(pTXID) + "'").Fill(dtab);
            DataSet.txAcTcRow dr = (DataSet.txAcTcRow)dtab.Rows[0];
            dt = dr.dt;
            op = new cOp(ref g, ref db);
            op.ln = dr.ln;
            op.fn = dr.fn;
            op.mn = dr.mn;
            op.dept = dr.dept;
            op.g1 = dr.g1;
            op.g2 = dr.g2;
            op.shift = dr.shift;
            op.id = dr["opid"].ToString();
            op.id2 = dr["opid2"].ToString();
            idsource = g.sToIDSource(dr["idsource"].ToString());
            this.txid = dr.txid;
            sl = new cSmartLog(ref g, ref db, ref p);
            sl.id = dr.slid.ToString();
            sl.ip = dr.ip;
            sl.loc = dr.loc;
            this.code = dr.code;
            dt = dr.dt;
            this.raw = dr.raw;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null is
        /// returned unchanged.
        /// </summary>
        private static string sqlQuote(string s)
        {
            if (s == null) { return null; }
            return s.Replace("'", "''");
        }
		
        public void parse(string v)
        {
            dt = g.sToDt(g.getS(v, valType.dt));
            // The second id wins when present. Leading zeros are stripped first, so "000" becomes
            // empty and the first id is used with lookup mode 1 instead.
            this.opID = g.getS(v, valType.id2).TrimStart('0');
            if (this.opID != "")
            {
                this.op = new cOp(ref g, ref db, this.opID, 2);
            }
            else
            {
                this.opID = g.getS(v, valType.id1);
                this.op = new cOp(ref g, ref db, this.opID, 1);
            }
            sl = new cSmartLog(ref g, ref db, ref p, g.getS(v, "ip"),true);
            idsource = g.sToIDSource(g.getS(v, valType.ids));
            // The dat field fills code and the code field fills raw.
            code = g.getS(v, valType.dat);
            raw = g.getS(v, valType.code);
        }

        private string sqlInsert
        {
            get
            {
                // The column list and the value list are matched by position, so both must change
                // together.
                string s = "insert into tsd_logac (txid, slid, ip, loc, dt, code, opid, opid2, idsource, ln, fn, mn, dept, g1, g2, shift, raw ) " + db.values(txid, g.toInt(sl.id), sl.ip, sl.loc, dt, code,
                    op.id, op.id2, idsource, op.ln, op.fn, op.mn, op.dept, op.g1, op.g2, op.shift, raw);
                return s;
            }
        }
        public bool save()
        {
            if (sl == null) { sl = new cSmartLog(ref g, ref db, ref p); }
            // A transaction counts as a duplicate when a row exists with the same dt text and
            // smart-log id; that row's txid comes back above zero, and nothing is inserted.
            bool b = g.toInt(db.sel("select txid from tsd_logac where dt ='" + dt.ToString() + "' and slid = '" + sqlQuote(sl.id) + "'"))>0;
            if (b)
            {
                isDuplicate = true;
                err = "Duplicate Transaction";
                return false;
            }
            // The new id is one past the current maximum, e.g. 41 gives 42.
            txid = g.toInt(db.sel("select max(txid) from tsd_logac"));
            txid ++;
            string s = this.sqlInsert;
            bool x = db.sqlExe(s);
            if (!x)
            {
                err = db.err;
            }
            return x;
        }
        public bool archive(ref cDBArchive pDBA)
        {
            string s = this.sqlInsert;
            pDBA.sqlExe(s);
            // The insert result is not checked; reading the txid back from the archive decides
            // whether the local delete happens.
            string os = pDBA.SelectString("select txid from tsd_logac where txid ='" + txid.ToString() + "'");
            if (txid.ToString() == os)
            {
                return db.sqlExe("delete from tsd_logac where txid ='" + txid.ToString() + "'");
            }

            return false;
        }
    }
    /// <summary>
    /// Holds every record whose dt lies in an inclusive start–end range.
    /// </summary>
    public class cTXACs
    {
        cG g;
        cPref p;
        cDB db;
        DataSet.txIDsDataTable dt = new DataSet.txIDsDataTable();
        public System.Collections.Generic.List<cTXAC> txacs = new System.Collections.Generic.List<cTXAC>();
        public cTXACs( ref cG pG, ref cPref pP, ref cDB pDB, DateTime pDTStart, DateTime pDTEnd)
        {
            g = pG;
            p = pP;
            db = pDB;
            // Both bounds are inclusive and are compared as the text that DateTime.ToString
            // produces.
            db.getDA("select txid from tsd_logac where dt >= '" + pDTStart.ToString()
                + "' and dt <= '" + pDTEnd.ToString() + "'").Fill(dt);
            foreach (DataSet.txIDsRow dr in dt.Rows)
            {
                txacs.Add(new cTXAC(ref g, ref db,ref p, dr.txid.ToString()));
            }
        }
    }


}
