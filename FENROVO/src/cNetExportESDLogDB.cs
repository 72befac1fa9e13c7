/*
 * Copies ESD test records from the local tsd_logESD table into a table in an external database
 * reached through cDBIO, with a set of optional columns chosen per setting. All settings are kept
 * in one preference string under prefString, with the login id and password passed through
 * cCipher. The constructor calls get(), which always creates proc and schs before any save or
 * process call uses them. process() exports only rows whose txid is above the last exported txid
 * stored in preferences, replacing each target row by a delete then an insert. dtGet() and
 * sqlCreateString describe the target columns for the same flags.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace FENROVO
{
    public class cNetExportESDLogDB
    {
        private cG g;
        private cDB db;
        private cDBIO dbio;
        private cPref p;
        private cCipher c;
        /// <summary>
        /// Filled by dtGet() with one row per export column.
        /// </summary>
        public DataSet.EIcolsDataTable dt;

        /// <summary>
        /// Passed to proc.saveWithError when an export run fails.
        /// </summary>
        public cG.eiType pid = cG.eiType.led;
        public cProc proc;
        public cSchedules schs;

        public bool oracle = false;
        /// <summary>
        /// Preference key under which save() writes and get() reads the whole settings string.
        /// </summary>
        private string prefString = "ESDTestLogExportDB";
        public string err = "";
        public string msg = "";
        /// <summary>
        /// Raw settings string read in get(); empty means nothing was saved yet, so the field
        /// defaults stay.
        /// </summary>
        private string vals = "";
        public string dsn = "";
        public string id = "";
        public string pw = "";
        public string tableName = "";

        /// <summary>
        /// Each name other than none matches a bool field and the target column name through
        /// ToString(); none is what sToCN returns for an unknown name.
        /// </summary>
        public enum colNames { none,

ESD_TESTNO,
ESD_DTTEST,
ESD_TESTTYPE,
ESD_TESTRESULT,
ESD_TESTCODE,
ESD_IDTEST,
ESD_IDUSER,
ESD_LOCID,
ESD_LOCNAME,
ESD_NAMEL,
ESD_NAMEF,
ESD_NAMEM,
ESD_DEPT,
ESD_SHIFT,
ESD_GROUP1,
ESD_GROUP2
};
        /// <summary>
        /// Flags for which columns go into the insert and create statements; get() forces the first
        /// six back to true whenever saved settings exist.
        /// </summary>
        public bool ESD_TESTNO = true;
public bool ESD_DTTEST = true;
public bool ESD_TESTTYPE = true;
public bool ESD_TESTRESULT = true;
public bool ESD_TESTCODE = true;
public bool ESD_IDTEST = true;
public bool ESD_IDUSER = true;
public bool ESD_LOCID = true;
public bool ESD_LOCNAME = true;
public bool ESD_NAMEL = true;
public bool ESD_NAMEF = true;
public bool ESD_NAMEM = true;
public bool ESD_DEPT = true;
public bool ESD_SHIFT = true;
public bool ESD_GROUP1 = true;
public bool ESD_GROUP2 = true;
        /// <summary>
        /// Keys for the connection settings inside the preference string, written by save() through
        /// g.val and read by get().
        /// </summary>
        public enum parm { dsn, id, oracle, pw, tableName };
        /// <summary>
        /// Set by save() and processManual(), and kept afterwards, so a later process() call runs
        /// as manual until save(false) is called.
        /// </summary>
        private bool isManual = false;

        /// <summary>
        /// Highest txid exported in the current run, stored as the new txLast mark; it stays 0 if
        /// no row is read.
        /// </summary>
        private int txMax = 0;
        private DateTime dtNow;
        private int txCnt = 0;

        /// <summary>
        /// The cipher must exist before get() runs, because get() decrypts the stored id and
        /// password.
        /// </summary>
        public cNetExportESDLogDB(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG; db = pDB; p = pP;
            c = new cCipher();
            get();
        }

        /// <summary>
        /// An unknown name matches no case, so only the save runs; save(true) persists the change
        /// at once and logs any failure as manual.
        /// </summary>
        public void setCol(string pColName, bool pVal) {
            switch (sToCN(pColName))
            {

case cNetExportESDLogDB.colNames.ESD_TESTNO:
ESD_TESTNO = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_DTTEST:
ESD_DTTEST = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_TESTTYPE:
ESD_TESTTYPE = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_TESTRESULT:
ESD_TESTRESULT = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_TESTCODE:
ESD_TESTCODE = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_IDUSER:
ESD_IDUSER = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_IDTEST:
ESD_IDTEST = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_LOCID:
ESD_LOCID = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_LOCNAME:
ESD_LOCNAME = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_NAMEL:
ESD_NAMEL = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_NAMEF:
ESD_NAMEF = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_NAMEM:
ESD_NAMEM = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_DEPT:
ESD_DEPT = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_SHIFT:
ESD_SHIFT = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_GROUP1:
ESD_GROUP1 = pVal;
break;
case cNetExportESDLogDB.colNames.ESD_GROUP2:
ESD_GROUP2 = pVal;
break;
}
            save(true);
        }

        /// <summary>
        /// Case-sensitive exact match on enum names: "ESD_DEPT" gives ESD_DEPT, while "esd_dept" or
        /// "" gives none.
        /// </summary>
        public cNetExportESDLogDB.colNames sToCN(string pColName)
        {

if (pColName == colNames.ESD_TESTNO.ToString()) { return colNames.ESD_TESTNO; }
else if (pColName == colNames.ESD_DTTEST.ToString()) { return colNames.ESD_DTTEST; }
else if (pColName == colNames.ESD_TESTTYPE.ToString()) { return colNames.ESD_TESTTYPE; }
else if (pColName == colNames.ESD_TESTRESULT.ToString()) { return colNames.ESD_TESTRESULT; }
else if (pColName == colNames.ESD_TESTCODE.ToString()) { return colNames.ESD_TESTCODE; }
else if (pColName == colNames.ESD_IDTEST.ToString()) { return colNames.ESD_IDTEST; }
else if (pColName == colNames.ESD_IDUSER.ToString()) { return colNames.ESD_IDUSER; }
else if (pColName == colNames.ESD_LOCID.ToString()) { return colNames.ESD_LOCID; }
else if (pColName == colNames.ESD_LOCNAME.ToString()) { return colNames.ESD_LOCNAME; }
else if (pColName == colNames.ESD_NAMEL.ToString()) { return colNames.ESD_NAMEL; }
else if (pColName == colNames.ESD_NAMEF.ToString()) { return colNames.ESD_NAMEF; }
else if (pColName == colNames.ESD_NAMEM.ToString()) { return colNames.ESD_NAMEM; }
else if (pColName == colNames.ESD_DEPT.ToString()) { return colNames.ESD_DEPT; }
else if (pColName == colNames.ESD_SHIFT.ToString()) { return colNames.ESD_SHIFT; }
else if (pColName == colNames.ESD_GROUP1.ToString()) { return colNames.ESD_GROUP1; }
else if (pColName == colNames.ESD_GROUP2.ToString()) { return colNames.ESD_GROUP2; }
else return colNames.none;}

        private void get()
        {
            // Created whether or not settings exist, since save() and process() call into both.
            proc = new cProc(ref g, ref db, cG.eiType.led);
            schs = new cSchedules(ref g,ref db,ref p, cSchedule.schTyp.logExportDB);
            vals = p.get(prefString);
            // With no saved settings, oracle stays false, strings stay empty and all column flags
            // stay true.
            if (vals == "") { } else {
                oracle = g.getB(vals, parm.oracle, false);

                dsn = g.getS(vals, parm.dsn);
                // A decoded value of "-1" is treated as no id; the password below gets the same
                // rule.
                string s = c._dec(g.getS(vals, parm.id));
                id = s == "-1" ? "" : s;
                s = c._dec(g.getS(vals, parm.pw));
                pw = s == "-1" ? "" : s;
                tableName = g.getS(vals, parm.tableName);

                // The first six columns are always on, matching sqlCreateString, which creates
                // them without checking flags.
                ESD_TESTNO = true;
ESD_DTTEST = true;
ESD_TESTTYPE = true;
ESD_TESTRESULT = true;
ESD_TESTCODE = true;
ESD_IDTEST = true;
ESD_IDUSER = g.getB(vals, colNames.ESD_IDUSER.ToString());
ESD_LOCID = g.getB(vals, colNames.ESD_LOCID.ToString());
ESD_LOCNAME = g.getB(vals, colNames.ESD_LOCNAME.ToString());
ESD_NAMEL = g.getB(vals, colNames.ESD_NAMEL.ToString());
ESD_NAMEF = g.getB(vals, colNames.ESD_NAMEF.ToString());
ESD_NAMEM = g.getB(vals, colNames.ESD_NAMEM.ToString());
ESD_DEPT = g.getB(vals, colNames.ESD_DEPT.ToString());
ESD_SHIFT = g.getB(vals, colNames.ESD_SHIFT.ToString());
ESD_GROUP1 = g.getB(vals, colNames.ESD_GROUP1.ToString());
ESD_GROUP2 = g.getB(vals, colNames.ESD_GROUP2.ToString());
            }
        }

        /// <summary>
        /// Rebuilds dt on each call: ESD_TESTNO is marked db.pk and the next five db.y with db.nn,
        /// while the optional columns get db.n with db.nl and their own flag as the first value.
        /// </summary>
        public DataSet.EIcolsDataTable dtGet()
        {
            dt = new DataSet.EIcolsDataTable();
            string iOS = "";

            iOS = g.str(colNames.ESD_TESTNO);
dt.AddEIcolsRow(true, db.pk, g.colTextnonl(iOS), iOS, db.colVC50, db.nn);
iOS = g.str(colNames.ESD_DTTEST);
dt.AddEIcolsRow(true, db.y, g.colTextnonl(iOS), g.str(iOS), db.colDT, db.nn);
iOS = g.str(colNames.ESD_TESTTYPE);
dt.AddEIcolsRow(true, db.y, g.colTextnonl(iOS), iOS, db.colVC50, db.nn);
iOS = g.str(colNames.ESD_TESTRESULT);
dt.AddEIcolsRow(true, db.y, g.colTextnonl(iOS), iOS, db.colVC50, db.nn);
iOS = g.str(colNames.ESD_TESTCODE);
dt.AddEIcolsRow(true, db.y, g.colTextnonl(iOS), iOS, db.colVC50, db.nn);
iOS = g.str(colNames.ESD_IDTEST);
dt.AddEIcolsRow(ESD_IDTEST, db.y, g.colTextnonl(iOS), iOS, db.colVC50, db.nn);
iOS = g.str(colNames.ESD_IDUSER);
dt.AddEIcolsRow(ESD_IDUSER, db.n, g.colTextnonl(iOS), iOS, db.colVC50, db.nl);
iOS = g.str(colNames.ESD_LOCID);
dt.AddEIcolsRow(ESD_LOCID, db.n, g.colTextnonl(iOS), iOS, db.colVC50, db.nl);
iOS = g.str(colNames.ESD_LOCNAME);
dt.AddEIcolsRow(ESD_LOCNAME, db.n, g.colTextnonl(iOS), iOS, db.colVC50, db.nl);
iOS = g.str(colNames.ESD_NAMEL);
dt.AddEIcolsRow(ESD_NAMEL, db.n, g.colTextnonl(iOS), iOS, db.colVC50, db.nl);
iOS = g.str(colNames.ESD_NAMEF);
dt.AddEIcolsRow(ESD_NAMEF, db.n, g.colTextnonl(iOS), iOS, db.colVC50, db.nl);
iOS = g.str(colNames.ESD_NAMEM);
dt.AddEIcolsRow(ESD_NAMEM, db.n, g.colTextnonl(iOS), iOS, db.colVC50, db.nl);
iOS = g.str(colNames.ESD_DEPT);
dt.AddEIcolsRow(ESD_DEPT, db.n, g.colTextnonl(iOS), iOS, db.colVC50, db.nl);
iOS = g.str(colNames.ESD_SHIFT);
dt.AddEIcolsRow(ESD_SHIFT, db.n, g.colTextnonl(iOS), iOS, db.colVC50, db.nl);
iOS = g.str(colNames.ESD_GROUP1);
dt.AddEIcolsRow(ESD_GROUP1, db.n, g.colTextnonl(iOS), iOS, db.colVC50, db.nl);
iOS = g.str(colNames.ESD_GROUP2);
dt.AddEIcolsRow(ESD_GROUP2, db.n, g.colTextnonl(iOS), iOS, db.colVC50, db.nl);
            return dt;
        }

        /// <summary>
        /// Returns false and logs under the manual or net thread type if anything throws; id and pw
        /// are encrypted before being written.
        /// </summary>
        public bool save(bool pIsManual)
        {
             isManual = pIsManual;
            string s;

            try
            {
                s = "";
                s += g.val(parm.oracle, oracle);
                s += g.val(parm.dsn, dsn);
                s += g.val(parm.id, c._enc(id));
                s += g.val(parm.pw, c._enc(pw));
                s += g.val(parm.tableName, tableName);
                s += g.val(colNames.ESD_TESTNO, ESD_TESTNO);
                s += g.val(colNames.ESD_DTTEST, ESD_DTTEST);
                s += g.val(colNames.ESD_TESTTYPE, ESD_TESTTYPE);
                s += g.val(colNames.ESD_TESTRESULT, ESD_TESTRESULT);
                s += g.val(colNames.ESD_TESTCODE, ESD_TESTCODE);
                s += g.val(colNames.ESD_IDTEST, ESD_IDTEST);
                s += g.val(colNames.ESD_IDUSER, ESD_IDUSER);
                s += g.val(colNames.ESD_NAMEL, ESD_NAMEL);
                s += g.val(colNames.ESD_NAMEF, ESD_NAMEF);
                s += g.val(colNames.ESD_NAMEM, ESD_NAMEM);
                s += g.val(colNames.ESD_DEPT, ESD_DEPT);
                s += g.val(colNames.ESD_SHIFT, ESD_SHIFT);
                s += g.val(colNames.ESD_GROUP1, ESD_GROUP1);
                s += g.val(colNames.ESD_GROUP2, ESD_GROUP2);
                s += g.val(colNames.ESD_LOCID, ESD_LOCID);
                s += g.val(colNames.ESD_LOCNAME, ESD_LOCNAME);
                
                // Settings are written before schs and proc are saved, so a failure in either
                // leaves the new settings in place.
                p.set(prefString, s);
                schs.save();
                proc.save(isManual);
                return true;
            }
            catch (Exception x)
            {
                g.logIt(cG.sysLogType.err, (isManual ? cG.threadType.manualNet : cG.threadType.net), this.GetType().Name, "save", x.Message);
            }
            return false;
        }

        /// <summary>
        /// Marks the run as manual so process() skips the schedule check.
        /// </summary>
        public int processManual()
        {
            isManual = true;
            return process();
        }
        /// <summary>
        /// Returns the number of rows exported, 0 from exit0() when not scheduled or nothing is
        /// new, and -1 on any exception.
        /// </summary>
        public int process()
        {
            // Timing and dtProc are set before any early exit, so exit0() saves them too.
            proc.timeSpanStart();
            dtNow = DateTime.Now;
            proc.dtProc = dtNow;
            string sql; int dupCnt; int oldCnt;

            try
            {
                // The schedule is checked only for automatic runs with schedules enabled.
                if (schs.ena && !isManual)
                {
                    if (!schs.isScheduleNow(true))
                    {
                        return exit0();
                    }
                }

                // The last-run time is written before the new-data check, so it changes even when
                // nothing is exported.
                p.set(proc.pid + "." + cPref.gps.dtlast, g.dtToS(dtNow));

                txCnt = 0; txMax=0;

                sql = "";
                // dupCnt is the last exported txid and oldCnt the current maximum; with txLast 120
                // and max 120 the run exits, with max 125 rows 121 to 125 are read.
                dupCnt = g.toInt(p.get(proc.pid + ".txLast"));
                oldCnt = db.selInt("select max(txid) from tsd_logESD");
                if (dupCnt == oldCnt)
                {
                    return exit0();
                }

                DataSet.txESDDataTable drr = new DataSet.txESDDataTable();
                db.getDA("select * from tsd_logESD where txid > " + dupCnt.ToString()).Fill(drr);
                // Opened with the decrypted id and password; sqlConnect uses blank credentials
                // instead.
                dbio = new cDBIO(ref g, dsn, id, pw);
                
                for (int x = 0; x < drr.Rows.Count; x++)
                {
                    DataSet.txESDRow dr = drr[x];
                    // Deleting by ESD_TESTNO first means a row exported again is replaced, not
                    // duplicated.
                    sql = "delete from " + tableName + " where ESD_TESTNO = '" + dr.txid.ToString() + "'";
                    dbio.sqlExe(sql);

                    // The column list and the value list below test the flags in the same order,
                    // so names and values line up; each trailing comma is trimmed.
                    sql = "insert into " + tableName + " ( ";
                    if (ESD_TESTNO) { sql += "ESD_TESTNO,"; }
if (ESD_DTTEST) { sql += "ESD_DTTEST,"; }
if (ESD_TESTTYPE) { sql += "ESD_TESTTYPE,"; }
if (ESD_TESTRESULT) { sql += "ESD_TESTRESULT,"; }
if (ESD_TESTCODE) { sql += "ESD_TESTCODE,"; }
if (ESD_IDTEST) { sql += "ESD_IDTEST,"; }
if (ESD_IDUSER) { sql += "ESD_IDUSER,"; }
if (ESD_LOCID) { sql += "ESD_LOCID,"; }
if (ESD_LOCNAME) { sql += "ESD_LOCNAME,"; }
if (ESD_NAMEL) { sql += "ESD_NAMEL,"; }
if (ESD_NAMEF) { sql += "ESD_NAMEF,"; }
if (ESD_NAMEM) { sql += "ESD_NAMEM,"; }
if (ESD_DEPT) { sql += "ESD_DEPT,"; }
if (ESD_SHIFT) { sql += "ESD_SHIFT,"; }
if (ESD_GROUP1) { sql += "ESD_GROUP1,"; }
if (ESD_GROUP2) { sql += "ESD_GROUP2,"; }
                    sql = g.trimEndChar(sql, ",");
                    sql += " ) values ( ";
                    if (ESD_TESTNO) { sql += "'" + dr.txid.ToString() + "',"; }
// db.dtO is given the oracle flag to format the date for the target database.
if (ESD_DTTEST) { sql += db.dtO(oracle, dr.dt) + ","; }
// An empty request type is sent as "U".
if (ESD_TESTTYPE) { sql += "'" + q(dr.req==""?"U":dr.req) + "',"; }
// pfoverall "2" becomes P, "0" becomes N and any other value, null included, becomes F;
// ESD_TESTCODE below keeps the raw code.
if (ESD_TESTRESULT) { sql += "'" + (dr.pfoverall=="2" ? "P" : dr.pfoverall=="0"?"N":"F") + "',"; }
if (ESD_TESTCODE) { sql += "'" + q(dr.pfoverall) + "',"; }
if (ESD_IDTEST) { sql += "'" + q(dr.opid2) + "',"; }
if (ESD_IDUSER) { sql += "'" + q(dr.opid) + "',"; }
if (ESD_LOCID) { sql += "'" + q(dr.ip) + "',"; }
if (ESD_LOCNAME) { sql += "'" + q(dr.loc) + "',"; }
if (ESD_NAMEL) { sql += "'" + q(dr.ln) + "',"; }
if (ESD_NAMEF) { sql += "'" + q(dr.fn) + "',"; }
if (ESD_NAMEM) { sql += "'" + q(dr.mn) + "',"; }
if (ESD_DEPT) { sql += "'" + q(dr.dept) + "',"; }
if (ESD_SHIFT) { sql += "'" + q(dr.shift) + "',"; }
if (ESD_GROUP1) { sql += "'" + q(dr.g1) + "',"; }
if (ESD_GROUP2) { sql += "'" + q(dr.g2) + "',"; }
                    sql = g.trimEndChar(sql, ",") + " )";

                    // A failed insert aborts the loop before txLast is updated, so the next run
                    // starts from the old mark and the delete step replaces rows already sent.
                    if (!dbio.sqlExe(sql)) { throw new Exception(dbio.err); }
                    txCnt++;
                    if (dr.txid > txMax) { txMax = dr.txid; } 
                }
                // Stored only after every row succeeded.
                p.set(proc.pid + ".txLast", txMax);

                proc.reccnt = txCnt;
                proc.status = (isManual ? "Manual: " : "Automatic: ") + txCnt.ToString() + " ESD Log Exported to Database: " + dsn;
                proc.save(isManual);
                dbio.close();
                return txCnt;
            }
            catch (Exception x)
            { 
                // Records the failure with the dsn and table name, then the method returns -1.
                proc.saveWithError(pid,isManual, dsn, tableName,x.Message);
            }
            return -1;
        }

        /// <summary>
        /// Doubles single quotes for use inside quoted SQL literals; null comes back as null, which
        /// concatenation turns into an empty string, giving ''.
        /// </summary>
        private string q(string pS)
        {
            return pS == null ? pS : pS.Replace("'", "''");
        }

        /// <summary>
        /// Replaces the dbio field with a connection built from dsn alone and returns its
        /// connection string.
        /// </summary>
        public string sqlConnect { get {
            dbio = new cDBIO(ref g, dsn, "", "");
            return dbio.cn.ConnectionString;
        } }
        public string sqlDrop { get { return "drop table " + tableName; } }
        /// <summary>
        /// The first six columns are always created and the rest only when flagged, ending with a
        /// db.pk clause on ESD_TESTNO.
        /// </summary>
        public string sqlCreateString { get {
            string s = "";
            s = "create table " + tableName + " ( ";
            s += 
    colNames.ESD_TESTNO.ToString() + " " + db.colVC50 + ", " +
    colNames.ESD_DTTEST.ToString() + " " + db.colDT + ", " +
    colNames.ESD_TESTTYPE.ToString() + " " + db.colVC50 + ", " +
    colNames.ESD_TESTRESULT.ToString() + " " + db.colVC50 + ", " +
    colNames.ESD_TESTCODE.ToString() + " " + db.colVC50 + ", " +
    colNames.ESD_IDTEST.ToString() + " " + db.colVC50 + ", ";
                
if (ESD_IDUSER) { s += colNames.ESD_IDUSER.ToString() + " " + db.colVC50 + ", "; }
if (ESD_LOCID) { s += colNames.ESD_LOCID.ToString() + " " + db.colVC50 + ", "; }
if (ESD_LOCNAME) { s += colNames.ESD_LOCNAME.ToString() + " " + db.colVC50 + ", "; }
if (ESD_NAMEL) { s += colNames.ESD_NAMEL.ToString() + " " + db.colVC50 + ", "; }
if (ESD_NAMEF) { s += colNames.ESD_NAMEF.ToString() + " " + db.colVC50 + ", "; }
if (ESD_NAMEM) { s += colNames.ESD_NAMEM.ToString() + " " + db.colVC50 + ", "; }
if (ESD_DEPT) { s += colNames.ESD_DEPT.ToString() + " " + db.colVC50 + ", "; }
if (ESD_SHIFT) { s += colNames.ESD_SHIFT.ToString() + " " + db.colVC50 + ", "; }
if (ESD_GROUP1) { s += colNames.ESD_GROUP1.ToString() + " " + db.colVC50 + ", "; }
if (ESD_GROUP2) { s += colNames.ESD_GROUP2.ToString() + " " + db.colVC50 + ", "; }

            s += db.pk + "(" + colNames.ESD_TESTNO.ToString() + "))";
            return s;
        } }
        /// <summary>
        /// Closes dbio if one was opened, reports zero records through proc and returns 0 unless
        /// err holds text.
        /// </summary>
        private int exit0() { if (dbio != null) { dbio.close(); } proc.reccnt = 0; proc.save(isManual); return err == "" ? 0 : -1; }
    }
}
