/*
 * Imports operator records from delimited text files in a configured directory into the operator
 * table, driven by settings kept in one preference string. The constructor loads the settings
 * through get, save writes them back along with the schedule and process record, and dtGet
 * describes the expected columns. process chooses the files, counts the enabled columns and passes
 * each non-blank line to importLine. importLine either marks an operator for deletion, creates a
 * new one, or updates its changed fields through the getChanges overloads. After a file imports
 * without error it is deleted or renamed, then operators flagged for deletion are removed, with
 * opsNew and opsDelete carrying ids between importLine, getOpDeleteCount and deleteOps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FENROVO
{
    /// <summary>
    /// One instance holds the settings for one import type plus the counters of its runs; results
    /// are read from its fields after process returns.
    /// </summary>
    public class cNetImportOpFile
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cCipher c;
        /// <summary>
        /// Supplies the default retest value for new operators; it is only created when stored
        /// settings exist.
        /// </summary>
        private cOpDefaults ods;
        /// <summary>
        /// Name lists for departments, shifts and the two group types; get creates them only when
        /// settings exist, and importLine otherwise builds them on first use.
        /// </summary>
        private cDepts depts;
        private cShifts shifts;
        private cGroup1s g1s;
        private cGroup2s g2s;
        /// <summary>
        /// Column descriptor table last built by dtGet.
        /// </summary>
        public DataSet.EIcolsDataTable dt;
        /// <summary>
        /// Process type passed to proc.saveWithError when process fails.
        /// </summary>
        public cG.eiType pid = cG.eiType.oif;
        /// <summary>
        /// Message of the last failed line or failed delete; exit0 returns -1 while it is
        /// non-empty.
        /// </summary>
        public string err = "";
        /// <summary>
        /// Text for the operator being handled, or for an empty file list in a manual run.
        /// </summary>
        public string msg = "";
        /// <summary>
        /// Raw preference string loaded in get; the individual settings are parsed out of it.
        /// </summary>
        private string vals = "";
        /// <summary>
        /// Import directory, passed through g.dirFix on load; process appends fileName directly to
        /// it.
        /// </summary>
        public string dir = "";
        public bool fileNameStatic = false;
        public string fileName = "";
        /// <summary>
        /// TSV selects tab as the separator; any other value selects comma (see delimVal and
        /// importLine).
        /// </summary>
        public string delim = "TSV";
        /// <summary>
        /// Pattern used to parse CertExpireDate values, and shown as that column's format in dtGet.
        /// </summary>
        public string dateFormat = "yyyy/MM/dd";
        /// <summary>
        /// Ids of operators found in the files of the current run; it is reset once per process
        /// call, not per file, so getOpDeleteCount treats operators from earlier files in the same
        /// run as present.
        /// </summary>
        public List<string> opsNew = new List<string>();
        /// <summary>
        /// Ids to delete after the current file, filled by D lines in importLine or by
        /// getOpDeleteCount; it is cleared at the start of each file.
        /// </summary>
        public List<string> opsDelete = new List<string>();
        public bool autoAddDept = true;
        public bool autoAddShift = true;
        public bool autoAddGroup1 = true;
        public bool autoAddGroup2 = true;
        public bool deleteFile = false;       // set field to false
        /// <summary>
        /// When true, the Act column is dropped from the file layout and operators absent from the
        /// file are deleted instead.
        /// </summary>
        public bool deleteOpsNotInImportFile = false;
        /// <summary>
        /// When true, every *.txt file in dir is imported; otherwise only dir plus fileName is.
        /// </summary>
        public bool importAllTxt = false;
        public int idMaxLength = 8;
        public bool dupNamesAllowed = false;
        public string defaultDept = "";
        /// <summary>
        /// Column flags in file order: each flag from UserID on adds one expected field when true.
        /// Whether the Act column exists depends on deleteOpsNotInImportFile, not on this flag.
        /// </summary>
        public bool Act = true;
        public bool UserID = true;
        public bool BadgeID = true;
        public bool FirstName = true;
        public bool LastName = true;
        public bool MiddleName = true;
        public bool Department = true;
        public bool Shift = true;
        public bool Group1 = true;
        public bool Group2 = true;
        public bool Email = true;
        public bool CertExpireDate = true;
        public bool Manager = true;
        public bool Periodic = true;
        public bool TestRequired = true;
        public bool RetestHours = true;

        /// <summary>
        /// Process record: its status, counts and run time are saved after each file and at the end
        /// of a run.
        /// </summary>
        public cProc proc;
        /// <summary>
        /// Schedule that gates automatic runs; it is saved together with the settings.
        /// </summary>
        public cSchedules schs;
        /// <summary>
        /// Current operators from the database, rebuilt in process and getOpDeleteCount.
        /// </summary>
        public cOps opsCur;

        /// <summary>
        /// Per-file counters, reset at the start of each file in process and summed into
        /// proc.reccnt.
        /// </summary>
        public int opCountChange = 0;
        public int opCountDelete = 0;
        public int opCountError = 0;
        public int opCountNew = 0;
        public int opCountNotChanged = 0;

        /// <summary>
        /// Run totals that are set only at construction, so they add up across every process call
        /// on the same instance.
        /// </summary>
        public int opCountTotalRecords = 0;
        public int opCountTotalFiles = 0;

        public enum importTypes { manualOpImportFile, automaticOpImportFile }
        /// <summary>
        /// Its name becomes prefString, so manual and automatic imports keep separate settings.
        /// </summary>
        public importTypes importTpe;
        public string prefString = "";
        /// <summary>
        /// Chooses manual or automatic logging and saving. It is set by save and processManual and
        /// read by process, which never resets it.
        /// </summary>
        private bool isManual = false;

        /// <summary>
        /// Keys of the stored settings inside the preference string.
        /// </summary>
        public enum vs
        {
            autoAddDept, autoAddShift, autoAddGroup1, autoAddGroup2,
            dir, defaultDept, dateFormat, delim, deleteFile, deleteOpsNotInImportFile, fileName,
            importAllTxt, idMaxLength, dupNamesAllowed
        }

        /// <summary>
        /// Columns in the order they appear in an import line; none is what sToCN returns for an
        /// unknown name.
        /// </summary>
        public enum colNames
        {
            Act, UserID, BadgeID, FirstName, LastName, MiddleName, Department,
            Shift, Group1, Group2, Email, CertExpireDate, Manager, Periodic, TestRequired, RetestHours, none
        }
        /// <summary>
        /// Expected number of fields per line, recomputed at the start of each process call and
        /// checked by importLine.
        /// </summary>
        int importColCount = 0;
        /// <summary>
        /// Loads the settings right away, so a new instance reflects the stored preferences for its
        /// import type.
        /// </summary>
        public cNetImportOpFile(ref cG pG, ref cDB pDB, ref cPref pP, importTypes pImpotType)
        {
            g = pG; db = pDB; p = pP; c = new cCipher(); importTpe = pImpotType; prefString = pImpotType.ToString();
            get();
        }
        /// <summary>
        /// Start time of the current run; it stamps proc, the last-run preference and the names of
        /// renamed files.
        /// </summary>
        private DateTime dtNow;
        /// <summary>
        /// Separator text for the stored delim setting: TSV gives a tab, and any other value,
        /// including blank, gives a comma, whereas importLine turns a blank delim into TSV.
        /// </summary>
        public string delimVal
        {
            get { return delim == "TSV" ? "\t" : ","; }
        }
        /// <summary>
        /// Sets one column flag by name and persists it at once through save(true), which also
        /// saves the schedule and the process record; an unknown name changes no flag but still
        /// saves.
        /// </summary>
        public void setCol(string pColName, bool pVal)
        {
            switch(sToCN(pColName))
            {
                case colNames.Act: Act = pVal; break;
                case colNames.UserID: UserID = pVal; break;
                case colNames.BadgeID: BadgeID = pVal; break;
                case colNames.FirstName: FirstName = pVal; break;
                case colNames.LastName: LastName = pVal; break;
                case colNames.MiddleName: MiddleName = pVal; break;
                case colNames.Department: Department = pVal; break;
                case colNames.Shift: Shift = pVal; break;
                case colNames.Group1: Group1 = pVal; break;
                case colNames.Group2: Group2 = pVal; break;
                case colNames.Email: Email = pVal; break;
                case colNames.CertExpireDate: CertExpireDate = pVal; break;
                case colNames.Manager: Manager = pVal; break;
                case colNames.Periodic: Periodic = pVal; break;
                case colNames.TestRequired: TestRequired = pVal; break;
                case colNames.RetestHours: RetestHours = pVal; break;
            }
            save(true);
        }
        /// <summary>
        /// Matches the name exactly and case-sensitively against the enum names, so "userid" gives
        /// none.
        /// </summary>
        public colNames sToCN(string pColName)
        {
            if (pColName == colNames.Act.ToString()) return colNames.Act;
            else if (pColName == colNames.UserID.ToString()) return colNames.UserID;
            else if (pColName == colNames.BadgeID.ToString()) return colNames.BadgeID;
            else if (pColName == colNames.FirstName.ToString()) return colNames.FirstName;
            else if (pColName == colNames.LastName.ToString()) return colNames.LastName;
            else if (pColName == colNames.MiddleName.ToString()) return colNames.MiddleName;
            else if (pColName == colNames.Department.ToString()) return colNames.Department;
            else if (pColName == colNames.Shift.ToString()) return colNames.Shift;
            else if (pColName == colNames.Group1.ToString()) return colNames.Group1;
            else if (pColName == colNames.Group2.ToString()) return colNames.Group2;
            else if (pColName == colNames.Email.ToString()) return colNames.Email;
            else if (pColName == colNames.CertExpireDate.ToString()) return colNames.CertExpireDate;
            else if (pColName == colNames.Manager.ToString()) return colNames.Manager;
            else if (pColName == colNames.Periodic.ToString()) return colNames.Periodic;
            else if (pColName == colNames.TestRequired.ToString()) return colNames.TestRequired;
            else if (pColName == colNames.RetestHours.ToString()) return colNames.RetestHours;
            else return colNames.none;
        }
        /// <summary>
        /// Creates proc and schs first, so save and process can work even when no settings are
        /// stored.
        /// </summary>
        private void get()
        {
            proc = new cProc(ref g, ref db, cG.eiType.oif);
            schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.opImportFile);
            // An empty preference string means nothing was saved for this import type; the early
            // return keeps the field defaults and leaves ods and the name lists null.
            vals = p.get(prefString);
            if (vals == "") return;

            ods = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.importOp);
            autoAddDept = g.getB(vals, vs.autoAddDept, autoAddDept);
            autoAddShift = g.getB(vals, vs.autoAddShift, autoAddShift);
            autoAddGroup1 = g.getB(vals, vs.autoAddGroup1, autoAddGroup1);
            autoAddGroup2 = g.getB(vals, vs.autoAddGroup2, autoAddGroup2);
            defaultDept = g.getS(vals, vs.defaultDept);
            dateFormat = g.getSNoBlank(vals, vs.dateFormat, dateFormat);
            dir = g.dirFix(g.getS(vals, vs.dir.ToString()));
            delim = g.getS(vals, vs.delim.ToString(), delim);
            deleteFile = g.getB(vals, vs.deleteFile);
            deleteOpsNotInImportFile = g.getB(vals, vs.deleteOpsNotInImportFile);
            importAllTxt = g.getB(vals, vs.importAllTxt);
            dupNamesAllowed = g.getB(vals, vs.dupNamesAllowed);
            fileName = g.getS(vals, vs.fileName);

            depts = new cDepts(ref g, ref db);
            shifts = new cShifts(ref g, ref db);
            g1s = new cGroup1s(ref g, ref db);
            g2s = new cGroup2s(ref g, ref db);
            opsCur = new cOps(ref g, ref db);

            // save does not store Act through Department, so they are forced on at each load; the
            // remaining flags come from the stored string.
            Act = true;
            UserID = true;
            BadgeID = true;
            FirstName = true;
            LastName = true;
            MiddleName = true;
            Department = true;
            // These flags are read from the stored string through g.getB without an explicit
            // default.
            Shift = g.getB(vals, colNames.Shift);
            Group1 = g.getB(vals, colNames.Group1);
            Group2 = g.getB(vals, colNames.Group2);
            Email = g.getB(vals, colNames.Email);
            CertExpireDate = g.getB(vals, colNames.CertExpireDate);
            Manager = g.getB(vals, colNames.Manager);
            Periodic = g.getB(vals, colNames.Periodic);
            TestRequired = g.getB(vals, colNames.TestRequired);
            RetestHours = g.getB(vals, colNames.RetestHours);
        }
        /// <summary>
        /// Builds one row per file column in import order, starting with Act only when
        /// deleteOpsNotInImportFile is false, which matches the count in process and the reading
        /// order in importLine.
        /// </summary>
        public DataSet.EIcolsDataTable dtGet()
        {
            dt = new DataSet.EIcolsDataTable();
            string colHdr = "";
            if(!deleteOpsNotInImportFile)
            {
                colHdr = g.str(colNames.Act);
                // The Act row is always marked enabled, and its format text explains the D marker.
                dt.AddEIcolsRow(true, db.y, g.colText(colHdr), colHdr, "D = Delete Operator", db.nl);
            }

            colHdr = g.str(colNames.UserID);
            dt.AddEIcolsRow(UserID, db.pk, g.colTextnonl(colHdr), colHdr, db.colVC50, db.nn);

            colHdr = g.str(colNames.BadgeID);
            dt.AddEIcolsRow(BadgeID, db.y, g.colTextnonl(colHdr), colHdr, db.colVC50, db.nn);

            colHdr = g.str(colNames.FirstName);
            dt.AddEIcolsRow(FirstName, db.y, g.colTextnonl(colHdr), colHdr, db.colVC50, db.nn);

            colHdr = g.str(colNames.LastName);
            dt.AddEIcolsRow(LastName, db.y, g.colTextnonl(colHdr), colHdr, db.colVC50, db.nn);

            colHdr = g.str(colNames.MiddleName);
            dt.AddEIcolsRow(MiddleName, db.y, g.colTextnonl(colHdr), colHdr, db.colVC50, db.nl);

            colHdr = g.str(colNames.Department);
            dt.AddEIcolsRow(Department, db.y, g.colTextnonl(colHdr), colHdr, db.colVC50, db.nn);

            colHdr = g.str(colNames.Shift);
            dt.AddEIcolsRow(Shift, db.n, g.colTextnonl(colHdr), colHdr, db.colVC50, db.nl);

            colHdr = g.str(colNames.Group1);
            dt.AddEIcolsRow(Group1, db.n, g.colTextnonl(colHdr), colHdr, db.colVC50, db.nl);

            colHdr = g.str(colNames.Group2);
            dt.AddEIcolsRow(Group2, db.n, g.colTextnonl(colHdr), colHdr, db.colVC50, db.nl);

            colHdr = g.str(colNames.Email);
            dt.AddEIcolsRow(Email, db.n, g.colTextnonl(colHdr), colHdr, db.colVC50, db.nl);

            colHdr = g.str(colNames.CertExpireDate);
            // The format shown for the date column is the current dateFormat setting.
            dt.AddEIcolsRow(CertExpireDate, db.n, g.colTextnonl(colHdr), colHdr, dateFormat, db.nl) ;

            colHdr = g.str(colNames.Manager);
            dt.AddEIcolsRow(Manager, db.n, g.colTextnonl(colHdr), colHdr, db.colYN, db.nl);

            colHdr = g.str(colNames.Periodic);
            dt.AddEIcolsRow(Periodic, db.n, g.colTextnonl(colHdr), colHdr, db.colYN, db.nl);

            colHdr = g.str(colNames.TestRequired);
            dt.AddEIcolsRow(TestRequired, db.n, g.colTextnonl(colHdr), colHdr, g.ESDReqListImportString, db.nl);

            colHdr = g.str(colNames.RetestHours);
            dt.AddEIcolsRow(RetestHours, db.n, g.colTextnonl(colHdr), colHdr, "hh:mm (hh=Hours, mm=Minutes", db.nl);

            return dt;
        }
        /// <summary>
        /// Serializes each setting as a key/value piece through g.val and stores the concatenation
        /// under prefString, then saves the schedule and the process record. Any exception is
        /// logged and yields false.
        /// </summary>
        public bool save(bool pIsManual)
        {
            isManual = pIsManual;
            try
            {
                string s = "";
                s += g.val(vs.dir, dir);
                s += g.val(vs.delim, delim);
                s += g.val(vs.autoAddDept, autoAddDept);
                s += g.val(vs.autoAddShift, autoAddShift);
                s += g.val(vs.autoAddGroup1, autoAddGroup1);
                s += g.val(vs.autoAddGroup2, autoAddGroup2);
                s += g.val(vs.deleteFile, deleteFile);
                s += g.val(vs.deleteOpsNotInImportFile, deleteOpsNotInImportFile);
                s += g.val(vs.importAllTxt, importAllTxt);
                s += g.val(vs.dupNamesAllowed, dupNamesAllowed);
                s += g.val(vs.fileName, fileName);
                s += g.val(vs.defaultDept, defaultDept);
                s += g.val(vs.dateFormat, dateFormat);
                s += g.val(colNames.Shift, Shift);
                s += g.val(colNames.Group1, Group1);
                s += g.val(colNames.Group2, Group2);
                s += g.val(colNames.Email, Email);
                s += g.val(colNames.CertExpireDate, CertExpireDate);
                s += g.val(colNames.Manager, Manager);
                s += g.val(colNames.Periodic, Periodic);
                s += g.val(colNames.TestRequired, TestRequired);
                s += g.val(colNames.RetestHours, RetestHours);
                p.set(prefString, s);
                schs.save();
                proc.save(isManual);
                return true;
            }
            catch (Exception ex) { g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manual : cG.threadType.auto, "cNetImportOpFile", "save", ex.Message); }
            return false;
        }
        /// <summary>
        /// Marks the run as manual, which bypasses the schedule check in process and makes an empty
        /// file list return -1 with msg set.
        /// </summary>
        public int processManual()
        {
            isManual = true;
            return process();
        }
        /// <summary>
        /// Returns the number of records handled: 0 when the schedule skips the run or an automatic
        /// run finds no files, and -1 on failure.
        /// </summary>
        public int process()
        {
            dtNow = DateTime.Now;
            proc.dtProc = dtNow;
            try
            {
                // Automatic runs with an enabled schedule stop here unless the schedule says now;
                // manual runs always go on.
                if(schs.ena && !isManual)
                {
                    //process only scheduled time
                    if(!schs.isScheduleNow(true))
                    {
                        return exit0();
                    }
                }
                // Stores the run time under the process id plus the dtlast key before any file
                // work, so it is recorded even if the import fails later.
                p.set(proc.pid + "." + cPref.gps.dtlast.ToString(), g.dtToS(dtNow));
                List<string> files = new List<string>();
                try
                {
                    // A lone backslash becomes empty and then fails the length check; any dir
                    // shorter than three characters, such as a bare drive like C:, is rejected.
                    if(dir == "\\") { dir = ""; }
                    if(dir.Length < 3) { throw new Exception("Invalid Import Network Location: " + dir); }
                    if (!g.dirExists(dir)) { throw new Exception("Directory does not exist: " + dir); }
                    if(importAllTxt)
                    {
                        foreach (string f in g.dirGetFiles(dir, "*.txt", isManual ? cG.threadType.manual : cG.threadType.auto, prefString)) { files.Add(f); }
                    }
                    else
                    {
                        // In single-file mode the name is validated, and a missing file simply
                        // leaves the list empty.
                        if (!g.isFileNameValid(fileName)) { throw new Exception("Invalid Import File Name"); }
                        if (g.FileExists(dir + fileName)) { files.Add(dir + fileName); }
                    }
                    // These returns leave without calling proc.save, and the outer catch is not
                    // reached.
                    if (files.Count < 1) { if (isManual) { msg = "No files to import"; return -1; } else { return 0; } }
                }
                catch (Exception ex) { throw new Exception(ex.Message); }
                
                // Counts the fields per line: one for Act when deleteOpsNotInImportFile is false,
                // plus one per enabled flag. With the defaults this is 16; with missing operators
                // deleted and Group1, Group2 and Email off, it is 12.
                importColCount = 0;
                if (!deleteOpsNotInImportFile) { importColCount++; }
                if (UserID) { importColCount++; }
                if (BadgeID) { importColCount++; }
                if (FirstName) { importColCount++; }
                if (LastName) { importColCount++; }
                if (MiddleName) { importColCount++; }
                if (Department) { importColCount++; }
                if (Shift) { importColCount++; }
                if (Group1) { importColCount++; }
                if (Group2) { importColCount++; }
                if (Email) { importColCount++; }
                if (CertExpireDate) { importColCount++; }
                if (Manager) { importColCount++; }
                if (Periodic) { importColCount++; }
                if (TestRequired) { importColCount++; }
                if (RetestHours) { importColCount++; }

                // Reloads the current operator list before any line is imported.
                if (deleteOpsNotInImportFile) { opsCur = new cOps(ref g, ref db); }

                // Reset once for the whole run, not per file.
                opsNew = new List<string>();
                foreach (string f in files)
                {
                    proc.timeSpanStart();
                    opCountChange = 0;
                    opCountDelete = 0;
                    opCountError = 0;
                    opCountNew = 0;
                    opCountNotChanged = 0;
                    opsDelete.Clear();
                    bool haveError = false;
                    int line = 0;
                    // Blank lines are skipped without advancing line, so the reported line number
                    // counts only non-blank lines.
                    foreach (string l in g.FileReadAllLines(f, isManual ? cG.threadType.manual : cG.threadType.auto, this))
                    {
                        if (l == "") { continue; }
                        line++;
                        // The first failing line stops the file: it is reported through
                        // g.FileError and its message goes to proc and the log. The file is
                        // neither deleted nor renamed here, nor counted in the run totals, while
                        // the lines before it stay imported.
                        if (!importLine(l))
                        {
                            opCountError++;
                            g.FileError(f, err, line, isManual ? cG.threadType.manual : cG.threadType.auto, prefString);
                            proc.status = "Error in line " + line.ToString() + ", " + err; proc.save(isManual);
                            logErr(prefString, proc.status);
                            proc.status = "Import file renamed to: " + f + ".err"; proc.save(isManual);
                            logErr(prefString, proc.status);
                            haveError = true;
                            break;
                        }
                    }
                    if (haveError) { continue; }//this is the only way to continue outer loop inside inner loop
                    proc.status = ""; line = 0;
                    if (deleteFile)
                    {
                        // A failed delete ends the whole run through exit0, which returns -1
                        // because err is set; the remaining files are not processed.
                        if (!g.FileDelete(f, isManual ? cG.threadType.manual : cG.threadType.auto, this)) { err = "Unable to delete import file " + f; return exit0(); }
                    }
                    else
                    {
                        // The suffix comes from dtNow in yyMMdd_HHmmss form, so all files of one
                        // run share the same stamp; a failed rename aborts the run through the
                        // outer catch.
                        string fileNew = f + "." + dtNow.ToString("yyMMdd_HHmmss") + ".imported";
                        if(!g.fileRename(f, fileNew)) { throw new Exception("File rename failed " + f + " -> " + fileNew); }
                    }
                    // D lines take precedence: if any were read, only those ids are deleted.
                    // Otherwise, with deleteOpsNotInImportFile on, getOpDeleteCount fills
                    // opsDelete with operators not yet seen in this run.
                    if (deleteOpsNotInImportFile || opsDelete.Count > 0)
                    {
                        int opDeleteCount = opsDelete.Count > 0 ? opsDelete.Count() : getOpDeleteCount();
                        if (opDeleteCount > 0 )
                        {
                            deleteOps();
                        }
                    }
                    // For a file that reaches this point opCountError is 0, since an error skips
                    // to the next file.
                    proc.reccnt = opCountChange + opCountDelete + opCountError + opCountNew + opCountNotChanged;
                    proc.status = proc.reccnt.ToString() + " Updates, ";
                    proc.status += opCountChange.ToString() + " Changes, ";
                    proc.status += opCountDelete.ToString() + " Deletes, ";
                    proc.status += opCountNew.ToString() + " New Operators, ";
                    proc.status += opCountNotChanged.ToString() + " Not Changed, ";
                    proc.status += ", File: " + f;
                    logSys("importAuto", proc.status);
                    proc.save(isManual); // 1st save:  reports
                    opCountTotalRecords += proc.reccnt;
                    opCountTotalFiles++;
                }
                // After the loop, proc carries the running totals, which include earlier process
                // calls on this instance.
                proc.reccnt = opCountTotalRecords;
                proc.status = opCountTotalRecords.ToString() + " Updates";
                proc.status += ", from " + opCountTotalFiles.ToString() + " files";
                logSys("importAuto", proc.status);
                proc.save(isManual); // 2st save for totals:  computes next run
                return proc.reccnt;
            }
            catch (Exception ex) { proc.saveWithError(pid, isManual, dir, ex.Message); }
            return -1;
        }
        /// <summary>
        /// Saves a zero-record run and returns 0, or -1 when err holds a message.
        /// </summary>
        private int exit0()
        {
            proc.reccnt = 0;
            proc.save(isManual);
            return err == "" ? 0 : -1;
        }
        private void logErr(string pEvent, string pValues)
        {
            g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manual : cG.threadType.auto, "cNetOpImportFile", pEvent, pValues);
        }
        private void logSys(string pEvent, string pValues)
        {
            g.logIt(cG.sysLogType.sys, isManual ? cG.threadType.manual : cG.threadType.auto, "cNetOpImportFile", pEvent, pValues);
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string sqlStr(string pVal)
        {
            return pVal == null ? "" : pVal.Replace("'", "''");
        }
        /// <summary>
        /// Imports one line and returns false with err set on failure; idx walks the fields in the
        /// same order as the columns counted in process.
        /// </summary>
        public bool importLine(string opLine)
        {
            try
            {
                // A blank setting is turned into TSV here and kept on the field.
                if (delim == "") { delim = "TSV"; }
                char delimiter = delim == "TSV" ? '\t' : ',';
                // A line without the separator is rejected, so a line holding only one field
                // always fails.
                if (!opLine.Contains(delimiter)) { throw new Exception("Line does not contain delimiter " + delim); }
                string[] vals = opLine.Split(delimiter);                

                // The field count must match exactly. For example, with 16 expected columns a
                // tab-separated line needs exactly 15 tabs; a trailing tab makes it 17 fields, and
                // the line fails.
                if (vals.Count() != importColCount)
                {
                    throw new Exception("Invalid number of import columns " + vals.Count().ToString() + ", " + importColCount.ToString() + " required.");
                }
                int idx = -1;

                // When Act is present, a D in either case marks the operator for deletion and ends
                // the line: nothing is saved and the id is not added to opsNew.
                if (!deleteOpsNotInImportFile)
                {
                    idx++;
                    if (vals[idx].ToUpper() == "D")
                    {
                        opCountDelete++;
                        // Takes the id from the second field, which follows the Act field.
                        opsDelete.Add(vals[1]);
                        return true;
                    }
                }

                // The field after Act, or the first field when Act is absent, is always used as
                // the operator id.
                idx++;
                cOp opU = new cOp(ref g, ref db, vals[idx], 1);
                // isUnknown decides between creating a new operator and updating an existing one.
                bool isNewOp = opU.isUnknown;

                string chgs = "";
                string dtU = "";
                int cntVals = vals.Count();
                if (isNewOp)
                {
                    // New operators take every imported field as it is, without change tracking;
                    // opCountNew is incremented before the duplicate-name check below.
                    opCountNew++;
                    if (BadgeID) { idx++; if (cntVals > idx) { opU.id2 = vals[idx]; } }
                    if (FirstName) { idx++; if (cntVals > idx) { opU.fn = vals[idx]; } }
                    if (LastName) { idx++; if (cntVals > idx) { opU.ln = vals[idx]; } }
                    if (MiddleName) { idx++; if (cntVals > idx) { opU.mn = vals[idx]; } }
                    if (Department) { idx++; if (cntVals > idx) { opU.dept = vals[idx]; } }
                
                    if (Shift) { idx++; if (cntVals > idx) { opU.shift = vals[idx]; } }
                    if (Group1) { idx++; if (cntVals > idx) { opU.g1 = vals[idx]; } }
                    if (Group2) { idx++; if (cntVals > idx) { opU.g2 = vals[idx]; } }
                    if (Email) { idx++; if (cntVals > idx) { opU.email = vals[idx]; } }

                    if (CertExpireDate)
                    {
                        idx++;
                        if (cntVals > idx)
                        {
                            // Only the text before the first space is kept, and the time is set to
                            // the end of the day; if the result fails the format check, the
                            // certificate date is left as it was.
                            dtU = vals[idx].Split(' ')[0] + " 23:59:59";  // if cert has HH:mm:ss, dateFormat formats without HH:mm:ss, dateFormat no match           
                            if (g.dtIsFormatOK(dateFormat, dtU))
                            {
                                DateTime dtExile = g.sToDateTime(dtU, dateFormat);
                                if (opU.cert != dtExile) { opU.cert = dtExile; }
                            }
                        }
                    }

                    if (Manager) { idx++; if (cntVals > idx) { opU.mgr = g.isTrue(vals[idx]); } }

                    if (Periodic) { idx++; if (cntVals > idx) { opU.periodic = g.isTrue(vals[idx]); } }

                    if (TestRequired) { idx++; if (cntVals > idx) { opU.req = vals[idx]; } }

                    // When the retest field is absent, the default from ods is used.
                    if (RetestHours) { idx++; if (cntVals > idx) { opU.retest = vals[idx]; } else { opU.retest = ods.retest.ToString(); } }
                }
                else
                {
                    // Each changed column appends its name and a comma, so a non-empty chgs such
                    // as "FirstName, Email, " means at least one field differed.
                    chgs = "";
                    // Each getChanges call for an imported column advances idx by one. The calls
                    // must stay in the same order as the columns counted in process.
                    getChanges(vals, ref idx, BadgeID, ref opU.id2, ref chgs, colNames.BadgeID);
                    getChanges(vals, ref idx, FirstName, ref opU.fn, ref chgs, colNames.FirstName);
                    getChanges(vals, ref idx, LastName, ref opU.ln, ref chgs, colNames.LastName);
                    getChanges(vals, ref idx, MiddleName, ref opU.mn, ref chgs, colNames.MiddleName);
                    getChanges(vals, ref idx, Department, ref opU.dept, ref chgs, colNames.Department);

                    getChanges(vals, ref idx, Shift, ref opU.shift, ref chgs, colNames.Shift);
                    getChanges(vals, ref idx, Group1, ref opU.g1, ref chgs, colNames.Group1);
                    getChanges(vals, ref idx, Group2, ref opU.g2, ref chgs, colNames.Group2);
                    getChanges(vals, ref idx, Email, ref opU.email, ref chgs, colNames.Email);
                    // Existing operators parse the certificate date directly with dateFormat,
                    // without the end-of-day handling used for new operators.
                    getChanges(vals, ref idx, CertExpireDate, ref opU.cert, dateFormat, ref chgs, colNames.CertExpireDate);

                    getChanges(vals, ref idx, Manager, ref opU.mgr, ref chgs, colNames.Manager);
                    getChanges(vals, ref idx, Periodic, ref opU.periodic, ref chgs, colNames.Periodic);
                    getChanges(vals, ref idx, TestRequired, ref opU.req, ref chgs, colNames.TestRequired);
                    getChanges(vals, ref idx, RetestHours, ref opU.retest, ref chgs, colNames.RetestHours);

                    if (chgs != "")
                    {
                        opCountChange++;
                    }
                }
                if (!dupNamesAllowed)
                {
                    // Looks up an operator with the same first, last and middle name; a match with
                    // a different id rejects the line, and process treats that as an error.
                    string pk = db.sel("select id from tsd_op where fn = '" + sqlStr(opU.fn) + "' and ln = '" + sqlStr(opU.ln) + "' and mn = '" + sqlStr(opU.mn) + "'"); //only dissallow dupped when users are different
                    if ((pk != "") && (pk != opU.id)) return false;
                }
                // Existing operators with no changes are not saved but are still added to opsNew.
                // Every operator in the file lands in opsNew, which getOpDeleteCount compares
                // against.
                if (!isNewOp && chgs == "")
                {
                    msg = "No Changes to Operator\n" + opU.lnf;
                    opsNew.Add(opU.id);
                }
                else
                {
                    msg = "Importing / Updating Operator\n" + opU.lnf;
                    if (!opU.save()) { throw new Exception(opU.err); }
                    // Each auto-add option creates its name list on first use if get left it null,
                    // then adds the operator's value when the list lacks it.
                    if (autoAddDept)
                    {
                        if (depts == null) { depts = new cDepts(ref g, ref db); }
                        if (!depts.names.Contains(opU.dept)) { depts.add(opU.dept); }
                    }
                    if (autoAddShift)
                    {
                        if (shifts == null) { shifts = new cShifts(ref g, ref db); }
                        if (!shifts.names.Contains(opU.shift)) { shifts.add(opU.shift); }
                    }
                    if (autoAddGroup1)
                    {
                        if (g1s == null) { g1s = new cGroup1s(ref g, ref db); }
                        if (!g1s.names.Contains(opU.g1)) { g1s.add(opU.g1); }
                    }
                    if (autoAddGroup2)
                    {
                        if (g2s == null) { g2s = new cGroup2s(ref g, ref db); }
                        if (!g2s.names.Contains(opU.g2)) { g2s.add(opU.g2); }
                    }
                    opsNew.Add(opU.id);
                }
            }
            catch (Exception ex) { g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manual : cG.threadType.auto, this, "importLine", ex.Message); err = ex.Message; return false; }
            return true;
        }
        /// <summary>
        /// Advances the column index when the column is imported, then copies the field into pVal
        /// and appends the column name to pChangeString only when the value differs.
        /// </summary>
        private void getChanges(string[] pVals, ref int pCol, bool colImport, ref string pVal, ref string pChangeString, object pChangeValue)
        {
            if (!colImport) { return; }
            pCol++;
            // A missing field still advances pCol but leaves the value unchanged.
            if (pVals.Count() <= pCol) { return; }
            if (pVal == pVals[pCol]) { return; }
            pVal = pVals[pCol];
            pChangeString += pChangeValue.ToString() + ", ";
        }
        /// <summary>
        /// Bool variant: the field is passed through g.isTrue, so text that maps to the current
        /// value is not a change.
        /// </summary>
        private void getChanges(string[] pVals, ref int pCol, bool colImport, ref bool pVal, ref string pChangeString, object pChangeValue)
        {
            if (!colImport) { return; }
            pCol++;
            if (pVals.Count() <= pCol) { return; }
            bool val = g.isTrue(pVals[pCol]);
            if (pVal == val) { return; }
            pVal = val;
            pChangeString += pChangeValue.ToString() + ", ";
        }
        /// <summary>
        /// Date variant: the field is parsed with the given format and compared with the stored
        /// date.
        /// </summary>
        private void getChanges(string[] pVals, ref int pCol, bool colImport, ref DateTime pVal, string pdtFormat, ref string pChangeString, object pChangeValue)
        {
            if (!colImport) { return; }
            pCol++;
            if (pVals.Count() <= pCol) { return; }
            DateTime dtTemp = g.sToDateTime(pVals[pCol], pdtFormat);
            if (pVal == dtTemp) { return; }
            pVal = dtTemp;
            pChangeString += pChangeValue.ToString() + ", ";
        }
        /// <summary>
        /// Reloads all operators and adds to opsDelete each id not in opsNew; the returned count
        /// includes any ids already in the list.
        /// </summary>
        public int getOpDeleteCount()
        {
            opsCur = new cOps(ref g, ref db);
            foreach (string opid in opsCur.opIDs)
            {
                if (!opsNew.Contains(opid))
                {
                    opsDelete.Add(opid);
                }
            }
            return opsDelete.Count();
        }
        /// <summary>
        /// Loads each operator in opsDelete and deletes it; inside the loop, the loop variable pid
        /// hides the field of the same name.
        /// </summary>
        public void deleteOps()
        {
            foreach (string pid in opsDelete)
            {
                cOp opD = new cOp(ref g, ref db, pid, 1);
                opD.delete();
            }
        }
    }
}
