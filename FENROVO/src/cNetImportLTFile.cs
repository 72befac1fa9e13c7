/*
 * Imports employee leave dates from delimited text files found in a network directory. The
 * constructor loads all settings from one preference string through get(), which also creates the
 * process record and schedule that save() later writes back. process() checks the schedule unless
 * the run is manual and collects either every *.txt file or one named file. It then passes each
 * line to importLine(), which finds the operator, parses the date, resolves or adds the leave type
 * and saves the leave. A file with a bad line is moved aside as .err, while a fully imported file
 * is deleted or renamed with a dated .imported suffix.
 */
namespace FENROVO
{
    using DataSet;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Principal;


    public class cNetImportLTFile
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cCipher c;
        private cOpLeave ol;
        private cOp op;

        //datatable
        public EIcolsDataTable dt;

        /// <summary>
        /// Schedule consulted by process() so that unattended runs outside the schedule do nothing;
        /// it is saved together with the settings.
        /// </summary>
        public cSchedules schs;
        /// <summary>
        /// Process record holding status, record count and timing; it is saved after each status
        /// change so the latest message is kept.
        /// </summary>
        public cProc proc;
        private cLeaveTypes lts;

        /// <summary>
        /// Captured once at the start of process(), so the last-process time and every rename
        /// suffix in one run share the same date.
        /// </summary>
        private DateTime dtNow;
        /// <summary>
        /// Parsed leave date for the current line, reset to g.dtFirst at the start of each
        /// importLine() call.
        /// </summary>
        private DateTime dtLeave;

        /// <summary>
        /// "TSV" maps to a tab and any other value, empty included, maps to a comma; importLine()
        /// applies the same rule when it splits.
        /// </summary>
        public string delimVal
        {
            get { return delim == "TSV" ? "\t" : ","; }            
        }

        //...preferences
        public cG.eiType pid = cG.eiType.lif;
        /// <summary>
        /// Key under which every setting is stored as one preference string; it is also used as the
        /// event name in process logs.
        /// </summary>
        public string prefString = "LTImportFile";
        private string vals = "";

        //...properties
        public string err = "";

        /// <summary>
        /// The single-file path is built as dir + fileName with nothing in between, so the stored
        /// directory has to end with its separator; get() passes the loaded value through g.dirFix.
        /// </summary>
        public string dir = "";
        public string delim = "TSV";
        /// <summary>
        /// When true, imported files are deleted; when false, they are renamed with a dated
        /// .imported suffix.
        /// </summary>
        public bool deleteFile = false;
        /// <summary>
        /// When true, every *.txt file in dir is imported and fileName is ignored.
        /// </summary>
        public bool importAllTxt = false;
        public string fileName = "";
        /// <summary>
        /// Kept as the fallback when the stored format is blank, because get() reads it with
        /// getSNoBlank.
        /// </summary>
        public string dateFormat = "yyyy/MM/dd HH:mm:ss";
        public string msg = "";
        /// <summary>
        /// Used when the leave type column is off or the field is empty.
        /// </summary>
        public string defaultLeaveType = "";

        /// <summary>
        /// When true, a line whose leave type is not already known fails; when false, the type is
        /// added.
        /// </summary>
        public bool noImportUnknownLeaveTypes = false;
        /// <summary>
        /// Column flags. Fields are read in the fixed order user ID, badge ID, date, leave type,
        /// and importLine() always reads a date field whatever colLeaveDate holds.
        /// </summary>
        public  bool colUserID = true;
        public bool colBadgeID = true;
        public bool colLeaveDate = true;
        public bool colLeaveType = true;

        //...working
        private bool isManual = false;
        /// <summary>
        /// Minimum number of fields a line must have: 1 for the date plus 1 for each enabled
        /// optional column. With all three on it is 4, and extra fields are ignored.
        /// </summary>
        private int importColCount = 0;
        private string leaveType = "";


        //...more working properties
        char deli = '\t';
        /// <summary>
        /// Index of the next field in the line being parsed.
        /// </summary>
        int col = 0;
   

        //constructor
        public cNetImportLTFile(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            //...external
            g = pG;
            db = pDB;
            p = pP;
            // get() runs last and creates proc and schs, so save() and process() rely on this
            // constructor having completed.
            c = new cCipher();

            //...preferences
            get();
        }


        //...individual col (Public)
        public void setCol(string pColName, bool pVal)
        {
            // An unrecognised name maps to colNames.none and changes no flag, but save(true) still
            // runs.
            switch (sToCN(pColName))
            {
                case colNames.UserID: colUserID = pVal; break;
                case colNames.BadgeID: colBadgeID = pVal; break;
                case colNames.LeaveDate: colLeaveDate = pVal; break;
                case colNames.LeaveType: colLeaveType = pVal; break;
            }
            save(true);
        }


        //...enums (Public)
        public enum colNames { none, UserID, BadgeID, LeaveDate, LeaveType}
        public enum vs { defaultLeaveType, noImportUnknownLeaveTypes, dateFormat, deleteFile, delim, dir, fileName, fileNameStatic, importAllTxt}
        /// <summary>
        /// Exact, case-sensitive match against the enum names; anything else returns none.
        /// </summary>
        public colNames sToCN(string pColName)
        {
            if (pColName == colNames.UserID.ToString()) { return colNames.UserID; }
            else if (pColName == colNames.BadgeID.ToString()) { return colNames.BadgeID; } 
            else if (pColName == colNames.LeaveDate.ToString()) { return colNames.LeaveDate; }
            else if (pColName == colNames.LeaveType.ToString()) { return colNames.LeaveType; }
            else return colNames.none;
        }


        //...get
        private void get()
        {
            //...get the preference string
            proc = new cProc(ref g, ref db, cG.eiType.lif);
            // proc and schs are created before the empty check, so they exist even when no
            // preferences have been saved yet.
            schs = new cSchedules(ref g, ref db,ref p, cSchedule.schTyp.leaveTimeImportFile);
            vals = p.@get(prefString);
            // With no stored string, every field keeps its initialiser default.
            if (vals == "") {return ;}


            //...columns
            colUserID = g.getB(vals, colNames.UserID);
            colBadgeID = g.getB(vals, colNames.BadgeID);
            colLeaveType = g.getB(vals, colNames.LeaveType);

            //...settings
            defaultLeaveType = g.getS(vals, vs.defaultLeaveType);
            dateFormat = g.getSNoBlank(vals, vs.dateFormat, dateFormat);
            noImportUnknownLeaveTypes = g.getB(vals, vs.noImportUnknownLeaveTypes);
            deleteFile = g.getB(vals, vs.deleteFile);
            // Any stored value other than "TSV" makes lines split on commas.
            delim = g.getS(vals, vs.delim);
            dir = g.dirFix(g.getS(vals, vs.dir));
            fileName = g.getS(vals, vs.fileName);
            importAllTxt = g.getB(vals, vs.importAllTxt);
        }


        //...get Column Layout (Public)
        public EIcolsDataTable dtGet()
        {
            // Each call builds a new table with four rows in the same order importLine() reads
            // fields. The date row passes db.y and db.nn, where the other rows pass db.n and
            // db.nl.
            dt = new EIcolsDataTable();
            string v="";

            //...user ID
            v = g.str(colNames.UserID);
            dt.AddEIcolsRow(colUserID, db.n, g.colTextnonl(v), v, db.colVC50, db.nl);

            //...Badge ID
            v = g.str(colNames.BadgeID);
            dt.AddEIcolsRow(colBadgeID, db.n, g.colTextnonl(v), v, db.colVC50, db.nl);

            //...Date
            v = g.str(colNames.LeaveDate);
            dt.AddEIcolsRow(colLeaveDate, db.y, g.colTextnonl(v), v, db.colDT, db.nn);

            //...Leave Type
            v = g.str(colNames.LeaveType);
            dt.AddEIcolsRow(colLeaveType, db.n, g.colTextnonl(v), v, db.colVC50, db.nl);

            //...end
            return dt;
        }


        //...save (public)
        public bool save(bool pIsManual)
        {
            // isManual only chooses the log thread type and is passed to proc.save; it stays set
            // after this method returns.
            isManual = pIsManual;

            // Writes happen in the order preferences, schedule, process record. An exception at
            // any step is logged and gives false, and writes made before it stay.
            try
            {
                //...preference string
                string v = "";
                v += g.val(vs.defaultLeaveType, defaultLeaveType);
                v += g.val(vs.noImportUnknownLeaveTypes, noImportUnknownLeaveTypes);
                v += g.val(vs.dateFormat, dateFormat);
                v += g.val(vs.deleteFile, deleteFile);
                v += g.val(vs.delim, delim);
                v += g.val(vs.dir, dir);
                v += g.val(vs.fileName, fileName);
                v += g.val(vs.importAllTxt, importAllTxt);
                
                //...columns
                v += g.val(colNames.UserID, colUserID);
                v += g.val(colNames.BadgeID, colBadgeID);
                v += g.val(colNames.LeaveType, colLeaveType);

                //...save
                p.set(prefString, v);
                schs.save();
                proc.save(isManual);                

                //...end
                return true;
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, isManual ? cG.threadType.ui : cG.threadType.other, "cNetImportLTFile", "save", ex.Message);
            }
            return false;
        }


        //...manual import
        public int processManual()
        {
            // The finally block resets isManual even if process() throws, so later scheduled runs
            // check the schedule again.
            isManual = true;
            try { return process(); }
            finally { isManual = false; }
        }

        //...process
        public int process()
        {
            //...initialize
            proc.timeSpanStart();
            dtNow = DateTime.Now;
            proc.dtProc = dtNow;

            //...operations
            try
            {
                //...check time
                if (schs.ena && !isManual)
                {
                    // A scheduled run outside its time exits through exit0() before the
                    // last-process time is written or any file is touched.
                    if (!schs.isScheduleNow(true))
                    {
                        //...exit with no error or updates
                        return exit0();    
                    }
                }

                //...last process time
                p.set(proc.pid + "." + cPref.gps.dtlast.ToString(), g.dtToS(dtNow));

                //...file names         
                List<string> files = new List<string>();
                // Any failure here is rethrown as a new exception with the same message, so the
                // outer catch records it in proc.status.
                try
                {
                    // A lone backslash is cleared so that the length check below rejects it.
                    if (dir == "\\") { dir = ""; }
                    // A directory shorter than three characters is refused. For example "C:" fails
                    // and "C:\" passes.
                    if (dir.Length < 3) { throw new Exception("Invalid Import Network Location: " + dir); }
                    if (!g.dirExists(dir)) { throw new Exception("Directory does not exist: " + dir); }
                    
                    
                    if (importAllTxt)
                    {
                        foreach (string fName in g.FileNames(dir, "*.txt"))
                        {
                            files.Add(fName); }
                    }
                    else
                    {
                        // The file name must be valid; if it is valid but the file is missing, the
                        // list simply stays empty.
                        if (!g.isFileNameValid(fileName)) { throw new Exception("Invalid Import File Name"); }

                        //...full name
                        if (g.FileExists(dir + fileName)) { files.Add(dir + fileName); }
                    }


                    //... No files available to import
                    if (files.Count < 1)
                    {
                        // With no files, a manual run returns -1 and explains why in msg, while a
                        // scheduled run returns 0. Both return before any process status is saved.
                        if (isManual) {
                            msg = "No files to import";
                            return -1;
                        }

                        //...no updates
                        return 0;
                    }   
                }
                catch (Exception ex)
                {
                    //...send error
                    throw new Exception(ex.Message);  
                }

                //...header properties
                importColCount = 1;
                // Example: user ID and leave type on and badge ID off gives 1 + 1 + 1 = 3 required
                // fields.
                if (colUserID) { importColCount++; }
                if (colBadgeID) { importColCount++; }
                if (colLeaveType) { importColCount++; }
                lts = new cLeaveTypes(ref g, ref db);

                //...for each file
                int totalLines = 0;
                // totalLines counts successful lines across all files. It includes lines saved
                // from a file that later fails, because those lines are not undone.
                foreach (string f in files)
                {
                    //...error flag
                    bool isErr = false;
                    // 1-based number of the line being read, used in the error status.
                    int iLine = 0;
                    foreach (string s in g.FileReadAllLines(f, isManual ? cG.threadType.ui:cG.threadType.other, this))
                    {
                        //... next line
                        iLine++;
                        // The first failing line stops work on this file; the loop then moves on
                        // to the next file.
                        if (importLine(s))
                        {
                            totalLines++;
                        }
                        else
                        {
                            //...move the file to .err
                            g.FileCopy(f, f + ".err", isManual ? cG.threadType.ui : cG.threadType.other, this);
                            g.FileDelete(f, isManual ? cG.threadType.ui : cG.threadType.other, this);
                            // The status is saved and logged twice, first with the failing line
                            // and err, then with the new file name.
                            proc.status = "Error in line " + iLine.ToString() + ", " + err;
                            proc.save(isManual);
                            logErr(prefString, proc.status);
                            proc.status = "Import file renamed to: " + f + ".err";
                            proc.save(isManual);
                            logErr(prefString, proc.status);

                            //...break out for failure
                            isErr = true;
                            break;
                        }
                    }

                    //... process success/failure
                    if (isErr)
                    {
                        //... err is set. See error log for info.
                    }
                    else
                    {
                        //...log the import
                        proc.status = "Imported Leave Times" + iLine.ToString() + " from file: " + f; 
                        // Success path: log the file, clear the status, then dispose of the file.
                        proc.save(isManual);
                        logSys("LtImportAuto", proc.status);
                        proc.status = "";

                        //...delete or rename the file
                        if (deleteFile)
                        {
                            //...delete it
                            if (!g.FileDelete(f, isManual ? cG.threadType.ui : cG.threadType.other, this))
                            {
                                err = "Unable to delete import file " + f;
                                // If deleting fails, err is set and exit0() returns -1, ending the
                                // run before any later file is handled.
                                return exit0();
                            }                       
                        }
                        else
                        {
                            //...rename
                            string newFile = f + "." + dtNow.ToString("yyMMdd") + ".imported";
                            // With D as dtNow in yyMMdd, a.txt becomes a.txt.D.imported. If that
                            // name is taken, it becomes a.txt.D.1.imported, then
                            // a.txt.D.2.imported, and so on.
                            int n = 1;
                            while (g.FileExists(newFile))
                            {
                                newFile = f + "." + dtNow.ToString("yyMMdd") + "." + (n++).ToString() + ".imported";
                            }
                            // A failed rename throws to the outer catch, which disables the
                            // process and returns -1.
                            if (!g.fileRename(f, newFile))
                            {throw new Exception("File rename failed " + f + " -> " + newFile);}
                        }

                        //... next file
                        iLine = 0;
                    }
                }

                //...end
                proc.reccnt = totalLines;
                // The file count includes files that failed and were moved to .err.
                proc.status = "Imported " + totalLines.ToString() + " Leave Times from " + files.Count.ToString() + " files";
                proc.save(isManual);
                logSys(prefString, proc.status);
                return totalLines;
            }
            catch (Exception ex)
            {
                // Any unhandled error disables the process, records the message, sets reccnt to -1
                // and makes the method return -1.
                proc.ena = false;
                proc.status = ex.Message;
                proc.reccnt = -1;
                proc.save(isManual);
            }
            return -1;
        }


        //...exit with no updates
        private int exit0()
        {
            // Records a run with no updates. It returns 0 when err is empty and -1 otherwise.
            proc.reccnt = 0;
            proc.status = "No Updates";
            proc.save(isManual);
            return err == "" ? 0 : -1;
        }


        //...log it
        private void logErr(string pEvent, string pValues)
        {
            // Both log helpers pick the ui or other thread type from isManual and use the same
            // source name.
            g.logIt(cG.sysLogType.err, isManual ? cG.threadType.ui : cG.threadType.other, "cNetLtImportFile", pEvent, pValues);
        }
        private void logSys(string pEvent, string pValues)
        {
            g.logIt(cG.sysLogType.sys, isManual ? cG.threadType.ui : cG.threadType.other, "cNetLtImportFile", pEvent, pValues);
        }




        //...import
        public bool importLine(string pLine)
        {
            // Each call creates new ol and op objects and resets dtLeave and leaveType. Any
            // exception is logged, its message is stored in err and false is returned.
            try
            {
                //...initialize
                ol = new cOpLeave(ref g, ref db);
                op = new cOp(ref g, ref db);
                dtLeave = g.dtFirst;
                leaveType = "";

                //...split the transaction
                deli = delim == "TSV" ? '\t' : ',';
                // The line is split on every delimiter and quoting is not handled, so a field
                // containing the delimiter becomes two fields.
                string[] ss = pLine.Split(deli);
                // A short line throws, and its text is shown with delimiters replaced by '|'.
                if (ss.Length < importColCount)
                {
                    string s = pLine.Replace(deli, '|');
                    throw new Exception("Invalid import line with " + ss.Count().ToString() + " values(s)" + "\n\n[" + s + "]");
                }

                //...user ID
                if (colUserID) { op = new cOp(ref g, ref db, ss[0], 1); }
                else { op = new cOp(ref g, ref db, ss[0], 2); }

                //...error handling
                if (op.isUnknown)
                {
                    // ss[0] is looked up with mode 1 when the user ID column is on and mode 2
                    // otherwise. An unknown operator fails the line without throwing.
                    err = "Unknown ID: " + ss[0];
                    return false;
                }

                //...load the op's leave
                ol.getOpLt(op.id);

                // The date index equals the number of enabled ID columns. With both on, the date
                // is ss[2] and the type ss[3]; with only badge on, they are ss[1] and ss[2].
                col = 0;

                //...user ID
                col += colUserID ? 1 : 0;

                //...badge ID, different col
                col += colBadgeID ? 1 : 0;

                //...date
                dtLeave = g.dt2359(g.sToDateTime(ss[col], dateFormat));
                // The date is passed through g.dt2359 first. It must then be strictly after
                // g.dtFirst and no later than g.dtMax.
                if (dtLeave <= g.dtFirst || dtLeave > g.dtMax)
                {
                    err = "Invalid Date: " + ss[col];
                    return false;
                }
                col++;

                //...leave type (optional)
                leaveType = colLeaveType ? ss[col] : "";
                // An empty field, or a disabled column, falls back to defaultLeaveType.
                if (leaveType =="")
                {
                    leaveType = defaultLeaveType;
                }

                //...check/add the leave type
                lts = new cLeaveTypes(ref g, ref db);
                // An unknown type either fails the line or is added before the leave is saved,
                // depending on noImportUnknownLeaveTypes.
                if (!lts.doesLtExist(leaveType))
                {
                    if (noImportUnknownLeaveTypes) {
                        err = "Invalid Leave Type";
                        return false;   
                    }

                    //...add to lts table if required.
                    lts.add(leaveType);
                }

                //...ol
                ol.save(dtLeave, leaveType);

            }
            catch (Exception ex)
            {
                // The log passes this object as the source, unlike logErr and logSys, which pass a
                // name string.
                g.logIt(cG.sysLogType.err, isManual ? cG.threadType.ui : cG.threadType.other, this, "LtImportLine", ex.Message);
                err = ex.Message;
                return false;
            }

            //...success
            return true;
        }
    }
}
