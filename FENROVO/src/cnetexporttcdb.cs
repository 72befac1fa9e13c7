/*
 * Exports new time clock transactions from the local tsd_logtc table into a table in an external
 * database reached through a DSN, and keeps the export's settings in one preference string. get()
 * loads those settings and also builds the cProc status record and the cSchedules object that
 * process() uses; save() writes the settings back, with the id and password passed through
 * cCipher. process() compares the highest local txid with the stored txLast mark, copies each
 * newer row by deleting and then reinserting it by IDX, and stores the largest txid it copied.
 * dtGet(), sqlCreateString and sqlDrop describe the target table for the caller.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
namespace FENROVO {
    //
    public class cNetExportTCDB {
        /// <summary>
        /// Names match the target table's column names exactly; sToCN maps a string back to one of
        /// these, and none stands for no match.
        /// </summary>
        public enum colNames { none, IDX, UserID, BadgeID, TCCode, TCLocation, TCTimeStamp }
        /// <summary>
        /// Keys of the entries inside the preference string that get() reads and save() writes.
        /// </summary>
        public enum parm { dsn, id, oracle, pw, tableName, codeIn, codeOut, histDays, BadgeID } 
        private cG g;
        private cDB db;
        private cDBIO dbio;
        private cPref p;
        private cCipher c;
        public DataSet.EIcolsDataTable dt;
        //
        public cProc proc;
        public cSchedules schs;
        //
        private DateTime dtNow;
        /// <summary>
        /// Passed to proc.saveWithError so a failed run is recorded against this export type.
        /// </summary>
        public cG.eiType pid = cG.eiType.ted;
        // settings
        private string prefString = "TCExportDB";
        public string err = "";
        public string msg = "";
        /// <summary>
        /// Set by save() and processManual(); once true it stays true for later process() calls
        /// until save(false) clears it. It skips the schedule check and picks the status and log
        /// wording.
        /// </summary>
        private bool isManual = false;
        private string vals = "";
        public string dsn = "", id = "", pw = "", tableName = "";
        public bool oracle = false;
        public bool IDX = true, UserID = true, BadgeID = true, TCCode = true, TCLocation = true, TCTimeStamp = true;
        public string codeIn = "I", codeOut = "O", histDays = "N";
        // 
        public cNetExportTCDB(ref cG pG, ref cDB pDB, ref cPref pP) {
            g = pG;
            db = pDB;
            p = pP;
            c = new cCipher();
            get();
        }
        //
        public void setCol(string pColName, bool pVal) {
            // A name that sToCN does not recognise matches no case, so no flag changes, but
            // save(true) still runs and rewrites all settings.
            switch (sToCN(pColName)) {
                case colNames.IDX: IDX = pVal; break;
                case colNames.UserID: UserID = pVal; break;
                case colNames.BadgeID: BadgeID = pVal; break;
                case colNames.TCCode: TCCode = pVal; break;
                case colNames.TCLocation: TCLocation = pVal; break;
                case colNames.TCTimeStamp: TCTimeStamp = pVal; break;
            }
            save(true);
        }
        public colNames sToCN(string pColName) {
            if (pColName == colNames.IDX.ToString()) { return colNames.IDX;
            } else if (pColName == colNames.UserID.ToString()) { return colNames.UserID;
            } else if (pColName == colNames.BadgeID.ToString()) { return colNames.BadgeID;
            } else if (pColName == colNames.TCCode.ToString()) { return colNames.TCCode;
            } else if (pColName == colNames.TCLocation.ToString()) { return colNames.TCLocation;
            } else if (pColName == colNames.TCTimeStamp.ToString()) { return colNames.TCTimeStamp; }
            // Comparisons are exact and case-sensitive, so "idx" returns none.
            return colNames.none;
        }
        //
        private void get() {
            proc = new cProc(ref g, ref db, cG.eiType.ted);
            schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.tcExportDB);
            // With nothing stored, the fields keep their current values, but proc and schs have
            // already been replaced with new objects.
            vals = p.get(prefString); if (vals == "") { return; }
            oracle = g.getB(vals, parm.oracle);
            dsn = g.getS(vals, parm.dsn);
            var s = c._dec(g.getS(vals, parm.id));
            // The stored id is decrypted first; a decrypted value of "-1" becomes an empty id.
            id = s == "-1" ? "" : s;
            s = c._dec(g.getS(vals, parm.pw));
            pw = s == "-1" ? "" : s;
            tableName = g.getS(vals, parm.tableName);
            // IDX, UserID and BadgeID are forced on whatever was stored; BadgeID is then read
            // again below with true as its fallback.
            IDX = true;
            UserID = true;
            BadgeID = true; 
            TCCode = g.getB(vals, colNames.TCCode);
            TCLocation = g.getB(vals, colNames.TCLocation);
            TCTimeStamp = g.getB(vals, colNames.TCTimeStamp);
            codeIn = g.getS(vals, parm.codeIn, codeIn);
            codeOut = g.getS(vals, parm.codeOut, codeOut);
            histDays = g.getS(vals, parm.histDays, histDays);
            BadgeID = g.getB(vals, parm.BadgeID, BadgeID);
        }
        //
        public DataSet.EIcolsDataTable dtGet() {
            // Rebuilt on every call. The first argument marks the column as used, and only the
            // BadgeID and TCLocation rows follow the settings.
            dt = new DataSet.EIcolsDataTable();
            string cn = "";
            cn = g.str(colNames.IDX);
            dt.AddEIcolsRow(true, db.pk, g.colTextnonl(cn), cn, db.colVC50, db.nn);
            cn = g.str(colNames.UserID);
            dt.AddEIcolsRow(true, db.y, g.colTextnonl(cn), g.str(cn), db.colDT, db.nn);
            cn = g.str(colNames.BadgeID);
            dt.AddEIcolsRow(BadgeID, db.y, g.colTextnonl(cn), cn, db.colVC50, db.nn);
            cn = g.str(colNames.TCCode);
            dt.AddEIcolsRow(true, db.y, g.colTextnonl(cn), cn, db.colVC50, db.nn);
            cn = g.str(colNames.TCLocation);
            dt.AddEIcolsRow(TCLocation, db.y, g.colTextnonl(cn), cn, db.colVC50, db.nn);
            cn = g.str(colNames.TCTimeStamp);
            dt.AddEIcolsRow(true, db.y, g.colTextnonl(cn), cn, db.colVC50, db.nn);
            return dt;
        }
        //
        public bool save(bool pIsManual) {
            // Stored first so the catch below can log the failure under the manual or the
            // scheduled thread type.
            isManual = pIsManual;
            try {
                var v = "";
                v += g.val(parm.oracle, oracle);
                v += g.val(parm.dsn, dsn);
                // The id and password are encrypted before storing; get() decrypts them.
                v += g.val(parm.id, c._enc(id));
                v += g.val(parm.pw, c._enc(pw));
                v += g.val(parm.tableName, tableName);
                v += g.val(parm.codeIn, codeIn);
                v += g.val(parm.codeOut, codeOut);
                v += g.val(parm.histDays, histDays);
                v += g.val(colNames.BadgeID, BadgeID);
                v += g.val(colNames.IDX, IDX);
                v += g.val(colNames.TCCode, TCCode);
                v += g.val(colNames.TCLocation, TCLocation);
                v += g.val(colNames.TCTimeStamp, TCTimeStamp);
                v += g.val(colNames.UserID, UserID);
                // Settings are stored first, then the schedule, then the proc record. If one
                // throws, the later ones are skipped and false is returned after logging.
                p.set(prefString, v);
                schs.save();
                proc.save(isManual);
                return true;
            } catch (Exception ex) { g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manual : cG.threadType.sch, "cNetExportTCDB", "save", ex.Message); }
            return false;
        }
        //
        public int processManual() { isManual = true; return process(); }
        //
        public int process() {
            proc.timeSpanStart();
            dtNow = DateTime.Now;
            proc.dtProc = dtNow;
            try { 
            // An enabled schedule stops a scheduled run with 0 unless isScheduleNow reports it is
            // due; manual runs skip the check.
            if (schs.ena && !isManual) { if (!schs.isScheduleNow(true)) { return exit0(); } }
            // The last-run time is stored under "<pid>.dtlast" before any data is read, so runs
            // that find nothing new still count.
            p.set(proc.pid + "." + cPref.gps.dtlast.ToString(), g.dtToS(dtNow));
            get();
            proc.timeSpanStart();
            string s = "";
            int tcTXLast = g.toInt(p.get(proc.pid + ".txLast"));
            int tcTXCur = db.selInt("select max(txid) from tsd_logtc"); 
            // Example: txLast 120 and max txid 125 continue and fetch rows 121 to 125; equal
            // values end the run with 0.
            if (tcTXLast == tcTXCur) { return exit0(); }            
            var logackTC = new DataSet.txAcTcDataTable();
            db.getDA("select * from tsd_logtc where txid > " + tcTXLast.ToString()).Fill(logackTC); 
            // Opened with the decrypted id and password read by get().
            dbio = new cDBIO(ref g, dsn, id, pw);
            err = "";
        //  remove similar
            var reccntput = 0;
            var txLast = 0;
            // Each row is deleted by IDX before being inserted, so running again over the same
            // txids replaces rows instead of adding copies.
            for (int i = 0; i < logackTC.Rows.Count; i++) {
                DataSet.txAcTcRow r = logackTC[i];
                s = "delete from " + tableName + " where IDX = " + r.txid.ToString();
                dbio.sqlExe(s);
                // Each column is appended with a trailing comma and trimEndChar drops the last
                // one. With BadgeID on and TCLocation off this gives "insert into T ( IDX, UserID,
                // BadgeID,TCCode,TCTimeStamp )".
                s = "insert into " + tableName + " ( IDX, UserID, ";
                if (BadgeID) { s += "BadgeID,"; }
                s += "TCCode,";
                if (TCLocation) { s += "TCLocation,"; }
                s += "TCTimeStamp,";
                s = g.trimEndChar(s, ",");
                s += " ) values ( ";
                s = s + "'" + r.txid.ToString() + "',";
                // opid fills UserID and opid2 fills BadgeID. sqlQuote doubles single quotes so
                // values that contain apostrophes stay inside their literal.
                s = s + "'" + sqlQuote(r.opid) + "',";
                if (BadgeID) { s = s + "'" + sqlQuote(r.opid2) + "',"; }
                s = s + "'" + sqlQuote(r.code) + "',";
                if (TCLocation) { s = s + "'" + sqlQuote(r.loc) + "',"; }
                // The timestamp literal comes from db.dtO for the target type chosen by oracle, so
                // no quotes are added here.
                s = s + db.dtO(oracle, r.dt) + ",";
                s = g.trimEndChar(s, ",") + " )";
                // A failed insert throws dbio.err. The catch records it through saveWithError and
                // returns -1, and txLast is not advanced, so the next run starts from the old mark
                // and replaces any rows already written.
                if (!dbio.sqlExe(s)) { throw new Exception(dbio.err); }
                // Tracks the highest txid written; it is stored only after every row has
                // succeeded.
                if (r.txid > txLast) { txLast = r.txid; }
                reccntput += 1;
            }
            p.set(proc.pid + ".txLast", txLast);
            proc.reccnt = reccntput;
            proc.status = (isManual ? "Manual: " : "Automatic: ") + reccntput.ToString() + " Time Clock Transactions Exported to Database: " + dsn;
            proc.save(isManual);
                dbio.close();
                // Number of rows fetched, which equals reccntput when the loop finishes.
                return logackTC.Rows.Count; 
            } catch (Exception ex) { proc.saveWithError(pid, isManual, dsn, tableName, ex.Message); }
            return -1; 
        }
        private static string sqlQuote(string pVal) {
            // null is returned unchanged; every other value has each ' replaced by ''.
            return pVal == null ? pVal : pVal.Replace("'", "''");
        }
        //
        public string sqlConnect { get { dbio = new cDBIO(ref g, dsn, "", ""); return dbio.cn.ConnectionString; } }
        public string sqlDrop { get { return "drop table " + tableName;  } }
        /// <summary>
        /// Every column is declared as db.colVC50, optional columns follow BadgeID, TCLocation and
        /// TCTimeStamp, and the text ends with db.pk applied to IDX, for example "create table T (
        /// IDX …, UserID …, TCCode …, &lt;pk&gt;(IDX))".
        /// </summary>
        public string sqlCreateString {
            get {
                var s = "";
                s = "create table " + tableName + " ( ";
                s = s + colNames.IDX.ToString() + " " + db.colVC50 + ", " + colNames.UserID.ToString() + " " + db.colVC50 + ", ";
                if (BadgeID) { s = s + colNames.BadgeID.ToString() + " " + db.colVC50 + ", "; }
                s = s + colNames.TCCode.ToString() + " " + db.colVC50 + ", ";
                if (TCLocation) { s = s + colNames.TCLocation.ToString() + " " + db.colVC50 + ", ";  }
                if (TCTimeStamp) { s = s + colNames.TCTimeStamp.ToString() + " " + db.colVC50 + ", "; }
                s = s + db.pk + "(" + colNames.IDX.ToString() + "))";
                return s; 
            }
        }
        /// <summary>
        /// Records a "No Data to Export" status on proc and returns 0. process() uses it for both
        /// the schedule skip and the no-new-rows case.
        /// </summary>
        private int exit0() {
            proc.status = (isManual ? "Manual: " : "Automatic: ") + " No Data to Export";
            proc.save(isManual);
            return 0;
        }
    }
}
