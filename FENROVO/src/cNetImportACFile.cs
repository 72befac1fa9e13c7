/*
 * Imports access-control events from delimited text files in a configured directory, and keeps its
 * settings in one preference string. get loads the settings and creates the proc and schs used
 * later, and save writes them back. process picks the file or files and counts the enabled columns
 * into importColCount. It then passes each line to importLine, which builds and saves a cTXAC. A
 * file with a bad line is copied aside as .err, its original deleted, and the rest of it skipped;
 * a fully imported file is deleted or renamed with an .imported suffix. debugCreteImportFile
 * writes a sample file in the layout importLine reads.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Windows.Forms;
namespace FENROVO
{
    public class cNetImportACFile
    {
        cG g;
        cDB db;
        cPref p;
        cCipher c;
        cTXAC ac;
        public DataSet.EIcolsDataTable dt;
        DateTime dtNow;
        /// <summary>
        /// "TSV" gives a tab; any other delim value, including an empty one, gives a comma.
        /// </summary>
        public string delimVal { get { return delim == "TSV" ? "\t" : ","; } }
        public cProc proc;
        public cSchedules schs;
        //------------------ properties
        public cG.eiType pid = cG.eiType.aif;
        public enum colNames { none, ACCode, ACLocation, ACTimeStamp, BadgeID, UserID }
        public string prefString = "ACImportFile";
        public enum vs { dateFormat, deleteFile, delim, dir,  fileName, fileNameStatic,importAllTxt }
        string vals = "";
        public string err = "";
        public string dir = "";
        public string delim = "TSV";
        public bool deleteFile = false;
        public bool importAllTxt = false;
        public string fileName = "";
        /// <summary>
        /// Used both to write time stamps in sample files and to parse them in importLine; get
        /// keeps this default when the stored value is blank.
        /// </summary>
        public string dateFormat = "yyyy/MM/dd HH:mm:ss";
        public string msg = "";

        //-------------------fields
        public bool UserID = true;
        public bool BadgeID = true;
        public bool ACTimeStamp = true;
        public bool ACCode = true;
        public bool ACLocation = true;
        bool isManual = false;

        /// <summary>
        /// Number of enabled columns, recomputed at each process run; importLine rejects any line
        /// that splits into fewer fields.
        /// </summary>
        int importColCount = 0;
        public cNetImportACFile(ref cG pG, ref cDB pDB, ref cPref pP)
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
                case colNames.ACCode: ACCode = pVal; break;
                case colNames.ACLocation: ACLocation = pVal; break;
                case colNames.ACTimeStamp: ACTimeStamp = pVal; break;
                case colNames.BadgeID: BadgeID = pVal; break;
                case colNames.UserID: UserID = pVal; break;
            }
            save(true);
        }
        /// <summary>
        /// Exact, case-sensitive match against the enum member names; anything else returns
        /// colNames.none.
        /// </summary>
        public colNames sToCN(string pColName)
        {
            if (pColName == colNames.ACCode.ToString()) return colNames.ACCode; 
            else if (pColName == colNames.ACLocation.ToString()) return colNames.ACLocation; 
            else if (pColName == colNames.ACTimeStamp.ToString()) return colNames.ACTimeStamp; 
            else if (pColName == colNames.BadgeID.ToString()) return colNames.BadgeID; 
            else if (pColName == colNames.UserID.ToString()) return colNames.UserID;
            else return colNames.none;
        }
        /// <summary>
        /// With no stored value every field keeps its default; the directory passes through
        /// g.dirFix, and each column toggle falls back to its current value.
        /// </summary>
        void get()
        {
            proc = new cProc(ref g, ref db, cG.eiType.aif);
            schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.acImportFile);
            vals = p.get(prefString);
            if (vals == "") return;

            dateFormat = g.getSNoBlank(vals, vs.dateFormat, dateFormat);
            deleteFile = g.getB(vals, vs.deleteFile);
            delim = g.getS(vals, vs.delim);
            dir = g.dirFix(g.getS(vals, vs.dir));
            fileName = g.getS(vals, vs.fileName);
            importAllTxt = g.getB(vals, vs.importAllTxt);
            ACCode= g.getB(vals, colNames .ACCode, ACCode);
            ACLocation= g.getB(vals, colNames .ACLocation, ACLocation);
            ACTimeStamp= g.getB(vals, colNames .ACTimeStamp, ACTimeStamp);
            BadgeID= g.getB(vals, colNames .BadgeID, BadgeID);
            UserID= g.getB(vals, colNames .UserID, UserID);
        }
        /// <summary>
        /// Rows are added in the order of a line's fields: UserID, BadgeID, ACTimeStamp,
        /// ACLocation, ACCode.
        /// </summary>
        public DataSet.EIcolsDataTable dtGet()
        {
            dt = new DataSet.EIcolsDataTable();

            string cn = "";
            cn = g.str(colNames.UserID);
            dt.AddEIcolsRow(UserID, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl);

            cn = g.str(colNames.BadgeID);
            dt.AddEIcolsRow(BadgeID, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl);

            cn = g.str(colNames.ACTimeStamp);
            dt.AddEIcolsRow(ACTimeStamp, db.y, g.colTextnonl(cn), cn, db.colDT, db.nn);

            cn = g.str(colNames.ACLocation);
            dt.AddEIcolsRow(ACLocation, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl);

            cn = g.str(colNames.ACCode);
            dt.AddEIcolsRow(ACCode, db.n, g.colTextnonl(cn), cn, db.colVC50, db.nl);
            return dt;
        }
        /// <summary>
        /// Writes every setting as one string under prefString, then saves the schedule and proc;
        /// any exception is logged and the method returns false.
        /// </summary>
        public bool save(bool pIsManual)
        {
            isManual = pIsManual;
            try
            {
                string v = "";
                v += g.val(vs.dateFormat, dateFormat);
                v += g.val(vs.deleteFile, deleteFile);
                v += g.val(vs.delim, delim);
                v += g.val(vs.dir, dir);
                v += g.val(vs.fileName, fileName);
                v += g.val(vs.importAllTxt, importAllTxt);
                v += g.val(colNames.ACCode, ACCode);
                v += g.val(colNames.ACLocation, ACLocation);
                v += g.val(colNames.ACTimeStamp, ACTimeStamp);
                v += g.val(colNames.BadgeID, BadgeID);
                v += g.val(colNames.UserID, UserID);

                p.set(prefString, v);
                schs.save();
                proc.save(isManual);
                return true;
            }
            catch (Exception e) { g.logIt(cG.sysLogType.err, isManual?cG.threadType.manual:cG.threadType.scheduler, "cNetImportACFile", "save", e.Message); }
            return false;
        }
        /// <summary>
        /// Needs at least one operator. It deletes any file at dir + fileName, then appends one
        /// line per operator with the enabled fields in import order. Each line's time stamp is now
        /// plus i minutes, and its code alternates "I" and "O"; e.g. the operator at index 3 gets
        /// now+3 minutes and "O". The trailing delimiter is trimmed from each line.
        /// </summary>
        public void debugCreteImportFile()
        {
            cOps ops = new cOps(ref g,ref db);
            if (ops.opIDs.Count <1)
            {
                g.mb("Create Operators First", "No Operators");
                return;
            }
            string impfile = dir + fileName;
            g.FileDelete(impfile, isManual?cG.threadType.manual:cG.threadType.scheduler,prefString );
            for (int i = 0; i < ops.opIDs.Count; i++)
            {
                string line = "";
                cOp op = new cOp(ref g,ref db,ops.opIDs[i],1);
                List<object> vals = new List<object>();
                vals.Add(i);
                if (UserID) line += op.id + delimVal;
                if (BadgeID) line += op.id2 + delimVal;
                if (ACTimeStamp) line += g.dtNow.AddMinutes(i).ToString(dateFormat) + delimVal;
                if (ACLocation) line +=  "import file" +  delimVal;
                if (ACCode) line += (i % 2 == 0 ? "I" : "O") + delimVal;
                g.FileAppendAllText(impfile, g.trimEnd(line, delimVal)  + g.crlf, isManual ? cG.threadType.manual : cG.threadType.scheduler, prefString);
            }
        }
        public int processManual()
        {
            isManual = true;
            return process();
        }
        public int process()
        {
            proc.timeSpanStart();
            dtNow = System.DateTime.Now;
            proc.dtProc = dtNow;
            List<string> files;
            try
            {
                // A scheduled run outside its schedule stops here; manual runs, and runs where
                // schs.ena is false, go on.
                if (schs.ena && !isManual && !schs.isScheduleNow(true)) return exit0();
                p.set(proc.pid + "." + cPref.gps.dtlast, g.dtToS(dtNow));
                files = new List<string>();
                try
                {
                    // A lone backslash is cleared so it fails the next check, as does any dir
                    // shorter than three characters.
                    if (dir == "\\") dir = "";
                    if (dir.Length < 3) throw new Exception("Invalid Import Network Location: " + dir);
                    if (!g.dirExists (dir)) throw new Exception("Directory does not exist: " + dir);
                    if (importAllTxt)
                    {
                        // In this mode fileName is ignored and every .txt file in dir is taken.
                        foreach (string f in g.FileNames (dir , "*.txt")) files.Add(f);
                    }
                    else
                    {
                        if (!g.isFileNameValid(fileName)) throw new Exception("Invalid Import File Name");
                        // A missing file is not an error; it only leaves the list empty.
                        if (g.FileExists (dir + fileName))    files.Add(dir + fileName);
                    }
                    // With nothing to read, a manual run sets msg and returns -1, while a
                    // scheduled run returns 0 without saving proc.
                    if (files.Count < 1)
                    {
                        if (isManual)
                        {
                            msg = "No files to import";
                            return -1;
                        }
                        else return 0;
                    }
                }
                catch (Exception e) { throw new Exception(e.Message); }
                //--------------processing
                importColCount = 0;
                // Each enabled column adds one required field; e.g. with all five on, a line needs
                // at least 5 fields.
                if (UserID) importColCount++;
                if (BadgeID) importColCount++;
                if (ACLocation) importColCount++;
                if (ACCode) importColCount++;
                if (ACTimeStamp) importColCount++;
                int TXcntTot = 0;
                // Each file is handled on its own, so a bad line in one file does not stop the
                // files after it.
                foreach (string fname in files)
                {
                    bool cancelNexLineRead = false;
                    int cntLine = 0;
                    foreach (string line in g.FileReadAllLines(fname, isManual ? cG.threadType.manual : cG.threadType.scheduler, this))
                    {
                        cntLine++;
                        if (importLine(line))
                        {
                            TXcntTot++;
                        }
                        else
                        {
                            //if error
                            g.FileCopy(fname, fname + ".err", (isManual ? cG.threadType.manual : cG.threadType.scheduler), this);
                            // The file has just been copied to fname.err; deleting the original
                            // keeps it from being read again. Lines before the bad one were
                            // already saved and counted in TXcntTot.
                            g.FileDelete(fname, (isManual ? cG.threadType.manual : cG.threadType.scheduler), this);
                            proc.status = "Error in line " + cntLine + ", " + err;
                            proc.save(isManual);
                            logErr(prefString, proc.status);
                            proc.status = "Import file renamed to: " + fname + ".err";
                            proc.save(isManual);
                            logErr(prefString, proc.status);
                            cancelNexLineRead = true;
                            break;
                        }
                    }
                    // A failed file skips the delete or rename below and the loop moves on to the
                    // next file.
                    if (cancelNexLineRead) continue;
                        // Here cntLine equals the number of lines saved from this file, since
                        // every line read succeeded.
                        proc.status = "Imported Access Control " + cntLine + " from file: " + fname;
                        proc.save(isManual);
                        logSys(prefString, proc.status);
                        proc.status = "";
                        if (deleteFile)
                        {
                            // If the delete fails the run stops at once through exit0 with err
                            // set, so it returns -1 and later files are left for another run.
                            if (!g.FileDelete(fname, (isManual ? cG.threadType.manual : cG.threadType.scheduler), this))
                            {
                                err = "Unable to delete import file " + fname;
                                return exit0();
                            }
                        }
                        else {
                            // e.g. data.txt becomes data.txt.<yyMMdd>.imported, or
                            // data.txt.<yyMMdd>.1.imported, then .2 and so on, when the earlier
                            // names already exist.
                            string renameTo = fname + "." + dtNow.ToString("yyMMdd")+ ".imported";
                            for (int n = 1; g.FileExists(renameTo); n++) renameTo = fname + "." + dtNow.ToString("yyMMdd") + "." + n + ".imported";
                            if (!g.fileRename(fname, renameTo)) throw new Exception("File rename failed " + fname+" -> "+renameTo);
                        }
                        cntLine = 0;
                }
                // TXcntTot counts saved lines across all files, including lines saved from files
                // that later failed.
                proc.reccnt = TXcntTot;
                proc.status = "Imported " + TXcntTot + " Access Control from " + files.Count + " files";
                proc.save(isManual);
                logSys(prefString, proc.status);
                return TXcntTot;
            }
            catch (Exception e)
            {
                // Any exception, including the directory and file-name checks, ends the run here
                // with reccnt -1.
                proc.status = e.Message;
                proc.reccnt = -1;
                proc.save(isManual);
            }
            return -1;
        }

        /// <summary>
        /// Records no updates on proc and returns 0, or -1 when err holds text such as a failed
        /// delete.
        /// </summary>
        int exit0()
        {
            proc.reccnt = 0;
            proc.status = "No Updates";
            proc.save(isManual);
            return err == "" ? 0 : -1;
        }
        void logErr(string pEvent, string pValues)
        {
            g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manual : cG.threadType.scheduler, "cNetImportACFile", pEvent, pValues);
        }
        void logSys(string pEvent, string pValues)
        {
            g.logIt(cG.sysLogType.sys, isManual ? cG.threadType.manual : cG.threadType.scheduler, "cNetImportACFile", pEvent, pValues);
        }

        /// <summary>
        /// Builds a new cTXAC for each line and keeps the raw line on it. It returns false with err
        /// set when the operator is unknown or the date is out of range. Any other failure is
        /// caught, logged and stored in err.
        /// </summary>
        public bool importLine(string pLine)
        {
            try
            {
                ac = new cTXAC(ref g, ref db, ref p);
                ac.raw = pLine;
                char delim = this.delim == "TSV" ? '\t' : ',';
                string[] lineSplit = pLine.Split(delim);
                // e.g. with all five columns on, "a,b" split on commas gives 2 values, fewer than
                // 5, and the message shows the line as [a|b].
                if (lineSplit.Length < importColCount) {
                    string pLine2 = pLine.Replace(delim, '|');
                    throw new Exception("Invalid import line with " +lineSplit.Count() + " values(s)" +"\n\n["+pLine2+"]");
                }
                // The first field is read as the UserID when that column is on, and otherwise as a
                // BadgeID; with both on, the second field is not used.
                if (UserID) ac.op = new cOp(ref g, ref db, lineSplit[0], 1);
                else ac.op = new cOp(ref g, ref db, lineSplit[0], 2);
                if (ac.op.isUnknown) { err = "Unknown ID: " + lineSplit[0]; return false; }
                int i;
                i = 0;
                // The time stamp follows the ID fields, so its index is the count of enabled ID
                // columns; e.g. with all on, a tab line "U12, B7, time, Door, I" gives i = 2 for
                // the time, 3 for "Door" and 4 for "I".
                i += UserID ? 1 : 0;
                i += BadgeID ? 1 : 0;
                ac.dt = g.sToDateTime(lineSplit[i], dateFormat);
                // A date is accepted only when it is after g.dtFirst, not after g.dtMax and not
                // after now.
                if (ac.dt <= g.dtFirst || ac.dt > g.dtMax) { err = "Invalid Date: " + lineSplit[i]; return false; }
                if (ac.dt > g.dtNow) { err = "Invalid Date, Greater than now: " + lineSplit[i]; return false; }
                ac.sl = new cSmartLog(ref g, ref db, ref p);
                // Location is "ACImport" when that column is off, and otherwise the next field.
                ac.sl.loc = "ACImport";
                if (ACLocation) { i++; ac.sl.loc = lineSplit[i]; }
                if (ACCode){ i++;  ac.code = lineSplit[i];}
                ac.idsource = cG.idSrource.import;
                // A failed save throws, so its message is logged in the catch below and returned
                // through err.
                if (!ac.save()) throw new Exception(ac.err);
            }
            catch (Exception e)
            {
                g.logIt(cG.sysLogType.err, isManual?cG.threadType.manual:cG.threadType.scheduler,this , prefString, e.Message );
                err = e.Message; return false;
            }
            return true;
        }
    }
}
