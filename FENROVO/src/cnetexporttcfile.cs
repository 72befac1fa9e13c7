/*
 * Writes time clock transactions from tsd_logtc to a delimited text file in a configured
 * directory, and keeps its settings in one preference string. get() loads the settings and
 * rebuilds the cProc status record and the cSchedules object; save() stores them. process() checks
 * the schedule and compares the highest txid with the stored txLast mark. It then reads every row
 * whose dt falls between historyDays days back and now, writes one line per row with an optional
 * header line, and stores the highest txid as the new mark only after the file is written. The
 * file therefore covers a date window, not just rows added since the last run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
namespace FENROVO {
    public class cNetExportTCFile {
        /// <summary>
        /// Column names used for setCol lookups, header text and the rows returned by dtGet.
        /// </summary>
        public enum colNames { none, IDX, UserID, BadgeID, TCCode, TCLocation, TCTimeStamp };
        /// <summary>
        /// Keys of the entries in the stored preference string.
        /// </summary>
        public enum vs { codeIN, codeOUT, colTitles, dateFormat, delim, dir, fileName, fileNameStatic, historyDays }
        private cG g;
        private cDB db;
        private cPref p;
        private cCipher c;
        public DataSet.EIcolsDataTable dt;
        //Parms
        public bool colTitles = false;
        /// <summary>
        /// A delimiter name that g.delimStr turns into the separator text when process() starts.
        /// </summary>
        public string delim = "TSV";
        /// <summary>
        /// .NET custom date format applied to each row's dt in the output file.
        /// </summary>
        public string dateFormat = "yy/MM/dd HH:mm:ss";
        public bool dateTimeSplit = false;
        public string dir = "";
        public bool fileNameStatic = false;
        public string fileName = "";
        /// <summary>
        /// How many days before the run the date window starts; the start goes through g.dt0000.
        /// </summary>
        public int historyDays = 1;
        public bool TEAM5Format = false;
        //
        private string delimStr = "";
        /// <summary>
        /// Time of the current run. It is the upper bound of the query and the source of the
        /// generated file name.
        /// </summary>
        private DateTime dtNow = DateTime.Now;
        private bool isManual = false;
        private string line = "";
        /// <summary>
        /// txMax is the highest txid seen at the start of a run; it becomes the stored txLast after
        /// a successful write.
        /// </summary>
        private int txMax = 0;
        private int txLast = 0;
        private DataSet.logAcTcDataTable dtTCF;
        //
        public cProc proc;
        public cSchedules schs;
        public cG.eiType pid = cG.eiType.tef;
        // settings
        private string prefString = "ESDtcExportFile";
        public string err = "";
        public string msg = "";
        private string vals = "";
        public string codeIN = "I";
        public string codeOUT = "O";
        public bool IDX = true; 
        public bool UserID = true; 
        public bool BadgeID = true;
        public bool TCCode = true;
        public bool TCLocation = true;
        public bool TCTimeStamp = true;
        //
        public cNetExportTCFile(ref cG pG, ref cDB pDB, ref cPref pP) {
            g = pG;
            db = pDB;
            p = pP;
            c = new cCipher();
            get();
        }
        //
        public void setCol(string pColName, bool pVal) {
            // A name that sToCN does not match changes no flag, but save(true) still rewrites the
            // settings.
            switch (sToCN(pColName)) {
                case colNames.IDX: IDX = pVal; break;
                case colNames.UserID: UserID = pVal; break;
                case colNames.BadgeID: BadgeID = pVal; break;
                case colNames.TCCode: TCCode =  pVal; break;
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
            return colNames.none;
        }
        private void get() {
            proc = new cProc(ref g, ref db, cG.eiType.tef);
            schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.tcExportFile);
            // With nothing stored, the fields keep their current values; proc and schs are still
            // rebuilt.
            vals = p.get(prefString); if (vals == "") { return; }
            // IDX, TCCode and TCTimeStamp are forced on; UserID, BadgeID and TCLocation come from
            // storage.
            IDX = true;
            UserID = g.getB(vals, colNames.UserID);
            BadgeID = g.getB(vals, colNames.BadgeID);
            TCCode = true;
            TCLocation = g.getB(vals, colNames.TCLocation);
            TCTimeStamp = true;
            // These reads pass no fallback value, unlike the reads in the database export.
            codeIN = g.getS(vals, vs.codeIN);
            codeOUT = g.getS(vals, vs.codeOUT);
            colTitles = g.getB(vals, vs.colTitles);
            dateFormat = g.getS(vals, vs.dateFormat);
            delim = g.getS(vals, vs.delim);
            dir = g.dirFix(g.getS(vals, vs.dir));
            fileName = g.getS(vals, vs.fileName);
            fileNameStatic = g.getB(vals, vs.fileNameStatic);
            historyDays = g.getI(vals, vs.historyDays); 
        }
        /// <summary>
        /// Rows are added in file column order, with the timestamp before the code. Only UserID,
        /// BadgeID and TCLocation follow settings, since get() forces the other three flags on.
        /// </summary>
        public DataSet.EIcolsDataTable dtGet() {
            dt = new DataSet.EIcolsDataTable();
            string cn = "";
            cn = g.str(colNames.IDX);
            dt.AddEIcolsRow(IDX, db.pk, g.colTextnonl(cn), cn, db.colInt, db.nn);
            cn = g.str(colNames.UserID);
            dt.AddEIcolsRow(UserID, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl);
            cn = g.str(colNames.BadgeID);
            dt.AddEIcolsRow(BadgeID, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl);
            cn = g.str(colNames.TCTimeStamp);
            dt.AddEIcolsRow(TCTimeStamp, db.y, g.colTextnonl(cn), cn, db.colDT, db.nn);
            cn = g.str(colNames.TCCode);
            dt.AddEIcolsRow(TCCode, db.y, g.colTextnonl(cn), cn, db.colVC50, db.nn);
            cn = g.str(colNames.TCLocation);
            dt.AddEIcolsRow(TCLocation, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl); 
            return dt;
        }
        /// <summary>
        /// isManual is stored first so the catch can log under the right thread type. Storage,
        /// schedule and proc are saved in that order, and any exception returns false.
        /// </summary>
        public bool save(bool pIsManual) {
            isManual = pIsManual;
            try {
                var v = "";
                v += g.val(vs.codeIN, codeIN);
                v += g.val(vs.codeOUT, codeOUT);
                v += g.val(vs.colTitles, colTitles);
                v += g.val(vs.dateFormat, dateFormat);
                v += g.val(vs.delim, delim);
                v += g.val(vs.dir, dir);
                v += g.val(vs.fileName, fileName);
                v += g.val(vs.fileNameStatic, fileNameStatic);
                v += g.val(vs.historyDays, historyDays);
                v += g.val(colNames.IDX, IDX);
                v += g.val(colNames.UserID, UserID);
                v += g.val(colNames.BadgeID, BadgeID);
                v += g.val(colNames.TCCode, TCCode);
                v += g.val(colNames.TCLocation, TCLocation);
                v += g.val(colNames.TCTimeStamp, TCTimeStamp);
                p.set(prefString, v);
                schs.save();
                proc.save(isManual);                             
                return true;
            } catch (Exception ex) { g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manual : cG.threadType.sch, "cNetExportTCFile", "save", ex.Message); }
            return false;
        }
        public int processManual() { isManual = true; return process(); }
        public int process() {
            // Computed from delim before get() reloads the settings, so a delimiter saved since
            // the last load takes effect on a later run.
            delimStr = g.delimStr(delim);
            dtNow = DateTime.Now;
            // A manual run clears txLast first, so it writes the file even when no new
            // transaction was logged; a scheduled run keeps it and skips when nothing is new.
            if (isManual) { p.set(proc.pid + ".txLast", ""); }
            proc.dtProc = dtNow;
            try {
                get();
                proc.timeSpanStart();
                // An enabled schedule stops a scheduled run with 0 unless it is due; manual runs
                // skip the check.
                if (schs.ena && !isManual) { if (!schs.isScheduleNow(true)) { return exit0(); } }
                p.set(proc.pid + "." + cPref.gps.dtlast.ToString(), g.dtToS(dtNow));
                txMax = db.selInt("select max(txid) from tsd_logtc");
                txLast = g.toInt(p.get(proc.pid + ".txLast"));
                // Equal values mean nothing new was logged. Because a manual run cleared txLast, a
                // manual run only stops here when the stored mark converts to the same value as
                // the current maximum.
                if (txMax == txLast) { return exit0(); }
                // A missing directory, or one that fails the read, write, modify and delete test,
                // throws. The catch records the error with dir and returns -1.
                if (!g.dirExists(dir)) { throw new Exception("Directory does not exist: " + dir); }
                if (!g.FileReadWriteModifyDeleteTest(dir, true)) { throw new Exception(g.err); }
                // Example: with historyDays 1 the start is dtNow minus one day, passed through
                // g.dt0000; with 0 it is dtNow itself passed through g.dt0000.
                DateTime dt = g.dt0000(dtNow.AddDays(0 - historyDays));
                dtTCF = new DataSet.logAcTcDataTable();
                // Both bounds are inclusive and are sent as dt.ToString() text.
                db.getDA("select * from tsd_logtc where dt >= '" + dt.ToString() + "'" + "  and dt <= '" + dtNow.ToString() + "'").Fill(dtTCF);
                if (dtTCF.Rows.Count < 1) { return exit0(); }
                dtTCF.DefaultView.Sort = "dt ASC";
                // A static name gets ".txt" appended unless it already ends in it, in any case.
                // Otherwise the name is the run date as six yyMMdd digits followed by a fixed
                // suffix, so runs on the same day use the same name.
                if (fileNameStatic && !fileName.ToLower().EndsWith(".txt")) { fileName = fileName + ".txt"; }
                var fn = fileNameStatic ? fileName : dtNow.ToString("yyMMdd") + "_TEAM6_time_clock_export.txt";
                var tcf = new List<string>(); 
                // The optional header uses the same column order and flags as the data lines.
                if (colTitles) {
                    line = "";
                    line += g.colTextnonl(colNames.IDX) + delimStr;
                    if (UserID) { line += g.colTextnonl(colNames.UserID) + delimStr; }
                    if (BadgeID) { line += g.colTextnonl(colNames.BadgeID) + delimStr; }
                    line += g.colTextnonl(colNames.TCTimeStamp) + delimStr;
                    line += g.colTextnonl(colNames.TCCode) + delimStr;
                    if (TCLocation) { line += g.colTextnonl(colNames.TCLocation) + delimStr; }
                    // g.trimEnd removes the trailing delimiter left by the last column.
                    tcf.Add(g.trimEnd(line, delimStr));
                }
                foreach (DataSet.logAcTcRow r in dtTCF.Rows) {
                    line = "";
                    line += r.txid.ToString() + delimStr;
                    if (UserID) { line += r.opid + delimStr; }
                    if (BadgeID) { line += r.opid2 + delimStr; }
                    line += r.dt.ToString(dateFormat) + delimStr;
                    // Only the stored code "I" becomes codeIN; every other code becomes codeOUT.
                    line += (r.code == "I" ? codeIN : codeOUT) + delimStr;
                    if (TCLocation) { line += r.loc + delimStr; }
                    tcf.Add(g.trimEnd(line, delimStr));                    
                }
                // The path is dir, a backslash and the file name. A failed write throws, so txLast
                // is not advanced.
                if (!g.FileWriteAllLines(dir + "\\" + fn, tcf, isManual ? cG.threadType.manual : cG.threadType.sch, prefString))
                {
                    throw new Exception("Unable to write file: " + dir + "\\" + fn);
                }
                // Stored only after a successful write, so a failed run is retried from the old
                // mark.
                p.set(proc.pid + ".txLast", txMax);
                // Counts file lines, so the header line is included when colTitles is on.
                proc.reccnt = tcf.Count;
                proc.status = (isManual ? "Manual: " : "Automatic: ") + tcf.Count.ToString() + " Time Clock Transactions Exported to: " + dir;
                proc.save(isManual);
                // Returns 1 for a written file, not the number of rows.
                return 1;                
            } catch (Exception ex) { proc.saveWithError(pid, isManual, dir, ex.Message); }
            return -1;
        }
        /// <summary>
        /// Records a "No Data to Export" status with a zero count and returns 0.
        /// </summary>
        private int exit0() { 
            proc.reccnt = 0;
            proc.status = (isManual ? "Manual: " : "Automatic: ") + " No Data to Export";
            proc.save(isManual);
            return 0; 
        }
    }
}
