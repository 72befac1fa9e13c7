/*
 * Represents one tsd_logtc record. It can be built empty and filled by parse() from a raw value
 * string, or loaded from a stored row by txid. save() rejects duplicates, takes the next txid and
 * inserts the record. archive() writes the same insert to an archive database and deletes the
 * local row only once the archived txid reads back.
 */
namespace FENROVO
{
    using DataSet;
    using System;

    public class cTXTC
    {
        private cG g;
        private cDB db;
        private cPref p;

        //...objects 
        public cOp op;
        public cSmartLog sl;

        //...table columns
        public bool isDuplicate = false;
        public DateTime dt;
        public string err = "";
        public string opID = "";
        public cG.idSrource idsource;
        public int txid = 0;
        public int slid = 0;
        public string code = "";
        public string raw = "";

        //...parse enum
        private enum valType { dat,dt,id1,id2,ids,ip}

        //...constructor
        public cTXTC(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
        }

        //...cons 2
        private DataSet.txAcTcDataTable dtab;
        /// <summary>
        /// pTXID must match a row, because Rows[0] is read without a count check. Quotes in the id
        /// are doubled before it is embedded.
        /// </summary>
        public cTXTC(ref cG pG, ref cDB pDB, ref cPref pP, string pTXID)
        {
            g = pG;
            db = pDB;
            p = pP;

            dtab = new txAcTcDataTable();
            db.getDA("select * from tsd_logtc where txid = '" + (pTXID ?? "").Replace("'", "''") + "'").Fill(dtab);


            txAcTcRow t = (txAcTcRow)dtab.Rows[0];
            dt = t.dt;

            op = new cOp(ref g, ref db);
            op.ln = t.ln;
            op.fn = t.fn;
            op.mn = t.mn;
            op.dept = t.dept;
            op.g1 = t.g1;
            op.g2 = t.g2;
            op.shift = t.shift;
            op.id = t["opid"].ToString();
            op.id2 = t["opid2"].ToString();
            // The stored text is converted back to the enum through g.sToIDSource.
            idsource = g.sToIDSource(t["idsource"].ToString());

            txid = t.txid;

            // The smart log object is rebuilt from the stored slid, ip and loc columns instead of
            // being loaded again.
            sl = new cSmartLog(ref g, ref db, ref p);
            sl.id = t.slid.ToString();
            sl.ip = t.ip;
            sl.loc = t.loc;



            //...parent
            code = t.code;

            //...parse properties
            dt = t.dt;
            raw = t.raw;
        }


        //...parse
        public void parse(string v)
        {
            //...date/time
            dt = g.sToDt(g.getS(v, valType.dt));

            //...ID#s
            opID = g.getS(v, valType.id2).TrimStart('0');

            //...Badge iD
            if (opID != "")
            { op = new cOp(ref g, ref db, opID, 2); }
            else
            {
                // id2 is used first with leading zeros stripped, looked up with mode 2, so "00123"
                // becomes "123". If nothing is left, as with "000", id1 is used with mode 1.
                opID = g.getS(v, valType.id1);
                op = new cOp(ref g, ref db, opID, 1);                    
            }

            //...smart log
            sl = new cSmartLog(ref g, ref db, ref p, g.getS(v, valType.ip),true);

            //...other
            idsource = g.sToIDSource(g.getS(v, valType.ids));
            code = g.getS(v, valType.dat);
            raw = v;
        }


        //...common saving sql string
        private string sqlInsert
        {
    
            get
            {
                // An empty smart log is created when none exists so that sqlInsert can always read
                // its fields. Column names and value order must stay aligned.
                if (sl == null) { sl = new cSmartLog(ref g, ref db, ref p); }
                string s = "insert into tsd_logtc (txid, slid, ip, loc, dt, code, opid, opid2, idsource, ln, fn, mn, dept, g1, g2, shift, raw ) ";
                s += db.values(new object[] {txid, sl.id, sl.ip, sl.loc, dt, code, op.id, op.id2, idsource, op.ln, op.fn, op.mn, op.dept, op.g1, op.g2, op.shift, raw });
                return s;
            }
        }

        //...standard saving
        public bool save()
        {
            // A duplicate is a row with the same dt and, with no smart log, the same opid, or
            // otherwise the same slid.
            err = ""; bool b;
                
            //...look for duplicates - use smartlog if it exists for these controllers
            if (sl == null)
            {   b = g.toInt(db.sel("select txid from tsd_logtc where dt ='" + dt.ToString() + "' and opid = '" + (op.id ?? "").Replace("'", "''") + "'")) > 0; }
            else
            {   b = g.toInt(db.sel("select txid from tsd_logtc where dt ='" + dt.ToString() + "' and slid = '" + (sl.id ?? "").Replace("'", "''") + "'")) > 0; }
            if (b)
            {
                isDuplicate = true;
                err = "Duplicate Transaction";
                return false;
            }

            //...get a txid value
            txid = g.toInt(db.sel("select max(txid) from tsd_logtc"));
            txid++;

            //...save it
            bool r = db.sqlExe(sqlInsert);
            if (!r) { err = db.err; }
            return r;
        }


        //...archive
        public bool archive(ref cDBArchive pDBA)
        {
            logAcTcDataTable dt = new logAcTcDataTable();

            //...archive
            pDBA.sqlExe(sqlInsert);
            // Reads the txid back from the archive and deletes the local row only on a match;
            // otherwise false is returned and the local row stays.
            string v = pDBA.SelectString("select txid from tsd_logtc where txid ='" + txid.ToString() + "'");

            //...check results - we saved properly
            if (txid.ToString() == v)
            {

                //...delete from local
                return db.sqlExe("delete from tsd_logtc where txid ='" + txid.ToString() + "'");
            }

            //...error
            return false;
        }
    }
}
