/*
 * Exports operator ESD status from the local tsd_logESD log to a table in an external database
 * reached through a DSN, and keeps the export settings in one preference string. The constructor
 * loads settings through get(), which also creates the process and schedule helpers; setCol and
 * save write the settings back, with id and password passed through the cipher. process() reads
 * the last exported txid, collects each distinct opid logged since then, replaces that operator's
 * row in the target table with the newest log entry, and stores the maximum txid so the next run
 * starts after it. dtGet, sqlCreateString and sqlDrop describe the target table from the same
 * column flags that shape the insert.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace FENROVO
{
    public class cNetExportESDStatusDB
    {
        #region class properties and instantiation

        /// <summary>
        /// Key under which the whole settings string is stored in p; get() reads it and save()
        /// overwrites it.
        /// </summary>
        private string prefString = "ESDStatusExportDB";
        /// <summary>
        /// Column description table, rebuilt from scratch on every dtGet call.
        /// </summary>
        public DataSet.EIcolsDataTable dt;
        /// <summary>
        /// Passed to proc.saveWithError when process() fails.
        /// </summary>
        public cG.eiType pid = cG.eiType.sed;
        public cProc proc;
        public cSchedules schs;
        /// <summary>
        /// Chooses the date literal format that db.dtO produces for the insert.
        /// </summary>
        public bool oracle = false;
        private cG g;
        private cDB db;
        private cDBIO dbio;
        private cPref p;
        private cCipher c;
        /// <summary>
        /// Raw settings string last read in get(); when it is empty the field defaults below are
        /// kept.
        /// </summary>
        private string vals = "";
        public string err = "";
        public string msg = "";

        /// <summary>
        /// Target connection settings; id and pw are held here as plain text and only the encrypted
        /// form goes into preferences.
        /// </summary>
        public string dsn = "";
        public string id = "";
        public string pw = "";
        public string tableName = "";

        /// <summary>
        /// Column flags: true adds the column to the insert, to sqlCreateString and marks it
        /// enabled in dtGet. The first three are forced true by get() and are not written by
        /// save().
        /// </summary>
        public bool ESD_IDUSER = true;
        public bool ESD_STATUS = true;
        public bool ESD_DTEXPIRE = true;
        public bool ESD_DTLASTTEST = true;
        public bool ESD_IDTEST = true;
        public bool ESD_NAMEL = true;
        public bool ESD_NAMEF = true;
        public bool ESD_NAMEM = true;
        public bool ESD_DEPT = true;
        public bool ESD_SHIFT = true;
        public bool ESD_GROUP1 = true;
        public bool ESD_GROUP2 = true;
        public bool ESD_LOCID = true;
        public bool ESD_LOCNAME = true;

        /// <summary>
        /// Set by save() and processManual(); it selects the log thread type, skips the schedule
        /// check in process() and labels the status text.
        /// </summary>
        private bool isManual = false;
        private DateTime dtNow;
        private int txMax = 0;

        /// <summary>
        /// Key names inside the settings string, read with g.getS/g.getB and written with g.val.
        /// </summary>
        public enum parm
        {
            oracle,
            dsn,
            id,
            pw,
            tableName
        }

        /// <summary>
        /// Member names double as target column names because they are concatenated into SQL
        /// through ToString(); none is what sToCN returns for unmatched text.
        /// </summary>
        public enum colNames
        {
            none,
            ESD_IDUSER,
            ESD_STATUS,
            ESD_DTEXPIRE,
            ESD_DTLASTTEST,
            ESD_IDTEST,
            ESD_NAMEL,
            ESD_NAMEF,
            ESD_NAMEM,
            ESD_DEPT,
            ESD_SHIFT,
            ESD_GROUP1,
            ESD_GROUP2,
            ESD_LOCID,
            ESD_LOCNAME
        }


        /// <summary>
        /// Keeps the shared helpers, then get() creates proc and schs and loads saved settings, so
        /// both exist once construction returns.
        /// </summary>
        public cNetExportESDStatusDB(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            c = new cCipher();
            get();
        }


        /// <summary>
        /// Maps the column name to its flag, then saves all settings at once with save(true). An
        /// unmatched name changes no flag but still triggers the save, including schs and proc.
        /// </summary>
        public void setCol(string pColName, bool pVal)
        {
            switch (sToCN(pColName))
            {
                // add as colNames string values
                case colNames.ESD_IDUSER: ESD_IDUSER = pVal; break;
                case colNames.ESD_STATUS: ESD_STATUS = pVal; break;
                case colNames.ESD_DTEXPIRE: ESD_DTEXPIRE = pVal; break;
                case colNames.ESD_DTLASTTEST: ESD_DTLASTTEST = pVal; break;
                case colNames.ESD_IDTEST: ESD_IDTEST = pVal; break;
                case colNames.ESD_NAMEL: ESD_NAMEL = pVal; break;
                case colNames.ESD_NAMEF: ESD_NAMEF = pVal; break;
                case colNames.ESD_NAMEM: ESD_NAMEM = pVal; break;
                case colNames.ESD_DEPT: ESD_DEPT = pVal; break;
                case colNames.ESD_SHIFT: ESD_SHIFT = pVal; break;
                case colNames.ESD_GROUP1: ESD_GROUP1 = pVal; break;
                case colNames.ESD_GROUP2: ESD_GROUP2 = pVal; break;
                case colNames.ESD_LOCID: ESD_LOCID = pVal; break;
                case colNames.ESD_LOCNAME: ESD_LOCNAME = pVal; break;
            }
            save(true);
        }


        /// <summary>
        /// Exact, case-sensitive match against enum names; for example "ESD_DEPT" gives
        /// colNames.ESD_DEPT while "esd_dept" gives colNames.none.
        /// </summary>
        public cNetExportESDStatusDB.colNames sToCN(string pColName)
        {
            // add for new colNames
            if (pColName == colNames.ESD_IDUSER.ToString()) return colNames.ESD_IDUSER;
            else if (pColName == colNames.ESD_STATUS.ToString()) return colNames.ESD_STATUS;
            else if (pColName == colNames.ESD_DTEXPIRE.ToString()) return colNames.ESD_DTEXPIRE;
            else if (pColName == colNames.ESD_DTLASTTEST.ToString()) return colNames.ESD_DTLASTTEST;
            else if (pColName == colNames.ESD_IDTEST.ToString()) return colNames.ESD_IDTEST;
            else if (pColName == colNames.ESD_NAMEL.ToString()) return colNames.ESD_NAMEL;
            else if (pColName == colNames.ESD_NAMEF.ToString()) return colNames.ESD_NAMEF;
            else if (pColName == colNames.ESD_NAMEM.ToString()) return colNames.ESD_NAMEM;
            else if (pColName == colNames.ESD_DEPT.ToString()) return colNames.ESD_DEPT;
            else if (pColName == colNames.ESD_SHIFT.ToString()) return colNames.ESD_SHIFT;
            else if (pColName == colNames.ESD_GROUP1.ToString()) return colNames.ESD_GROUP1;
            else if (pColName == colNames.ESD_GROUP2.ToString()) return colNames.ESD_GROUP2;
            else if (pColName == colNames.ESD_LOCID.ToString()) return colNames.ESD_LOCID;
            else if (pColName == colNames.ESD_LOCNAME.ToString()) return colNames.ESD_LOCNAME;
            else return colNames.none;
        }

        private void get()
        {   
            // proc and schs are built before the empty-settings return below, so later calls can
            // use them even on a first run.
            proc = new cProc(ref g, ref db, cG.eiType.sed);
            schs = new cSchedules(
                ref g, ref db, ref p,
                cSchedule.schTyp.statusExportDB);

            vals = p.get(prefString);
            if (vals == "") return;

            oracle = g.getB(vals, parm.oracle);
            dsn = g.getS(vals, parm.dsn);
            // The decrypted id is kept unless _dec returns "-1", which is stored as empty; pw on
            // the next line follows the same rule.
            string r = c._dec(g.getS(vals, parm.id)); id = (r == "-1" ? "" : r);
            r = c._dec(g.getS(vals, parm.pw)); pw = (r == "-1" ? "" : r);
            tableName = g.getS(vals, parm.tableName);

            // always send employee id, status, expiration date
            ESD_IDUSER = true;
            ESD_STATUS = true;
            ESD_DTEXPIRE = true;

            // Only the optional flags are read back, matching what save() writes.
            ESD_DTLASTTEST = g.getB(vals, colNames.ESD_DTLASTTEST);
            ESD_IDTEST = g.getB(vals, colNames.ESD_IDTEST);
            ESD_NAMEL = g.getB(vals, colNames.ESD_NAMEL);
            ESD_NAMEF = g.getB(vals, colNames.ESD_NAMEF);
            ESD_NAMEM = g.getB(vals, colNames.ESD_NAMEM);
            ESD_DEPT = g.getB(vals, colNames.ESD_DEPT);
            ESD_SHIFT = g.getB(vals, colNames.ESD_SHIFT);
            ESD_GROUP1 = g.getB(vals, colNames.ESD_GROUP1);
            ESD_GROUP2 = g.getB(vals, colNames.ESD_GROUP2);
            ESD_LOCID = g.getB(vals, colNames.ESD_LOCID);
            ESD_LOCNAME = g.getB(vals, colNames.ESD_LOCNAME);
        }

        /// <summary>
        /// Adds one row per column, in a fixed order, holding the enabled flag, key or required
        /// marker, display text, name, SQL type and null rule. The first three rows are always
        /// enabled and not null, and only ESD_IDUSER carries db.pk.
        /// </summary>
        public DataSet.EIcolsDataTable dtGet()
        {
            dt = new DataSet.EIcolsDataTable();

            string s = "";
            s = g.str(colNames.ESD_IDUSER);
            dt.AddEIcolsRow(true, db.pk, g.colTextnonl(s), s, db.colVC50, db.nn); // 1st in db primary key
            s = g.str(colNames.ESD_STATUS);
            dt.AddEIcolsRow(true, db.y, g.colTextnonl(s), s, db.colVC50, db.nn);
            s = g.str(colNames.ESD_DTEXPIRE);
            dt.AddEIcolsRow(true, db.y, g.colTextnonl(s), g.str(s), db.colDT, db.nn);
            s = g.str(colNames.ESD_DTLASTTEST);
            dt.AddEIcolsRow(ESD_DTLASTTEST, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);
            s = g.str(colNames.ESD_IDTEST);
            dt.AddEIcolsRow(ESD_IDTEST, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);
            s = g.str(colNames.ESD_NAMEL);
            dt.AddEIcolsRow(ESD_NAMEL, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);
            s = g.str(colNames.ESD_NAMEF);
            dt.AddEIcolsRow(ESD_NAMEF, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);
            s = g.str(colNames.ESD_NAMEM);
            dt.AddEIcolsRow(ESD_NAMEM, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);
            s = g.str(colNames.ESD_DEPT);
            dt.AddEIcolsRow(ESD_DEPT, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);
            s = g.str(colNames.ESD_SHIFT);
            dt.AddEIcolsRow(ESD_SHIFT, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);
            s = g.str(colNames.ESD_GROUP1);
            dt.AddEIcolsRow(ESD_GROUP1, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);
            s = g.str(colNames.ESD_GROUP2);
            dt.AddEIcolsRow(ESD_GROUP2, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);
            s = g.str(colNames.ESD_LOCID);
            dt.AddEIcolsRow(ESD_LOCID, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);
            s = g.str(colNames.ESD_LOCNAME);
            dt.AddEIcolsRow(ESD_LOCNAME, db.n, g.colTextnonl(s), s, db.colVC50, db.nl);

            return dt;
        }

        /// <summary>
        /// Serializes the connection settings and optional flags into one string, stores it under
        /// prefString, then saves schs and proc. Returns true when all of that completes; any
        /// exception is logged under the manual or automatic thread type chosen by pIsManual, and
        /// false is returned.
        /// </summary>
        public bool save(bool pIsManual)
        {
            isManual = pIsManual;

            try
            {
                string r = "";

                r += g.val(parm.oracle, oracle);
                r += g.val(parm.dsn, dsn);
                // id and pw are encrypted with c._enc here, and get() reverses this with c._dec.
                r += g.val(parm.id, c._enc(id));
                r += g.val(parm.pw, c._enc(pw));
                r += g.val(parm.tableName, tableName);

                // always send employee id, status, expiration date
                r += g.val(colNames.ESD_DTLASTTEST, ESD_DTLASTTEST);
                r += g.val(colNames.ESD_IDTEST, ESD_IDTEST);
                r += g.val(colNames.ESD_NAMEL, ESD_NAMEL);
                r += g.val(colNames.ESD_NAMEF, ESD_NAMEF);
                r += g.val(colNames.ESD_NAMEM, ESD_NAMEM);
                r += g.val(colNames.ESD_DEPT, ESD_DEPT);
                r += g.val(colNames.ESD_SHIFT, ESD_SHIFT);
                r += g.val(colNames.ESD_GROUP1, ESD_GROUP1);
                r += g.val(colNames.ESD_GROUP2, ESD_GROUP2);
                r += g.val(colNames.ESD_LOCID, ESD_LOCID);
                r += g.val(colNames.ESD_LOCNAME, ESD_LOCNAME);

                p.set(prefString, r);
                schs.save();
                proc.save(isManual);
                return true;
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manualNetESDStatusExportDB : cG.threadType.autoNetESDStatusExportDB, "cNetExportESDStatusDB", "save", ex.Message);
        
            }
            return false;
        }


        /// <summary>
        /// Marks the run manual so process() skips the schedule check.
        /// </summary>
        public int processManual()
        {
            isManual = true;
            return process();
        }
        

        /// <summary>
        /// Returns the number of operators exported, 0 when the schedule is not due or no new log
        /// rows exist, and -1 when an exception is caught.
        /// </summary>
        public int process()
        {
            proc.timeSpanStart();
            dtNow = DateTime.Now;
            proc.dtProc = dtNow;
            
            int txLast = 0;
            int txMax = 0;
            string opid = "";
            List<string> s = new List<string>(); // opIds

            try
            {
                // Only automatic runs with an enabled schedule wait for isScheduleNow(true); with
                // the schedule disabled an automatic run proceeds.
                if (schs.ena && isManual==false)
                    if (!schs.isScheduleNow(true))
                        return exit0();

                // The run time is recorded before the new-row check, so it updates even when
                // nothing is exported.
                p.set(proc.pid + "." + cPref.gps.dtlast, g.dtToS(dtNow));
                // txLast is the highest txid exported by the last successful run; if it equals the
                // current maximum, for example both 120, the method returns 0 without connecting
                // to the target.
                txLast = g.toInt(p.get(proc.pid + ".txLast"));
                txMax = db.selInt("select max(txid) from tsd_logESD");
                if (txLast == txMax) return 0;

                opid = "";
                s = new List<string>();
                List<string> t = new List<string>();
                DataSet.txESDDataTable d = new DataSet.txESDDataTable();
                // Collects distinct opids from rows after txLast, skipping "U". For example rows
                // 101 to 105 with opids A, B, A, U, B give s = [A, B].
                db.getDA("select * from tsd_logESD where txid > " + txLast).Fill(d);
                foreach (DataSet.txESDRow row in d.Rows)
                {
                    opid = row.opid;
                    if (opid == "U") continue;
                    if (s.Contains(opid)) continue;
                    s.Add(opid);
                    // t[i] pairs with s[i] by index and holds that operator's newest txid across
                    // the whole log, not only rows after txLast.
                    t.Add(db.sel("select max(txid) from tsd_logESD where opid = '" + sqlQ(opid) + "'"));
                }

                // One connection with the stored credentials serves every statement in the loop.
                dbio = new cDBIO(ref g, this.dsn, id, pw);
                for (int i = 0; i < s.Count; i++)
                {
                    string sq = "";
                    d = new DataSet.txESDDataTable();
                    // Reloads the operator's newest log row; d[0] expects that txid to exist.
                    db.getDA("select * from tsd_logESD where txid = " + t[i]).Fill(d);
                    DataSet.txESDRow row = d[0];

                    // Deleting before inserting leaves the target with one row per operator,
                    // matching the primary key on ESD_IDUSER in sqlCreateString.
                    sq = "delete from " + tableName + " where ESD_iduser = '" + sqlQ(s[i]) + "'";
                    dbio.sqlExe(sq);

                    // The column list and the values list below test the flags in the same order,
                    // so each value lines up with its column.
                    sq = "insert into " + tableName + " ( ";
                    sq += colNames.ESD_IDUSER + ", " + colNames.ESD_STATUS + ", " + colNames.ESD_DTEXPIRE + ", ";
                    if (ESD_IDTEST) sq += colNames.ESD_IDTEST + ",";
                    if (ESD_DTLASTTEST) sq += colNames.ESD_DTLASTTEST + ",";
                    if (ESD_NAMEL) sq += colNames.ESD_NAMEL + ",";
                    if (ESD_NAMEF) sq += colNames.ESD_NAMEF + ",";
                    if (ESD_NAMEM) sq += colNames.ESD_NAMEM + ",";
                    if (ESD_DEPT) sq += colNames.ESD_DEPT + ",";
                    if (ESD_SHIFT) sq += colNames.ESD_SHIFT + ",";
                    if (ESD_GROUP1) sq += colNames.ESD_GROUP1 + ",";
                    if (ESD_GROUP2) sq += colNames.ESD_GROUP2 + ",";
                    if (ESD_LOCID) sq += colNames.ESD_LOCID + ",";
                    if (ESD_LOCNAME) sq += colNames.ESD_LOCNAME + ",";
                    // Removes the comma left after the last included column.
                    sq = g.trimEndChar(sq, ",");
                    sq += " ) values ( ";

                    sq += "'" + sqlQ(row.opid) + "',";
                    sq += "'" + sqlQ(g.pfOverallToString(row.pfoverall)) + "',";
                    // When the entry has no expiry date, its dt is exported in its place; dtO
                    // formats the date for the oracle setting.
                    sq += db.dtO(oracle, (row.IsdtexpNull() ? row.dt : row.dtexp)) + ",";
                    if (ESD_IDTEST) sq += "'" + sqlQ(row.opid2) + "',";
                    if (ESD_DTLASTTEST) sq += (row.IsdtNull() ? "" : db.dtO(oracle, row.dt)) + ",";
                    if (ESD_NAMEL) sq += "'" + sqlQ(row.ln) + "',";
                    if (ESD_NAMEF) sq += "'" + sqlQ(row.fn) + "',";
                    if (ESD_NAMEM) sq += "'" + sqlQ(row.mn) + "',";
                    if (ESD_DEPT) sq += "'" + sqlQ(row.dept) + "',";
                    if (ESD_SHIFT) sq += "'" + sqlQ(row.shift) + "',";
                    if (ESD_GROUP1) sq += "'" + sqlQ(row.g1) + "',";
                    if (ESD_GROUP2) sq += "'" + sqlQ(row.g2) + "',";
                    if (ESD_LOCID) sq += "'" + sqlQ(row.ip) + "',";
                    if (ESD_LOCNAME) sq += "'" + sqlQ(row.loc) + "',";
                    sq = g.trimEndChar(sq, ",");
                    sq += " )";

                    // A failed insert throws with the driver error and the statement, so txLast is
                    // not advanced and the next run starts from the same point.
                    if (!dbio.sqlExe(sq))
                        throw new Exception(dbio.err + ":" + sq);
                }
                // Advances to the txMax read before the loop, so rows logged during this run are
                // picked up next time.
                p.set(proc.pid + ".txLast", txMax);
                proc.reccnt = s.Count;
                // For example "Automatic: 2 Operator ESD Status Exported to Database: " followed
                // by the DSN.
                proc.status = (isManual ? "Manual: " : "Automatic: ") + s.Count.ToString() + " Operator ESD Status Exported to Database: " + this.dsn;
                proc.save(isManual);
                dbio.close();
                return s.Count;
            }
            catch (Exception ex)
            {
                // Records the failure with pid, dsn, tableName and the message; the caller then
                // gets -1.
                proc.saveWithError(pid, isManual, dsn, tableName, ex.Message);
            }
            return -1;
        }


        /// <summary>
        /// Builds a new cDBIO from the DSN with empty credentials, replacing the dbio field, and
        /// returns its connection string.
        /// </summary>
        public string sqlConnect
        {
            get
            {
                dbio = new cDBIO(ref g, this.dsn, "", "");
                return dbio.cn.ConnectionString;
            }
        }

        public string sqlDrop
        {
            get { return "drop table " + tableName; }
        }

        /// <summary>
        /// Three fixed columns, then each enabled optional column, then the primary key clause on
        /// ESD_IDUSER. With only ESD_NAMEL enabled this gives "create table T ( ESD_IDUSER
        /// &lt;vc50&gt;, ESD_STATUS &lt;vc50&gt;, ESD_DTEXPIRE &lt;dt&gt;, ESD_NAMEL &lt;vc50&gt;,
        /// &lt;pk&gt;(ESD_IDUSER))". The insert names its columns, so the order here can differ
        /// from it.
        /// </summary>
        public string sqlCreateString
        {
            get
            {
                string s = "";
                s = "create table " + tableName + " ( ";
                s += colNames.ESD_IDUSER.ToString() + " " + db.colVC50 + ", " + colNames.ESD_STATUS.ToString() + " " + db.colVC50 + ", " + colNames.ESD_DTEXPIRE.ToString() + " " + db.colDT + ", ";
                if (ESD_DTLASTTEST) s += colNames.ESD_DTLASTTEST.ToString() + " " + db.colDT + ", ";
                if (ESD_IDTEST) s += colNames.ESD_IDTEST.ToString() + " " + db.colVC50 + ", ";
                if (ESD_NAMEL) s += colNames.ESD_NAMEL.ToString() + " " + db.colVC50 + ", ";
                if (ESD_NAMEF) s += colNames.ESD_NAMEF.ToString() + " " + db.colVC50 + ", ";
                if (ESD_NAMEM) s += colNames.ESD_NAMEM.ToString() + " " + db.colVC50 + ", ";
                if (ESD_DEPT) s += colNames.ESD_DEPT.ToString() + " " + db.colVC50 + ", ";
                if (ESD_SHIFT) s += colNames.ESD_SHIFT.ToString() + " " + db.colVC50 + ", ";
                if (ESD_GROUP1) s += colNames.ESD_GROUP1.ToString() + " " + db.colVC50 + ", ";
                if (ESD_GROUP2) s += colNames.ESD_GROUP2.ToString() + " " + db.colVC50 + ", ";
                if (ESD_LOCID) s += colNames.ESD_LOCID.ToString() + " " + db.colVC50 + ", ";
                if (ESD_LOCNAME) s += colNames.ESD_LOCNAME.ToString() + " " + db.colVC50 + ", ";
                s += db.pk + "(" + colNames.ESD_IDUSER + "))";
                return s;
            }
        }


        #endregion

        /// <summary>
        /// Ends a run that exported nothing: closes dbio if one was opened, saves proc with a zero
        /// record count, and returns 0 unless err holds text, in which case it returns -1.
        /// </summary>
        private int exit0()
        {
            if (dbio != null) dbio.close();
            proc.reccnt = 0;
            proc.save(isManual);
            return (err == "" ? 0 : -1);
        }

        // doubles single quotes for use inside a SQL string literal
        private static string sqlQ(string pVal)
        {
            // A null value becomes an empty string; for example O'Neil becomes O''Neil.
            return pVal == null ? "" : pVal.Replace("'", "''");
        }
    }
}
