/*
 * Imports access-control events from an external database table into the transaction store, and
 * keeps the settings for that import in one preference string. The constructor calls get, which
 * creates the proc status record and schs used later by save, process and exit0, then loads the
 * stored settings. process reads the source rows in IDX order and turns each into a cTXAC that it
 * saves. After each save it either deletes the source row from a table, or, for a view, remembers
 * the highest IDX imported. A bad row or a failed save throws, which ends the run and records the
 * error on proc.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Windows.Forms;
namespace FENROVO
{
    public class cNetImportACDB
    {
        cG g;
        cDB db;
        cDBIO dbio;
        cPref p;
        cCipher c;
        public DataSet.EIcolsDataTable dt;
        DataSet.acImportDBDataTable dtIMP;
        DateTime dtNow;
        public cProc proc;
        public cSchedules schs;
        //------------------ properties
        public cG.eiType pid = cG.eiType.aid;
        /// <summary>
        /// Key under which every setting below is stored and read as one value string through
        /// cPref.
        /// </summary>
        string prefString = "ACImportDB";
        string vals = "";
        public string err = "";
        public string msg = "";
        //-------------------fields
        public string dsn = "";
        public string id = "";
        public string pw="";
        public string tableName = "";
        /// <summary>
        /// Column toggles; setCol changes one by name and saves at once, and sqlCreateString uses
        /// them to choose which optional columns to create.
        /// </summary>
        public bool IDX = true;
        public bool UserID = true;
        public bool BadgeID = true;
        public bool ACCode = true;
        public bool ACLocation = true;
        public bool ACTimeStamp = true;
        public enum colNames { none, IDX, UserID, BadgeID, ACCode, ACLocation, ACTimeStamp }
        public bool tableIsView = false;
        /// <summary>
        /// Keeps whatever save or processManual last set, since process does not reset it; it
        /// chooses between manual and scheduler logging and is passed to proc.save.
        /// </summary>
        bool isManual = false;
        public int txImportCount = 0;
        /// <summary>
        /// Preference key for the highest IDX imported so far, used to filter the query only when
        /// the source is a view.
        /// </summary>
        enum valType { ACImportDBIDXLast }

        public cNetImportACDB(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            c = new cCipher();
            get();
        }
        /// <summary>
        /// A name that matches no column maps to colNames.none and changes no field, but the
        /// settings are still saved.
        /// </summary>
        public void setCol(string pColName, bool pVal)
        {
            switch (sToCN(pColName))
            {
                case colNames.IDX: IDX = pVal; break;
                case colNames.UserID: UserID = pVal; break;
                case colNames.BadgeID: BadgeID = pVal; break;
                case colNames.ACCode: ACCode = pVal; break;
                case colNames.ACLocation: ACLocation = pVal; break;
                case colNames.ACTimeStamp: ACTimeStamp = pVal; break;
            }
            save(true);
        }
        /// <summary>
        /// Exact, case-sensitive match against the enum member names; e.g. "BadgeID" gives
        /// colNames.BadgeID while "badgeid" gives none.
        /// </summary>
        public colNames sToCN(string pColName)
        {
            if (pColName == colNames.IDX.ToString()) return colNames.IDX; 
            else if (pColName == colNames.UserID.ToString()) return colNames.UserID; 
            else if (pColName == colNames.BadgeID.ToString()) return colNames.BadgeID; 
            else if (pColName == colNames.ACCode.ToString()) return colNames.ACCode; 
            else if (pColName == colNames.ACLocation.ToString()) return colNames.ACLocation; 
            else if (pColName == colNames.ACTimeStamp.ToString()) return colNames.ACTimeStamp;
            else return colNames.none;
        }
        /// <summary>
        /// proc and schs are created before the preferences are read, so both exist even when
        /// nothing is stored; with an empty value string every field keeps its declared default.
        /// </summary>
        void get()
        {
            proc = new cProc(ref g, ref db, cG.eiType.aid);
            schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.acImportDB);
            vals = p.get(prefString);
            if (vals == "") return;

            dsn = g.getS(vals, "dsn");
            string id = c._dec(g.getS(vals, "id"));    
            // A decrypted value of "-1" is treated as no credential and becomes an empty string;
            // pw below is handled the same way.
            this.id = id == "-1" ? "" : id;
            string pw = c._dec(g.getS(vals, "pw"));
            this.pw = pw == "-1" ? "" : pw;
            tableName = g.getS(vals, "tableName");
            tableIsView = g.getB(vals, "tableIsView");
            IDX = g.getB(vals, colNames.IDX);
            UserID = g.getB(vals, colNames.UserID);
            BadgeID = g.getB(vals, colNames.BadgeID);
            ACCode = g.getB(vals, colNames.ACCode);
            ACLocation = g.getB(vals, colNames.ACLocation);
            // The time stamp column is always on, whatever was stored, matching process, which
            // rejects any row without a time stamp.
            ACTimeStamp = true;
        }
        /// <summary>
        /// Builds the column description table. IDX and ACTimeStamp rows get db.y and db.nn, and
        /// the other rows get db.n and db.nl. Each row's first value is the current toggle.
        /// </summary>
        public DataSet.EIcolsDataTable dtGet()
        {
            dt = new DataSet.EIcolsDataTable();
            string cn = "";
            cn = g.str(colNames.IDX);
            dt.AddEIcolsRow(IDX, db.y, g.colTextnonl(cn), cn, db.colVC1, db.nn);

            cn = g.str(colNames.UserID);
            dt.AddEIcolsRow(UserID, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl);

            cn = g.str(colNames.BadgeID);
            dt.AddEIcolsRow(BadgeID, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl);

            cn = g.str(colNames.ACTimeStamp);
            dt.AddEIcolsRow(ACTimeStamp, db.y, g.colTextnonl(cn), cn, db.colDT, db.nn);

            cn = g.str(colNames.ACCode);
            dt.AddEIcolsRow(ACCode, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl);

            cn = g.str(colNames.ACLocation);
            dt.AddEIcolsRow(ACLocation, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl);
            return dt;
        }
        /// <summary>
        /// Joins every setting into one string, with id and pw encrypted, and stores it under
        /// prefString before saving the schedule and proc; any exception is logged and the method
        /// returns false.
        /// </summary>
        public bool save(bool pIsManual)
        {
            isManual = pIsManual;
            try
            {
                string vs = "";
                vs += g.val("dsn", dsn);
                vs += g.val("id", c._enc(id));
                vs += g.val("pw", c._enc(pw));
                vs += g.val("tableName", tableName);
                vs += g.val("tableIsView", tableIsView);
                vs += g.val(colNames.IDX, IDX);
                vs += g.val(colNames.UserID, UserID);
                vs += g.val(colNames.BadgeID, BadgeID);
                vs += g.val(colNames.ACCode, ACCode);
                vs += g.val(colNames.ACLocation, ACLocation);
                vs += g.val(colNames.ACTimeStamp, ACTimeStamp);
                p.set(prefString, vs);
                schs.save();
                proc.save(isManual);
                return true;
            }
            catch (Exception e) { g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manual : cG.threadType.scheduler, "cNetImportACDB", "save", e.Message); }
            return false;
        }
        public int processManual()
        {
            isManual = true;
            return process();
        }
        /// <summary>
        /// Returns the number of rows imported. It returns 0 when the schedule skips the run or
        /// nothing is imported, or -1 instead if err holds text. Any exception also returns -1.
        /// </summary>
        public int process()
        {
            proc.timeSpanStart();
            dtNow = System.DateTime.Now;
            proc.dtProc = dtNow;
            bool sq = false;
            try
            {
                // A scheduled run outside its schedule stops here; manual runs, and runs where
                // schs.ena is false, go on.
                if (schs.ena && !isManual && !schs.isScheduleNow(true)) return exit0();
                // Stores the start time of this run before any reading, so it is kept even if the
                // import then fails.
                p.set(proc.pid + "." + cPref.gps.dtlast, g.dtToS(dtNow));
                cTXAC ac = new cTXAC(ref g, ref db, ref p);
                ac.sl = new cSmartLog(ref g, ref db, ref p);
                cOp op = new cOp(ref g, ref db);
                int impIDXLast = p.getI(valType.ACImportDBIDXLast, 0);
                int impIDX = 0;
                DateTime DT = g.dtFirst;
                dtNow = System.DateTime.Now;
                txImportCount = 0;
                string sqlS = "";
                dbio = new cDBIO(ref g,dsn,id,pw);
                dtIMP = new DataSet.acImportDBDataTable();
                sqlS = "select * from " + tableName;
                // Rows of a view are never deleted here, so only rows above the last stored IDX
                // are read; e.g. with 120 stored the query ends "where IDX > 120 order by idx".
                // For a table every row is read, because each imported row is deleted.
                sqlS += (tableIsView? " where IDX > " + impIDXLast:"")  + " order by idx" ;
                dbio.getDA(sqlS).Fill(dtIMP);


                foreach (DataSet.acImportDBRow imp in dtIMP.Rows)
                {

                    // A null IDX aborts the whole run, since IDX drives both the stored last index
                    // and the delete.
                    if (imp.IsIDXNull()) throw new Exception("Null Index");
                    // err is appended to and never cleared inside the loop, and any text in it
                    // throws below; rows saved earlier in this loop are not undone.
                    if (imp.IsUserIDNull() && imp.IsBadgeIDNull()) err += "Null UserID and BadgeID,";
                    // A missing UserID or BadgeID becomes "U"; the lookup below treats a UserID of
                    // "U" like an empty one and matches by BadgeID instead.
                    if (imp.IsUserIDNull()) imp.UserID = "U";
                    if (imp.IsBadgeIDNull()) imp.BadgeID = "U";
                    sq = imp.UserID != "U";

                    // Missing code or location get defaults; the error text is only added when
                    // that column is enabled, so a disabled column may be null without stopping
                    // the import.
                    if (imp.IsACCodeNull()) { imp.ACCode = ""; err += ACCode ? "Null TimeClock Code," : ""; }
                    if (imp.IsACLocationNull()) { imp.ACLocation = g.eiTypToName(pid); err += ACLocation ? "Null Location" : ""; }
                    if (imp.IsACTimeStampNull()) err += "Null TimeStamp,";
                    else {
                        string tempTS = imp.ACTimeStamp;
                        // DateTime.Parse uses the current culture and throws on unreadable text,
                        // which the outer catch records as a failed run.
                        DT = DateTime.Parse(imp.ACTimeStamp);
                        if (DT < g.dtFirst) err += "Invalid TimeStamp,";
                    }
                    if (err != "") throw new Exception(err);
                    ac.txid = -1;
                    ac.code = imp.ACCode;
                    ac.dt = DT;
                    ac.sl.ip = "";
                    ac.sl.loc = imp.ACLocation;
                    // The UserID is passed to cOp with 1 and the BadgeID with 2, so a row that has
                    // both is matched by UserID.
                    if (imp.UserID != "U" && imp.UserID != "")
                        ac.op = new cOp(ref g, ref db, imp.UserID, 1);
                    else
                        ac.op = new cOp(ref g, ref db, imp.BadgeID, 2);
                    // If the operator found has no id2, the row's BadgeID is copied onto it.
                    if (ac.op.id2 == "") ac.op.id2 = imp.BadgeID;
                    ac.idsource = cG.idSrource.import;
                    ac.raw = "UserID=" + imp.UserID + ",BadgeID=" + imp.BadgeID + ",ACCode=" + imp.ACCode + ",ACLocation=" + imp.ACLocation +
                        ",ACTimeStamp=" + imp.ACTimeStamp;

                        // Only a successful save advances impIDX and the count; a failed save
                        // throws with ac.err and stops the import.
                        if (ac.save())
                        {
                            if (imp.IDX > impIDX) impIDX = imp.IDX;
                            // Deleting by IDX right after each save keeps a later run from
                            // importing the same row again.
                            if (!tableIsView) dbio.sqlExe("delete from " + tableName + " where IDX = " + imp.IDX);
                            txImportCount++;
                        }
                        else
                        { throw new Exception(ac.err); }
                }
                dbio.close();
                // impIDX stays 0 when no row was saved, which leads to exit0 and leaves the stored
                // IDX unchanged.
                if (impIDX > 0)
                    p.set(valType.ACImportDBIDXLast, impIDX);
                else return exit0();

                proc.reccnt = txImportCount;
                proc.status = txImportCount + " Records imported";
                proc.save(isManual);
                return txImportCount;
            }
            catch (Exception e)
            {
                // Records the failure on proc together with dsn and tableName; the method then
                // returns -1.
                proc.saveWithError(pid, isManual, dsn, tableName, e.Message);
            }
            return -1;
        }
        /// <summary>
        /// Creates a new cDBIO with blank id and pw, replacing the dbio field, and returns its
        /// connection string.
        /// </summary>
        public string sqlConnect
        {
            get
            {
                dbio = new cDBIO(ref g, dsn, "","");
                return dbio.cn.ConnectionString;
            }
        }
        public string sqlDrop
        {
            get { return "drop table " + tableName; }
        }

        /// <summary>
        /// IDX and ACTimeStamp are always included and the other columns follow their toggles,
        /// ending with a primary key on IDX; e.g. with only UserID on, the columns are IDX, UserID
        /// and ACTimeStamp followed by the key clause.
        /// </summary>
        public string sqlCreateString
        {
            get
            {
                string tsql = "";
                tsql = "create table " + tableName + " ( ";
                tsql += colNames.IDX + " " + db.colInt + ", ";
                if (UserID) tsql += colNames.UserID + " " + db.colVC50 + ", ";
                if (BadgeID) tsql += colNames.BadgeID + " " + db.colVC50 + ", ";
                // The time stamp is stored as text; process turns it into a DateTime with
                // DateTime.Parse.
                tsql += colNames.ACTimeStamp + " " + db.colVC50 + ", ";
                if (ACCode) tsql += colNames.ACCode + " " + db.colVC50 + ", ";
                if (ACLocation) tsql += colNames.ACLocation + " " + db.colVC50 + ", ";
                tsql += db.pk + "(" + colNames.IDX + "))";
                return tsql;
            }
        }

        /// <summary>
        /// Closes any open connection, records no records on proc and returns 0, or -1 when err
        /// holds text.
        /// </summary>
        int exit0()
        {
            if (dbio != null) dbio.close();
            proc.status = "No Records to Import";
            proc.reccnt = 0;
            proc.save(isManual);
            return err == "" ? 0 : -1;
        }
    }
}
