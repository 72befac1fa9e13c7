/*
 * Imports time clock punches from delimited text files in a configured directory, on a schedule or
 * manually. Settings live in one preference string that get reads at construction and save writes
 * with the schedule and process record. process picks either one named file or every .txt file and
 * feeds each line to importLine, which resolves the operator, checks the timestamp and saves a
 * cTXTC record; the file is then renamed or deleted. A failing line stops its file, which is
 * turned into a .err copy, and the run goes on with the next file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.IO;


namespace FENROVO
{
    public class cNetImportTCFile
    {
        cG g;
        cDB db;
        cPref p;
        cCipher c;

        cTXTC tc;

        public DataSet.EIcolsDataTable dt;
        public cSchedules schs;
        public cProc proc;

        DateTime dtNow;

        public string delimVal { get { return (delim == "TSV") ? "\t" : ","; } }
        public cG.eiType pid = cG.eiType.tif;
        public string prefString = "TCImportFile";
        public string err = "";
        public string dir = "";
        public string delim = "TSV";
        public bool deleteFile = false;
        public bool importAllTxt = false;
        public string fileName = "";
        /// <summary>
        /// This default pattern is kept when the stored value is blank, because get reads it with
        /// g.getSNoBlank.
        /// </summary>
        public string dateFormat = "yyyy/MM/dd HH:mm:ss";
        public string msg = "";
        public string codeIN = "";
        public string codeOUT = "";
        /// <summary>
        /// Column flags: UserID and BadgeID decide which identifier columns lead each line and
        /// where the timestamp sits, while TCLocation only adds to the required field count.
        /// </summary>
        public bool UserID = true;
        public bool BadgeID = true;
        public bool TCTimeStamp = true;
        public bool TCCode = true;
        public bool TCLocation = true;
        bool isManual = false;


        string vals = "";

        /// <summary>
        /// The minimum number of fields a line must split into; process sets it before any line is
        /// read.
        /// </summary>
        int importColCount = 0; 

        public enum vs { codeIN, codeOUT, dateFormat, deleteFile, delim, dir, fileName, fileNameStatic, importAllTxt }
        public enum colNames { none, UserID, BadgeID, TCCode, TCTimeStamp, TCLocation }

        //***************************
        // OTHER COLUMN METHODS
        //***************************
        public cNetImportTCFile(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            c = new cCipher();
            get();
        }

        /// <summary>
        /// Names not matched by sToCN change no flag, but the configuration is still saved as a
        /// manual save.
        /// </summary>
        public void setCol(string pColName, bool pVal)
        {
            switch (sToCN(pColName))
            {
                case colNames.UserID:
                    UserID = pVal;
                    break;
                case colNames.BadgeID:
                    BadgeID = pVal;
                    break;
                case colNames.TCCode:
                    TCCode = pVal;
                    break;
                case colNames.TCTimeStamp:
                    TCTimeStamp = pVal;
                    break;
                case colNames.TCLocation:
                    TCLocation = pVal;
                    break;

            }
            save(true);
        }

        public colNames sToCN(string pColName)
        {
            if (pColName == colNames.UserID.ToString())
            {
                return colNames.UserID;
            }
            else if (pColName == colNames.BadgeID.ToString())
            {
                return colNames.BadgeID;
            }
            else if (pColName == colNames.TCCode.ToString())
            {
                return colNames.TCCode;
            }
            else if (pColName == colNames.TCTimeStamp.ToString())
            {
                return colNames.TCTimeStamp;
            }
            else if (pColName == colNames.TCLocation.ToString())
            {
                return colNames.TCLocation;
            }

            return colNames.none;
        }

        //***************************
        // PRIVATE
        //***************************
        void get()
        {


            proc = new cProc(ref g, ref db, cG.eiType.tif);

            schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.tcImportFile);

            vals = p.get(prefString);
            // With nothing stored, the field defaults stand: TSV, the default date format and all
            // column flags on.
            if (vals == "") { return; }

            codeIN = g.getS(vals, vs.codeIN);
            codeOUT = g.getS(vals, vs.codeOUT);
            dateFormat = g.getSNoBlank(vals, vs.dateFormat, dateFormat);

            deleteFile = g.getB(vals, vs.deleteFile);
            delim = g.getS(vals, vs.delim);

            dir = g.dirFix(g.getS(vals, vs.dir));

            fileName = g.getS(vals, vs.fileName);
            importAllTxt = g.getB(vals, vs.importAllTxt);
            UserID = g.getB(vals, colNames.UserID, true);
            BadgeID = g.getB(vals, colNames.BadgeID, true);
            TCTimeStamp = g.getB(vals, colNames.TCTimeStamp, true);
            TCCode = g.getB(vals, colNames.TCCode, true);
            TCLocation = g.getB(vals, colNames.TCLocation, true);

        }

        /// <summary>
        /// Rebuilds the column description table on each call, one row per file column in the order
        /// UserID, BadgeID, TCTimeStamp, TCCode, TCLocation, each enabled by its flag.
        /// </summary>
        public DataSet.EIcolsDataTable dtGet()
        {
            dt = new DataSet.EIcolsDataTable();

            string cname = "";
            cname = g.str(colNames.UserID);
            dt.AddEIcolsRow(UserID, db.n, g.colTextnonl(cname), cname, db.colVC50, db.nl);
            cname = g.str(colNames.BadgeID);
            dt.AddEIcolsRow(BadgeID, db.n, g.colTextnonl(cname), cname, db.colVC50, db.nl);
            cname = g.str(colNames.TCTimeStamp);
            dt.AddEIcolsRow(TCTimeStamp, db.y, g.colTextnonl(cname), cname, db.colDT, db.nn);
            cname = g.str(colNames.TCCode);
            dt.AddEIcolsRow(TCCode, db.y, g.colTextnonl(cname), cname, db.colVC50, db.nn);
            cname = g.str(colNames.TCLocation);
            dt.AddEIcolsRow(TCLocation, db.n, g.colTextnonl(cname), cname, db.colVC50, db.nl);

            return dt;

        }

        /// <summary>
        /// Column flags are saved with the other values; a string saved without them loads them as
        /// true.
        /// </summary>
        public bool save(bool pIsManual)
        {
            isManual = pIsManual;
            string sql;

            try
            {
                sql = "";

                sql += g.val(vs.codeIN, codeIN);
                sql += g.val(vs.codeOUT, codeOUT);
                sql += g.val(vs.dateFormat, dateFormat);
                sql += g.val(vs.deleteFile, deleteFile);
                sql += g.val(vs.delim, delim);
                sql += g.val(vs.dir, dir);
                sql += g.val(vs.fileName, fileName);
                sql += g.val(vs.importAllTxt, importAllTxt);
                sql += g.val(colNames.UserID, UserID);
                sql += g.val(colNames.BadgeID, BadgeID);
                sql += g.val(colNames.TCTimeStamp, TCTimeStamp);
                sql += g.val(colNames.TCCode, TCCode);
                sql += g.val(colNames.TCLocation, TCLocation);

                // The preference string is written before the schedule and process record; a throw
                // from any of them is logged as ui or auto by pIsManual and gives false.
                p.set(prefString, sql);
                schs.save();
                proc.save(isManual);
                return true;
            }
            catch (Exception ex)
            {

                if (isManual)
                {
                    g.logIt(cG.sysLogType.err, cG.threadType.ui, "cNetImportTCFile", "save", ex.Message);
                }
                else
                {
                    g.logIt(cG.sysLogType.err, cG.threadType.auto, "cNetImportTCFile", "save", ex.Message);
                }
            }


            return false;
        }

        /// <summary>
        /// isManual stays true on this instance afterwards, so later process calls also bypass the
        /// schedule.
        /// </summary>
        public int processManual() { isManual = true; return process(); }

        //***************************
        // PROCESS
        //***************************
        public int process()
        {

            proc.timeSpanStart();

            dtNow = DateTime.Now;
            proc.dtProc = dtNow;

            try
            {
                // Only automatic runs with an enabled schedule are gated; outside the scheduled
                // time they end through exit0 without touching the directory.
                if (schs.ena && !isManual)
                {
                    if (!schs.isScheduleNow(true))
                    {
                        return exit0();
                    }
                }

                //--------------------------------
                // OK to process - update pref
                p.set(proc.pid + "." + cPref.gps.dtlast.ToString(), g.dtToS(dtNow));


                //--------------------------------
                // Check network
                List<string> files = new List<string>();

                try
                {

                    // A bare backslash is treated as no directory, and anything shorter than three
                    // characters is rejected before the existence check.
                    if (dir == "\\")
                    {
                        dir = "";
                    }
                    if (dir.Length < 3)
                    {
                        throw new Exception("Invalid Import Network Location: " + dir);
                    }

                    if (!g.dirExists(dir))
                    {
                        throw new Exception("Directory does not exist: " + dir);
                    }

                    //----------------------------------------
                    // build list of files to process
                    if (importAllTxt)
                    {
                        // importAllTxt takes every .txt file in dir and ignores fileName.
                        // Otherwise fileName must be valid, and the single file dir + fileName is
                        // used only if it exists.
                        foreach (string afile in g.FileNames(dir, "*.txt"))
                        {
                            files.Add(afile);
                        }
                    }
                    else
                    {
                        if (!g.isFileNameValid(fileName))
                        {
                            throw new Exception("Invalid Import File Name");
                        }

                        if (g.FileExists(dir + fileName ))
                        {
                            files.Add(dir + fileName );
                        }
                    }

                    // Having no files ends the run without saving the process record: a manual run
                    // returns -1 with msg set, and an automatic run returns 0.
                    if (files.Count < 1)
                    {
                        if (isManual)
                        {
                            msg = "No files to import";
                            return -1;
                        }

                        return 0;

                    }


                }
                catch (Exception ex)
                {

                    // Setup failures are rethrown with only their message, so the outer catch
                    // records them as the process status with a count of -1.
                    throw new Exception(ex.Message);
                }


                // The base of 2 covers timestamp and code. With UserID and BadgeID on and
                // TCLocation off, for example, a line needs 4 fields, so a 3-field line is
                // rejected by importLine.
                importColCount = 2;

                if (UserID) { importColCount++; }
                if (BadgeID) { importColCount++; }
                if (TCLocation) { importColCount++; }



                int cnt = 0; 

                foreach (string afile in files)
                {
                    bool isErr = false;
                    int cntInFile = 0; 
                    // cntInFile counts lines as they are read, so on error it is the number of the
                    // failing line, and on success the number of lines in the file.
                    foreach (string aline in g.FileReadAllLines(afile, cG.threadType.ui, this))
                    {
                        cntInFile++; 

                        // cnt keeps the lines imported before a failing line in the same file,
                        // since their records are already saved.
                        if (importLine(aline))
                        {
                            cnt++;
                        }
                        else
                        {

                            // RENAME IMPORT FILE TO .err
                            g.FileCopy(afile, afile + ".err", isManual ? cG.threadType.ui : cG.threadType.auto, this);
                            // The original is deleted after the copy, so the failed file survives
                            // only as afile.err and no longer matches a single-file import. The
                            // status is saved and logged twice, first with the error and then with
                            // the new name.
                            g.FileDelete(afile, isManual ? cG.threadType.ui : cG.threadType.auto, this);

                            proc.status = "Error in line " + cntInFile.ToString() + ", " + err;
                            proc.save(isManual);
                            logErr(prefString, proc.status);
                            proc.status = "Import file renamed to: " + afile + ".err";
                            proc.save(isManual);
                            logErr(prefString, proc.status);
                            isErr = true;
                            break;

                        }
                    }

                    if (isErr)
                    {
                        continue;
                    }

                    proc.status = "Imported Time Clock " + cntInFile.ToString() + " from file: " + afile;
                    proc.save(isManual);
                    logSys(prefString, proc.status);
                    proc.status = "";

                    if (deleteFile)
                    {
                        // A failed delete sets err and ends the whole run through exit0, which
                        // then returns -1 and leaves later files unprocessed.
                        if (!g.FileDelete(afile, isManual ? cG.threadType.ui : cG.threadType.auto, this))
                        {
                            err = "Unable to delete import file " + afile;
                            return exit0();
                        }
                    }
                    else
                    {
                        // Files are renamed with a yyMMdd stamp so they no longer match the import
                        // name. A second run on the same day with the same name gets a counter.
                        string newName = afile + "." + dtNow.ToString("yyMMdd") + ".imported";
                        // The counter starts at 1, so the first clash gives
                        // afile.<yyMMdd>.1.imported, the next .2, and so on.
                        int n = 1;
                        while (g.FileExists(newName))
                        {
                            newName = afile + "." + dtNow.ToString("yyMMdd") + "." + (n++).ToString() + ".imported";
                        }
                        if (!g.fileRename(afile, newName))
                        {
                            // A failed rename throws to the outer catch, which ends the run with
                            // count -1 even though this file's lines were saved.
                            throw new Exception("File rename failed " + afile + " -> " + newName);
                        }
                    }

                    cntInFile = 0;
                }


                proc.reccnt = cnt;
                proc.status = "Imported " + cnt.ToString() + " Time Clock from " + files.Count.ToString() + " files";


                proc.save(isManual);
                logSys(prefString, proc.status);

                return cnt;

            }
            catch (Exception ex)
            {
                proc.status = ex.Message;
                proc.reccnt = -1;
                proc.save(isManual);

            }

            return -1;

        }

        /// <summary>
        /// Used for runs that import nothing and sets the status to "No Updates". The result
        /// depends on err, which process does not reset, so any text already in err makes this
        /// return -1.
        /// </summary>
        private int exit0()
        {

            proc.reccnt = 0;
            proc.status = "No Updates";
            proc.save(isManual);

            return (err == "" ? 0 : -1);

        }


        private void logErr(string pEvent, string pValues)
        {
            g.logIt(cG.sysLogType.err, isManual ? cG.threadType.ui : cG.threadType.auto, "cNetImportTCFile", pEvent, pValues);
        }

        private void logSys(string pEvent, string pValues)
        {
            g.logIt(cG.sysLogType.sys, isManual ? cG.threadType.ui : cG.threadType.auto, "cNetImportTCFile", pEvent, pValues);
        }

        public bool importLine(string pLine)
        {

            try
            {

                tc = new cTXTC(ref g, ref db, ref p);



                tc.raw = pLine; 
                char delim2 = delim == "TSV" ? '\t' : ',';
                string[] vals = pLine.Split(delim2);

                // Too few fields throws, so the message, with the delimiters shown as |, is logged
                // in the catch and copied to err.
                if (vals.Length < importColCount)
                {
                    string cleanimportline = pLine.Replace(delim2, '|');
                    throw new Exception("Invalid import line with " + vals.Count().ToString() + " values(s)" + "\n\n" + "[" + cleanimportline + "]");

                }

                // The identifier is always the first field: a user id (mode 1) when UserID is on,
                // otherwise a badge id (mode 2). With both flags on, the second field is skipped.
                if (UserID)
                {
                    tc.op = new cOp(ref g, ref db, vals[0], 1);
                }
                else
                {
                    tc.op = new cOp(ref g, ref db, vals[0], 2);
                }


                if (tc.op.isUnknown)
                {
                    err = "Unknown ID: " + vals[0];
                    return false;
                }

                // The timestamp follows the identifier columns. With UserID and BadgeID both on,
                // ix is 2, so the timestamp is field 2 and the code is field 3.
                int ix = 0;
                ix += UserID ? 1 : 0;
                ix += BadgeID ? 1 : 0;

                tc.dt = g.sToDateTime(vals[ix], dateFormat); 

                // The timestamp must be after g.dtFirst, not past g.dtMax and not later than
                // g.dtNow; these cases return false with err set instead of throwing.
                if (tc.dt <= g.dtFirst || tc.dt > g.dtMax)
                {
                    err = "Invalid Date: " + vals[ix];
                    return false;
                }

                if (tc.dt > g.dtNow)
                {
                    err = "Invalid Date, Greater than now: " + vals[ix];
                    return false;
                }

                ix++;
                tc.code = vals[ix]; 

                tc.idsource = cG.idSrource.import;

                if (!tc.save()) { throw new Exception(tc.err); }

            }
            catch (Exception ex)
            {

                // Exceptions are logged here and turned into false with err set, so process only
                // ever sees a bool.
                g.logIt(cG.sysLogType.err, isManual ? cG.threadType.ui : cG.threadType.auto, this, prefString, ex.Message);
                err = ex.Message;
                return false;
            }

            return true;

        }

    }
}
