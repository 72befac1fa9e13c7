/*
 * Publishes operator test status to a network folder for a separate remote status application.
 * Settings live in one text entry fetched via p, as name=value pairs keyed by the valType member
 * names. process() is the entry point. It checks that the process is enabled, that the folders
 * exist and that the refresh interval has passed. It then regenerates the filter, options and log
 * files only when their source data changed since the last sync or the file is missing, and
 * finally pushes the viewer executable and help PDF. The three file writers share the dat, line
 * and val scratch fields and report failures through proc.status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public class cNetAppOpStatus
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cCipher c;
        /// <summary>
        /// Passed to proc.saveWithError when process() fails; the cProc is built with the same
        /// cG.eiType.appRS value.
        /// </summary>
        public cG.eiType pid = cG.eiType.appRS;
        public cProc proc;
        private DateTime dtNow;
        private DateTime dtLast;
        /// <summary>
        /// Key under which get() and save() store all settings via p, and the tag passed to each
        /// file write.
        /// </summary>
        private string prefString = "NetStatus";
        private string appExe = "FENROVO_RemoteStatus.exe";
        /// <summary>
        /// Raw settings text last loaded by get(), e.g. "refreshFreq=2,historyDays=7," in the order
        /// save() writes it.
        /// </summary>
        public string vals = "";
        public string dirNet = "";
        public string language = "English";
        /// <summary>
        /// Selects the automatic run interval in process(): 0 turns automatic runs off, 1, 2 and 3
        /// mean 15, 30 and 60 minutes, and any other value applies no interval.
        /// </summary>
        public int refreshFreq = 4;
        /// <summary>
        /// When false, fileLog() adds a placeholder row for each operator with no log rows in the
        /// history window.
        /// </summary>
        public bool excludeNeverTestedOperators = true;
        public bool excludeUnknownIDs = true;
        public bool excludeOperatorIDs = false;
        public bool excludeTestIDs = false;
        public bool leaveEdit = false;
        /// <summary>
        /// Width in days of the log window fileLog() exports, counted back from the current time.
        /// </summary>
        public int historyDays = 7;
        /// <summary>
        /// Rows loaded by the latest fileLog(); process() resets it each run, so its row count is
        /// what process() returns.
        /// </summary>
        public DataSet.txESDDataTable dtLog = new DataSet.txESDDataTable();
        /// <summary>
        /// Scratch buffers shared by fileFilters(), fileOptions() and fileLog(); each clears them
        /// before building its text, so overlapping calls on one instance would mix their output.
        /// </summary>
        private string dat = "";
        private string line = "";
        private string val = "";
        /// <summary>
        /// Minutes between automatic runs, derived from refreshFreq in process().
        /// </summary>
        private int min = 0;
        /// <summary>
        /// True only while processManual() runs; it lifts the interval check, forces options
        /// regeneration and selects cG.threadType.thread instead of ui for file and log calls.
        /// </summary>
        bool isManual = false;
        /// <summary>
        /// Member names double as keys in the stored settings text, the options file and p entries,
        /// so renaming a member changes the key written and read.
        /// </summary>
        enum valType
        {
            dir,
            dt,
            g1,
            g2,
            excludeNeverTestedOperators,
            excludeOperatorIDs,
            excludeTestIDs,
            excludeUnknownIDs,
            historyDays,
            language,
            NetStatusLastLogSync,
            NetStatusLastPrefSync,
            NetStatusLastPrefUpdate,
            refreshFreq
        }

        /// <summary>
        /// Builds the cProc and loads the stored settings at once, so the fields hold saved values
        /// before any call to process().
        /// </summary>
        public cNetAppOpStatus(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            c = new cCipher();
            p = pP;
            proc = new cProc(ref g, ref db, cG.eiType.appRS);
            get();
        }
        /// <summary>
        /// Parses the stored settings into the fields; when nothing is stored, the field defaults
        /// above stay in effect.
        /// </summary>
        public void get()
        {
            vals = p.get(prefString);
            if (vals != "")
            {
                dirNet = g.dirFix(g.getS(vals, valType.dir));
                if (dirNet != "")
                {
                    dirNet = g.dirFix(dirNet);
                }
                refreshFreq = g.getI(vals, valType.refreshFreq);
                excludeNeverTestedOperators = g.getB(vals, valType.excludeNeverTestedOperators);
                excludeUnknownIDs = g.getB(vals, valType.excludeUnknownIDs);
                excludeTestIDs = g.getB(vals, valType.excludeTestIDs);
                excludeOperatorIDs = g.getB(vals, valType.excludeOperatorIDs);
                historyDays= g.getI(vals, valType.historyDays);
                language = g.getS(vals, valType.language);
            }
        }
        /// <summary>
        /// Serializes the settings as name=value, pairs and stores them, then stamps
        /// NetStatusLastPrefUpdate with the current time; process() compares that stamp with
        /// NetStatusLastPrefSync, so a save causes the options file to be rewritten on the next
        /// run.
        /// </summary>
        public void save()
        {
            string v = "";
            v += getVal(valType.dir, g.dirFix(dirNet));
            v += getVal(valType.refreshFreq, refreshFreq);
            v += getVal(valType.excludeNeverTestedOperators, excludeNeverTestedOperators);
            v += getVal(valType.excludeTestIDs, excludeTestIDs);
            v += getVal(valType.excludeOperatorIDs, excludeOperatorIDs);
            v += getVal(valType.excludeUnknownIDs, excludeUnknownIDs);
            v += getVal(valType.historyDays, historyDays);
            v += getVal(valType.language, language);
            p.set(prefString, v);
            p.setDT(valType.NetStatusLastPrefUpdate,DateTime.Now);
            proc.save(isManual);
        }
        /// <summary>
        /// Formats one settings entry, e.g. refreshFreq and 2 give "refreshFreq=2,"; the trailing
        /// comma stays in the stored text.
        /// </summary>
        private string getVal(object pName, object pValue)
        {
            return pName.ToString() + "=" + pValue.ToString() + ",";
        }
        /// <summary>
        /// Every generated file path is built from dirNet, so changing dirNet redirects all output.
        /// </summary>
        private string fileFilter
        {
            get { return g.dirFix(dirNet) + "FENROVO_RemoteStatus.fltr"; }
        }
        /// <summary>
        /// Each department, shift, group1 and group2 name is prefixed d=, s=, 1= or 2=, joined with
        /// '|', and the final '|' is trimmed before the text goes through c._enc. For example,
        /// departments A and B plus shift Day give "d=A|d=B|s=Day". Any failure returns false with
        /// an Error: message in proc.status.
        /// </summary>
        public Boolean fileFilters()
        {
            try
            {
                dat = ""; line = ""; val = "";
                foreach (string d in new cDepts(ref g, ref db).names) { dat += "d=" + d + "|"; }
                foreach (string d in new cShifts(ref g, ref db).names) { dat += "s=" + d + "|"; }
                foreach (string d in new cGroup1s(ref g, ref db).names) { dat += "1=" + d + "|"; }
                foreach (string d in new cGroup2s(ref g, ref db).names) { dat += "2=" + d + "|"; }
                // The old file is removed first; a failed delete aborts before anything is
                // written.
                if (!g.FileDelete(fileFilter, isManual ? cG.threadType.thread : cG.threadType.ui, this)) { throw new Exception("Unable to delete file: " + fileFilter); }
                if (!g.FileWriteAllText(
                    fileFilter,
                    c._enc(g.trimEndChar(dat, "|")),
                    isManual ? cG.threadType.thread : cG.threadType.ui,
                    prefString))
                { throw new Exception("Unable to create file: " + fileFilter); }
            }
            catch (Exception ex)
            {
                // process() rethrows this status text, so the message reaches proc.saveWithError.
                proc.status = "Error:cNetStatus:fileFilter:" + ex.Message; return false;
            }
            return true;
        }
        private string fileOpt
        {
            get { return g.dirFix(dirNet)+"FENROVO_RemoteStatus.opt"; }
        }
        /// <summary>
        /// Writes the current time, p.g1, p.g2 and the filter settings as name=value entries
        /// separated by '|', passed through c._enc.
        /// </summary>
        public Boolean fileOptions()
        {
            try
            {
                dat = ""; line = ""; val = "";
                dat += pv(valType.dt, DateTime.Now);
                dat += pv(valType.g1, p.g1);
                dat += pv(valType.g2, p.g2);
                dat += pv(valType.excludeOperatorIDs, excludeOperatorIDs);
                dat += pv(valType.excludeTestIDs, excludeTestIDs);
                dat += pv(valType.language, language);
                dat += pv(valType.historyDays,historyDays);
                dat += pv(valType.excludeNeverTestedOperators, excludeNeverTestedOperators);
                dat += pv(valType.excludeUnknownIDs, excludeUnknownIDs);
                if (!g.FileDelete(fileOpt, isManual ? cG.threadType.thread : cG.threadType.ui, this)) { throw new Exception("Unable to delete file: " + fileOpt); }
                if (
                    !g.FileWriteAllText(
                        fileOpt,
                        c._enc(g.trimEndChar(dat, "|")),
                        isManual ? cG.threadType.thread : cG.threadType.ui,
                        prefString)
                    )
                { throw new Exception("Unable to create file: " + fileOpt); }
                // When g.appDev is set, a readable copy with one entry per line is also written
                // beside the file, with .txt appended.
                if (g.appDev)
                {
                    if (!g.FileDelete(fileOpt + ".txt", isManual ? cG.threadType.thread : cG.threadType.ui, this)) { throw new Exception("Unable to delete file: " + fileOpt); }
                    if (
                        !g.FileWriteAllText
                        (
                            fileOpt+".txt",
                            g.trimEndChar(dat, g.crlf).Replace("|", g.crlf),
                            isManual ? cG.threadType.thread : cG.threadType.ui,
                            prefString
                        )
                    )
                    { throw new Exception("Unable to create file: " + fileOpt); }
                }
            }
            catch (Exception ex)
            {
                 proc.status = "Error:cNetStatus:fileOptions:" + ex.Message; return false;
            }
            return true;
        }
        /// <summary>
        /// Same as getVal but ends the entry with '|', the separator used in the generated files,
        /// e.g. "historyDays=7|".
        /// </summary>
        private string pv(Object pPref,Object pVal)
        {
            return pPref.ToString() + "=" + pVal.ToString() + "|";
        }
        private string fileDat
        {
            get { return g.dirFix(dirNet)+"FENROVO_RemoteStatus_ESDLOG.dat"; }
        }
        /// <summary>
        /// Exports recent test log rows to the .dat file: each row's column values are joined by
        /// ',', rows are joined by '|', and the whole text goes through c._enc. Settings are
        /// reloaded first so the window and exclusion flag match what is stored. proc.reccnt counts
        /// every row written, placeholders included.
        /// </summary>
        public Boolean fileLog()
        {
            try
            {
                get();
                // Example: with historyDays 7 and now at noon on the 10th, only rows with dt after
                // noon on the 3rd are loaded.
                DateTime days = DateTime.Now.AddDays(0-historyDays); //Refresh historyDays

                dtLog = new DataSet.txESDDataTable();
                System.Data.Common.DbDataAdapter da = db.getDA("select * from tsd_logESD where dt > @dt");
                // The cutoff is bound as a parameter rather than formatted into the SQL text.
                System.Data.Common.DbParameter prm = da.SelectCommand.CreateParameter();
                prm.ParameterName = "@dt";
                prm.Value = days;
                da.SelectCommand.Parameters.Add(prm);
                da.Fill(dtLog); // load log

                g.FileDelete(fileDat, isManual ? cG.threadType.thread : cG.threadType.ui, this);
                line = ""; dat = ""; val = "";
                proc.reccnt = 0;
                List<string> opids = new List<string>();
                foreach (DataSet.txESDRow row in dtLog.Rows) // get tsd_logESD
                {
                    line = "";
                    for (int i = 0; i < row.ItemArray.Length; i++)
                    {
                        // A DBNull value converts to an empty string through ToString, so empty
                        // columns keep their position.
                        val = row.ItemArray[i] == null ? "" : row.ItemArray[i].ToString();
                        
                        // Commas inside a value become '-' so they cannot be read as field
                        // separators, e.g. "Smith, J" is written as "Smith- J".
                        line += val.Replace(',', '-') + ",";                        
                    }
                    // Operator ids seen in the window, used below to find operators with no recent
                    // tests.
                    opids.Add(row.opid); //save and compare
                    dat += g.trimEndChar(line, ",")+"|";
                    proc.reccnt += 1;
                }
                // Placeholder rows go into a separate table, so they add to proc.reccnt but not to
                // dtLog.Rows.Count.
                if (excludeNeverTestedOperators == false) // If false then add tsd_operators missing from tsd_logESD
                {
                    DataSet.txESDDataTable ds = new DataSet.txESDDataTable();
                    // A single template row with g.dtFirst dates and overall result "N"; the loop
                    // overwrites its fields for each missing operator and serializes it at once,
                    // so only its text is kept.
                    ds.AddtxESDRow(
                        g.dtFirst,"","","","","","N",g.dtFirst,"", //dt
                        false,0,"","","","","","","","","",//auto
                        "",false,g.dtFirst,"","","","","","","","","","","","","",""//info
                    );
                    
                    foreach (cOp op in new cOps(ref g, ref db).ops())
                    {
                        // Matching is by op.id against opid, so an operator whose tests all fall
                        // outside the window also gets a placeholder.
                        if (opids.Contains(op.id) == false)
                        {
                            DataSet.txESDRow nrow = ds[0];
                            nrow.cert = op.cert;
                            nrow.dept = op.dept;
                            nrow.fn = op.fn;
                            nrow.g1 = op.g1;
                            nrow.g2 = op.g2;
                            nrow.ln = op.ln;
                            nrow.mn = op.mn;
                            nrow.opid = op.id;
                            nrow.opid2 = op.id2;
                            nrow.periodic = op.periodic;
                            nrow.req = op.req;
                            nrow.retest = op.retest;
                            nrow.shift = op.shift;
                            nrow.smock = op.smock;
                            nrow.txid = 0;
                            nrow.al = "";
                            nrow.ar = "";
                            nrow.aw1 = "";
                            nrow.aw2 = "";
                            nrow.color = "";
                            nrow.dt = g.dtFirst;
                            nrow.dtexp = g.dtFirst;
                            nrow.file = "";
                            nrow.idsource = "";
                            nrow.ip = "";
                            nrow.loc = "";
                            nrow.pfl = "";
                            nrow.pfoverall = "N";
                            nrow.pfr = "";
                            nrow.pfw1 = "";
                            nrow.pfw2 = "";
                            nrow.raw = "";
                            nrow.rh = "";
                            nrow.txid = 0;
                            
                            line = "";
                            for (int i = 0; i < nrow.ItemArray.Length; i++)
                            {
                                val = nrow.ItemArray[i] == null ? "" : nrow.ItemArray[i].ToString();
                                line += val.Replace(',', '-') + ",";
                            }
                            dat += g.trimEndChar(line, ",") + "|";
                            proc.reccnt += 1;
                        }
                    }
                }
                
                if (
                    !g.FileWriteAllText(
                        fileDat,
                        c._enc(g.trimEndChar(dat, "|")),
                        isManual ? cG.threadType.thread : cG.threadType.ui,
                        prefString)
                    )
                { throw new Exception("Unable to write to file: " + fileDat); }
            }
            catch (Exception ex)
            {
                proc.status = "Error:cNetStatus:fileLog:" + ex.Message; return false;
            }
            return true;
        }
        /// <summary>
        /// Builds the same comma-to-dash field text as fileLog(), but keeps the trailing comma.
        /// </summary>
        private string roToString(DataSet.txESDRow pRow)
        {
            string doneVal = "";
            string doneOut = "";
            for (int i = 0; i < pRow.ItemArray.Length; i++)
            {
                doneVal = pRow.ItemArray[i] == null ? "" : pRow.ItemArray[i].ToString();
                doneOut += doneVal.Replace(',', '-') + ",";
            }
            return doneOut;
        }
        public bool fileOpStatus()
        {
            return true;
        }
        public bool fileAttend()
        {
            return true;
        }
        /// <summary>
        /// Runs process() as a manual refresh, with the interval check skipped and options always
        /// rewritten. NetStatusLastLogSync and the proc.pid.txLast entry are cleared first. The
        /// finally block restores isManual even when process() throws.
        /// </summary>
        public int processManual()
        {
            isManual = true;
            p.set(proc.pid + ".txLast", "");
            p.set(valType.NetStatusLastLogSync, "");
            try { return process(); }
            finally { isManual = false; }
        }
        /// <summary>
        /// Returns -1 after an exception, which is recorded through proc.saveWithError. It returns
        /// 0 when the process is disabled, a folder is missing, automatic runs are off or the
        /// interval has not passed. Otherwise it returns the number of log rows loaded this run,
        /// which is 0 when the log file was not regenerated.
        /// </summary>
        public int process()
        {
            try
            {
                if (proc.ena)
                {
                    // A missing network folder disables the process and saves that state, so later
                    // runs return 0 until it is re-enabled.
                    if (!g.dirExists(dirNet))
                    {
                        proc.ena = false;
                        proc.status = ToString() + ": Invalid network location: " + dirNet;
                        proc.save(isManual);
                        return 0; //terminate this process
                    }
                    if (!g.dirExists(g.appPathNetStatus))
                    {
                        proc.ena = false;
                        proc.save(isManual);
                        proc.ena = false;
                        proc.status = ToString() + ": Network Operator Status folder does not exist, Reinstall TEAM6 to restore this folder:\n\n" + g.appPathNetStatus;
                        proc.save(isManual);
                        return 0; //terminate this process
                    }
                    proc.status = "";
                    dtNow = DateTime.Now;
                    proc.dtProc = dtNow;
                    // Automatic runs check the interval; manual runs go straight to the sync
                    // steps.
                    if (isManual == false)  //manually refreshed dont limit
                    {
                        switch (refreshFreq)
                        {
                            case 0:
                                // Returns before any proc.save, so an off setting leaves the
                                // previous status untouched.
                                return 0; //no refresh freq reload enabled
                            case 1:
                                min = 15; //15
                                break;
                            case 2:
                                min = 30; //30
                                break;
                            case 3:
                                min = 60; //60
                                break;
                            default:
                                min = 0; //1 (dev only)
                                break;
                        }
                        if (min > 0)
                        {
                            dtLast = p.getDT(proc.pid + "." + cPref.gps.dtlast.ToString());
                            // Example: with refreshFreq 2, a last run at 10:00 and now 10:20,
                            // 10:30 is later than 10:20, so the run stops with "No Updates".
                            if (dtLast.AddMinutes(min) > dtNow)
                            {
                                return exit0();
                            }                        
                        }
                    }

                    // The run time is stored before any file work, so a run that fails later still
                    // counts toward the interval.
                    p.set(proc.pid + "." + cPref.gps.dtlast.ToString(), g.dtToS(dtNow));
                    if (!g.dirExists(dirNet)) { throw new Exception("cNetStatus: Invalid network location: " + dirNet); }

                    //determine file types that need updating
                    dtLog = new DataSet.txESDDataTable();
                    // dtLastTest becomes the newest change time across departments, shifts and
                    // both groups.
                    DateTime dtLastTest = g.dtFirst;

                    DateTime dtLastDepts = p.lastUpdateGet(cPref.lastUpdateType.dept);
                    DateTime dtLastShifts = p.lastUpdateGet(cPref.lastUpdateType.shift);
                    DateTime dtLastGroup1s = p.lastUpdateGet(cPref.lastUpdateType.group1);
                    DateTime dtLastGroup2s = p.lastUpdateGet(cPref.lastUpdateType.group2);
                    if (dtLastTest < dtLastDepts) { dtLastTest = dtLastDepts; }
                    if (dtLastTest < dtLastShifts) { dtLastTest = dtLastShifts; }
                    if (dtLastTest < dtLastGroup1s) { dtLastTest = dtLastGroup1s; }
                    if (dtLastTest < dtLastGroup2s) { dtLastTest = dtLastGroup2s; }

                    DateTime dtLastSyncFilter = p.getDT(cPref.gps.lastNetStatusFilterSync);

                    // If none of the four has a recorded change, the current time is used; it is
                    // later than any filter sync stored by an earlier run, so such runs rewrite
                    // the filter file.
                    if (dtLastTest <= g.dtFirst) { dtLastTest = dtNow; }

                    if ((dtLastSyncFilter < dtLastTest) || (!g.FileExists(fileFilter)))
                    {
                        if (fileFilters()) { proc.status += "Filters Reloaded,"; }
                        else { throw new Exception(proc.status); }
                        // The sync time is recorded only after a successful write; a failure
                        // throws first, so the next run retries.
                        p.setDT(cPref.gps.lastNetStatusFilterSync, DateTime.Now);
                    }

                    DateTime dtLastPrefUpdate = p.getDT(valType.NetStatusLastPrefUpdate, DateTime.Now);
                    DateTime dtLastPrefSync = p.getDT(valType.NetStatusLastPrefSync);
                    if ((dtLastPrefSync < dtLastPrefUpdate) || (!g.FileExists(fileOpt)) || (isManual == true))
                    {
                        if (fileOptions()) { proc.status += "Options Reloaded,"; }
                        else { throw new Exception(proc.status); }
                        p.setDT(valType.NetStatusLastPrefSync, DateTime.Now);
                    }

                    DateTime dtLastLogUpdate = p.getDT(valType.NetStatusLastLogSync);
                    //acquire latest log tx date
                    Object obj=db.sel("select max(dt) from tsd_logESD");
                    // An empty result text maps to g.dtFirst; otherwise the newest log time is
                    // parsed.
                    DateTime y = obj.ToString()==""?g.dtFirst:DateTime.Parse(obj.ToString());

                    if ((y > dtLastLogUpdate) || (!g.FileExists(fileDat)))
                    {
                        if (fileLog())
                        { proc.status += "ESD Test Log Reloaded ( " + dtLog.Rows.Count.ToString() + " transactions ),"; }
                        else { throw new Exception(proc.status); }
                        // The stored marker is the newest log time, not the clock, so the file is
                        // regenerated only when a newer log row appears or the file is missing.
                        p.setDT(valType.NetStatusLastLogSync, y);
                    }

                    // Pushes the viewer executable from the local RS folder to the network folder;
                    // a false result carries its reason in proc.status.
                    if (g.reloadApp(ref p, ref proc.status, g.appPath + "RS\\"+appExe, dirNet + appExe,ToString()) == false) 
                        { throw new Exception(proc.status); }

                    string helpFile = "TEAM6OperatorStatusApplication.pdf";
                    string appPathSource = g.appPath + "RS\\";
                    string helpFileSource = appPathSource + helpFile;
                    // A missing local help file aborts the run, even though the data files were
                    // already written.
                    if (!g.FileExists(helpFileSource)) { throw new Exception("unable to locate help file: " + helpFileSource); }
                    g.FileCopy(helpFileSource, dirNet + helpFile, cG.threadType.ui,"cNetStatus:process");

                    // Status holds the list of what was reloaded, e.g. "Filters Reloaded,Options
                    // Reloaded,"; it is logged only when something was reloaded.
                    proc.save(isManual);
                    if (proc.status != "") { g.logIt(cG.sysLogType.sys,isManual ? cG.threadType.thread : cG.threadType.ui, this,"process",proc.status); }
                    return dtLog.Rows.Count;
                }
                return 0;
            }
            catch (Exception ex)
            {
                proc.saveWithError(pid,isManual, dirNet, ex.Message); 
            }
            return -1;
        }
        /// <summary>
        /// Used when the interval has not passed: records zero records and a "No Updates" status.
        /// </summary>
        private int exit0(){
            proc.reccnt = 0;
            proc.status = "No Updates";
            proc.save(isManual);
            return 0;
        }
        /// <summary>
        /// Clears the shown folder, disables the process and persists an empty folder via save(),
        /// which also restamps NetStatusLastPrefUpdate.
        /// </summary>
        public void disable(Label pDirLabel)
        {
            pDirLabel.Text = "";
            proc.ena = false;
            dirNet ="";
            save();
        }
    }
}
