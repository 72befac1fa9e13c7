/*
 * Imports time-clock punches from an external database table or view into the local time-clock
 * log, and keeps this import's settings. The constructor loads the saved settings string,
 * decrypting id and pw, and creates the process record and schedule objects that save and process
 * use later. process checks the schedule unless the run is manual, reads the external rows ordered
 * by idx, and passes each one to importRow. importRow validates the enabled columns, finds the
 * operator by UserID and then by BadgeID, maps the location and saves a time-clock transaction.
 * The column flags drive the validation, the column list returned by dtGet and the create-table
 * text.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace FENROVO
{
    public class cNetImportTCDB
    {
        cG g;
        cDB db;
        cDBIO dbio;
        cPref p;
        cCipher c;
        cSmartLogs sls;             // Extract-Transform-Load are the same thing, sls is used during T (transform); no +tid since there is only 1 of these.

        public DataSet.EIcolsDataTable dt;
        public cProc proc;
        public cSchedules schs;

        /// <summary>
        /// Names of the external columns; setCol and sToCN match incoming text against these names
        /// exactly, and anything else maps to none.
        /// </summary>
        public enum colNames
        {
            none,
            idx,
            UserID,
            BadgeID,
            TCCode,
            TCLocation,
            TCTimeStamp
        }

        private enum valType
        {
            /// <summary>
            /// Preference key that holds the last imported idx; processManual resets it to "0".
            /// </summary>
            TCImportDBidxLast
        }

        /// <summary>
        /// Passed to proc.saveWithError when a run fails.
        /// </summary>
        public cG.eiType pid = cG.eiType.tid;
        /// <summary>
        /// Preference key under which save stores, and get reads, the whole settings string.
        /// </summary>
        private string prefString = "TCImportDB";
        public string err = "";
        public string msg = "";
        /// <summary>
        /// Raw settings string read in get; save builds its own local string instead of using this
        /// one.
        /// </summary>
        private string vals = "";
        DateTime dtNow;
        cTXTC tc;
        string erridx = "";                         // Has to be string to avoid '?'


        public string dsn = "";
        public string id = "";
        public string pw = "";
        public string tableName = "";
        public Boolean colidx = true;             // Required one. We currently only process the latest records, so this helps with that.
        public Boolean colUserID = true;
        public Boolean colBadgeID = true;
        public Boolean colTCCode = true;          // Required one.
        public Boolean colTCLocation = true;    // Required one.
        public Boolean colTCTimeStamp = true;   // Required one.
        public Boolean tableIsView = false;     // Used by a filter, since normal TC records will have a TCID

        public string location = "";                  // Site-level;  What is common for the site used not to have this in the materials file; but instead in the Template file.

        /// <summary>
        /// Set by save and processManual; when true, process skips the schedule check, and the
        /// value is passed on to proc.save.
        /// </summary>
        private bool isManual = false;
        /// <summary>
        /// Adds one for each row that importRow saves; process reports it as the record count.
        /// </summary>
        public int txImportCount = 0;

        /// <summary>
        /// get runs last because it needs g, db and p, and save later needs the proc and schs
        /// objects that get creates.
        /// </summary>
        public cNetImportTCDB(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            c = new cCipher();
            get();
        }

        /// <summary>
        /// An unknown column name leaves every flag as it was, but the settings are still saved as
        /// a manual save.
        /// </summary>
        public void setCol(string pColName, bool pVal)
        {
            switch(sToCN(pColName))
            {
                case colNames.idx:          colidx = pVal;          break;
                case colNames.UserID:       colUserID = pVal;       break;
                case colNames.BadgeID:      colBadgeID = pVal;      break;
                case colNames.TCCode:       colTCCode = pVal;       break;
                case colNames.TCLocation:   colTCLocation = pVal;   break;
                case colNames.TCTimeStamp:  colTCTimeStamp = pVal;  break;
            }
            save(true);
        }

        public colNames sToCN(string pColName)
        {
                 // Exact, case-sensitive comparison, so "userid" returns none.
                 if(pColName == colNames.idx.ToString())        { return colNames.idx; }
            else if(pColName == colNames.UserID.ToString())     { return colNames.UserID; }
            else if(pColName == colNames.BadgeID.ToString())    { return colNames.BadgeID; }
            else if(pColName == colNames.TCCode.ToString())     { return colNames.TCCode; }
            else if(pColName == colNames.TCLocation.ToString()) { return colNames.TCLocation; }
            else if(pColName == colNames.TCTimeStamp.ToString()){ return colNames.TCTimeStamp; }    
            else                                                { return colNames.none; }
        }

        private void get()
        {
            proc = new cProc(ref g, ref db, cG.eiType.tid);
            schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.tcImportDB);

            vals = p.get(prefString);

            // An empty string means nothing was saved yet, so the defaults from the field
            // initialisers stay in place.
            if(vals == "") { }  // Do nothing - Defaults are ok.
            else
            {
                dsn = g.getS(vals, "dsn");
                // A decoded value of "-1" is stored as an empty id or password.
                string temp = c._dec(g.getS(vals, "id"));
                id = temp == "-1" ? "" : temp;
                temp = c._dec(g.getS(vals, "pw"));
                pw = temp == "-1" ? "" : temp;

                tableName = g.getS(vals, "tableName");
                tableIsView = g.getB(vals, "tableIsView");

                location = g.getS(vals, "location");

                // idx is required.
                colidx = true;
                // Only UserID, BadgeID and TCLocation are read from the settings; the three
                // required flags are always forced back to true whatever was saved.
                colUserID = g.getB(vals, colNames.UserID);
                colBadgeID = g.getB(vals, colNames.BadgeID);
                // TCCode is required
                colTCCode = true;
                colTCLocation = g.getB(vals, colNames.TCLocation);
                // TCTimeStamp is required
                colTCTimeStamp = true;
            }
        }

        public DataSet.EIcolsDataTable dtGet()
        {
            // Builds one row per column, in enum order: its enabled flag, key kind (primary key
            // for idx; required for TCCode and TCTimeStamp), display text, name, SQL type and null
            // rule.
            dt = new DataSet.EIcolsDataTable();

            string colname = "";
                        
            colname = g.str(colNames.idx);
            dt.AddEIcolsRow(colidx, db.pk, g.colTextnonl(colname), colname, db.colInt, db.nn);
            
            colname = g.str(colNames.UserID);
            dt.AddEIcolsRow(colUserID, db.n, g.colTextnonl(colname), colname, db.colVC50, db.nl);

            colname = g.str(colNames.BadgeID);
            dt.AddEIcolsRow(colBadgeID, db.n, g.colTextnonl(colname), colname, db.colVC50, db.nl);

            colname = g.str(colNames.TCCode);
            dt.AddEIcolsRow(colTCCode, db.y, g.colTextnonl(colname), colname, db.colVC50, db.nn);

            colname = g.str(colNames.TCLocation);
            dt.AddEIcolsRow(colTCLocation, db.n, g.colTextnonl(colname), colname, db.colVC50, db.nl);
            
            colname = g.str(colNames.TCTimeStamp);
            dt.AddEIcolsRow(colTCTimeStamp, db.y, g.colTextnonl(colname), colname, db.colDT, db.nn);

            return dt;
        }

        public Boolean save(Boolean pIsManual)
        {
            isManual = pIsManual;
            try
            {
                // This local string hides the vals field, so the field still holds the text loaded
                // in get.
                string vals = "";

                vals += g.val("dsn", dsn);
                vals += g.val("id", c._enc(id));
                vals += g.val("pw", c._enc(pw));
                vals += g.val("tableName", tableName);
                vals += g.val("tableIsView", tableIsView);
                vals += g.val("location", location);
                vals += g.val(colNames.idx, colidx);
                vals += g.val(colNames.UserID, colUserID);
                vals += g.val(colNames.BadgeID, colBadgeID);
                vals += g.val(colNames.TCCode, colTCCode);
                vals += g.val(colNames.TCLocation, colTCLocation);
                vals += g.val(colNames.TCTimeStamp, colTCTimeStamp);

                // Settings, schedule and process record are saved in that order; if any of them
                // throws, the error is logged under the manual or timer thread type and false is
                // returned.
                p.set(prefString, vals);
                schs.save(); 
                proc.save(isManual);
                return true;
            }
            catch (Exception ex) { g.logIt(cG.sysLogType.err, isManual ? cG.threadType.data_import_manual : cG.threadType.data_import_timer,"cNetImportTCDB", "save", ex.Message);}
            return false;
        }

        public int processManual()
        {
            isManual = true;                   // We use isManual to determine max record, otherwise we will use the schedule settings To calculate the max
            // Resetting the last idx to 0 makes a view-based query start from the first row again.
            p.set(valType.TCImportDBidxLast, "0");
            return process();
        }

        /// <summary>
        /// Returns the number of rows imported (a row already in the log is not imported again), 0
        /// when there is nothing to import, or the result of proc.saveWithError when something
        /// throws.
        /// </summary>
        public int process()
        {
            proc.timeSpanStart();
            dtNow = DateTime.Now;
            proc.dtProc = dtNow;

            try
            {
                // Timer runs stop here with a "No Records" status when the schedule is enabled and
                // it is not time yet.
                if (schs.ena && !isManual)
                {
                    if (!schs.isScheduleNow(true))
                    {
                        return exit0();
                    }
                }

                // The run time is recorded before any data is read, so it is stored even when
                // nothing turns out to need importing.
                p.set(proc.pid + "." + cPref.gps.dtlast.ToString(), g.dtToS(dtNow));
                string sqlStr = "";

                int idxLast = g.toInt(p.get(valType.TCImportDBidxLast));
                // Stops early when the stored last idx equals the highest txid already in the
                // local log.
                if (idxLast == db.selInt("select max(txid) from tsd_logtc")) { return exit0(); }

                dbio = new cDBIO(ref g, dsn, id, pw);
                                
                sqlStr = "select * from " + tableName;
                // Only a view is filtered by idx > last; a table is read in full every run,
                // ordered by idx.
                sqlStr += tableIsView ? " where idx > " + idxLast.ToString() : "";
                sqlStr += " order by idx";
                DataSet.tcImportDBDataTable ids = new DataSet.tcImportDBDataTable();
                dbio.getDA(sqlStr).Fill(ids);

                // The location mapper is created only when there are rows, and importRow uses it
                // only when TCLocation is enabled.
                if (ids.Rows.Count > 0) { sls = new cSmartLogs(ref g, ref db, ref p); }
                // importRow throws on a bad row, so the loop ends at the first bad row and the
                // catch below records the error; later rows wait for another run.
                foreach (DataSet.tcImportDBRow r in ids)  {  if (importRow(r)) { txImportCount++; } }

                dbio.close();
                proc.reccnt = txImportCount;
                proc.status = txImportCount + " Records imported";
                proc.save(isManual);
                return txImportCount;
            }

            catch (Exception ex)
            {
                // dbio may still be null if the failure came before the connection was made.
                if (dbio != null) { dbio.close(); }
                return proc.saveWithError(pid, isManual, dsn, tableName, ex.Message);
            }

            return -1;
        }

        public Boolean importRow(DataSet.tcImportDBRow pRow)
        {
            try
            {
                err = "";
                // Collects the name of each null or invalid column in err; idx and TCCode are
                // always checked, the others only when enabled.
                if (pRow.IsidxNull()) { err += "idx, "; }

                if (colUserID) { if (colUserID) { if (pRow.IsUserIDNull()) { err += "UserID, "; } } }

                if (colBadgeID) { if (colBadgeID) { if (pRow.IsBadgeIDNull()) { err += "BadgeID, "; } } }

                if (pRow.IsTCCodeNull())     { err += "TCCode, "; }

                if (colTCLocation) { if (pRow.IsTCLocationNull()) { err += "TCLocation, "; } }

                if (colTCTimeStamp)
                {
                    if (pRow.IsTCTimeStampNull()) { err += "TCTimeStamp, "; }
                    else { if (pRow.TCTimeStamp < g.dtFirst || pRow.TCTimeStamp > g.dtMax) { err += "TCTimeStamp, ";  } }
                }

                if (err != "")
                {
                    // The "?" is used when idx itself is null. Example: idx 12 with a null TCCode
                    // gives "Index: 12 has null or invalid values - TCCode".
                    erridx = pRow.IsidxNull() ? "?" : pRow.idx.ToString();
                    throw new Exception("Index: " + erridx + " has null or invalid values - " + g.trimEnd(err, ", "));
                }

                tc = new cTXTC(ref g, ref db, ref p);
                // The UserID lookup uses the employee-id type; when it leaves the operator unknown
                // and BadgeID is enabled, the badge-id type is tried next.
                if (colUserID) { tc.op = new cOp(ref g, ref db, pRow.UserID,  (int)cOp.TmcOpIdTypes.tcEmpID); }
                if (tc.op.isUnknown && colBadgeID) { tc.op = new cOp(ref g, ref db, pRow.BadgeID, (int)cOp.TmcOpIdTypes.tcBadgeID); }
                if (tc.op.isUnknown) { throw new Exception("Index: " + pRow.idx.ToString() + " has an unkown operator: UserID=" + pRow.UserID + ", BadgeID=" + pRow.BadgeID); }

                tc.dt = pRow.TCTimeStamp;
                tc.code = pRow.TCCode;
                // Maps the external location text to a location through the shared mapper.
                if(colTCLocation) { tc.sl = sls.getSLByLoc(pRow.TCLocation); }

                return tc.save();
            }
            catch(Exception ex)
            {
                // Wraps every failure again with the row index, so a validation error reads
                // "Index: 12 Error: Index: 12 has ...".
                throw new Exception("Index: " + pRow.idx.ToString() + " Error: " + ex.Message);
            }
        }
        
        // Info for the Web-Page
        public string sqlConnect
        {
            // Built with empty id and pw, so the connection string that is shown carries no stored
            // credentials; it also replaces the dbio field.
            get { dbio = new cDBIO(ref g, dsn, "", ""); return dbio.cn.ConnectionString; }
        }
        public string sqlDrop
        {
            get { return "drop table " + tableName; }
        }
        public string sqlCreateString
        {
            get
            {
                string sqlStr = "";
                
                // idx, TCCode and TCTimeStamp are always included, the other columns only when
                // enabled, and idx is made the primary key. Example: with UserID off, the list
                // starts "idx", then "BadgeID".
                sqlStr = "create table " + tableName + " ( ";
                sqlStr += colNames.idx.ToString() + " " + db.colInt + ", ";
                if(colUserID) { sqlStr += colNames.UserID.ToString() + " " + db.colVC50 + ", "; }
                if(colBadgeID) { sqlStr += colNames.BadgeID.ToString() + " " + db.colVC50 + ", "; }
                sqlStr += colNames.TCCode.ToString() + " " + db.colVC50 + ", ";
                if (colTCLocation) { sqlStr += colNames.TCLocation.ToString() + " " + db.colVC50 + ", "; }
                sqlStr += colNames.TCTimeStamp.ToString() + " " + db.colVC50 + ", ";                
                sqlStr += db.pk + "(" + colNames.idx.ToString() + "))";

                return sqlStr;
            }
        }

        private int exit0()
        {
            if (dbio != null) { dbio.close(); }
            proc.status = "No Records to Import";
            proc.reccnt = 0;
            proc.save(isManual);
            // err still holds text from the last importRow call, so a run that stops here after an
            // earlier row error returns -1 rather than 0.
            return err == "" ? 0 : -1;
        }
    }
}
