/*
 * Keeps operator administration data in step between the local database and a network folder
 * shared with a remote admin application. Settings are held in one comma-separated name=value
 * preference: get loads them into the public fields, and save writes them back. process runs one
 * sync cycle. It imports request files dropped in the network folder, rebuilds the encrypted
 * options and operators files when stored timestamps show they are stale, copies them to the
 * network, then handles leave types. All methods share dirNet, proc (its status text builds up and
 * reccnt counts records) and isManual, which picks the thread type passed to every file operation.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;

namespace FENROVO
{
    public class cNetAppOpAdmin
    {
        /// <summary>
        /// The member names are the keys, written with ToString, in both the preference string and
        /// the options file. Renaming a member changes the key, so values already saved under the
        /// old name would no longer be found.
        /// </summary>
        public enum valType
        {
            //The values stored in NetAdmin prefences in the format<valueName>=<value>,<valueName>=<value>...
            allowDeleteOp,
            allowModifyOp,
            allowNewOp,
            allowNewDept,
            allowNewShift,
            allowNewG1,
            allowNewG2,
            allowLeaveEdit,
            depts,
            dir,                //directory of the network application where files are updated
            dt,
            g1,
            g1s,
            g2,
            g2s,
            language,
            opdefaults,
            shifts,
            smscarriers,
            timeout             //= the default in seconds, that FENROVO_RemoteAdmin will wait for the network application to respond
        }
        /// <summary>
        /// Passed to proc.saveWithError when process fails; proc itself is built with the same
        /// cG.eiType.appRA.
        /// </summary>
        public cG.eiType pid = cG.eiType.appRA;
        private cG g;
        private cDB db;
        private cPref p;
        private cCipher c;
        private cOpDefaults ods;
        /// <summary>
        /// Also passed as the tag on file writes and copies, and used as the prefix of proc.status
        /// when fileOptions fails.
        /// </summary>
        private string prefString = "NetAdmin";       //preference key string for the values  we will be saving
        private string appExe = "FENROVO_RemoteAdmin.exe";
        public cProc proc;
        public bool opUpdate = false;
        /// <summary>
        /// Set at the start of every process run and copied into proc.dtProc.
        /// </summary>
        private DateTime dtNow;

        //Preference Varriables
        public string vals = "";
        public string dirNet = "";
        public string language = "English";
        /// <summary>
        /// Written to both the preference string and the options file.
        /// </summary>
        public int timeout = 2;
        public bool allowDeleteOp = true;
        public bool allowNewOp = true;
        public bool allowModifyOp = true;
        public bool allowNewDept = false;
        public bool allowNewShift = false;
        public bool allowNewG1 = false;
        public bool allowNewG2 = false;
        public bool allowLeaveEdit = false;
        /// <summary>
        /// Options payload assembled by fileOptions; process declares its own local dat that hides
        /// this field inside its loop.
        /// </summary>
        string dat = "";
        /// <summary>
        /// Set by processManual; when true, file operations are tagged cG.threadType.ui instead of
        /// filewatcher, and proc.save receives it.
        /// </summary>
        bool isManual = false;
        //File Varriables
        private string fileOpt = "FENROVO_RemoteAdmin.opt";

        /// <summary>
        /// Calls get, so proc exists and the settings are loaded before any other method runs.
        /// </summary>
        public cNetAppOpAdmin(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            p = pP;
            db = pDB;
            c = new cCipher();
            get();
        }
        /// <summary>
        /// Creates a new cProc on every call, so status and reccnt from an earlier proc are
        /// dropped. Each getB/getI passes the field's current value as the fallback, so a missing
        /// key keeps it. For example, vals "dir=X,timeout=5," sets timeout to 5 and leaves
        /// allowDeleteOp true.
        /// </summary>
        public void get()
        {
            proc = new cProc(ref g, ref db, cG.eiType.appRA);
            vals = p.get(prefString);
            // proc is already created at this point, so an empty preference still leaves a usable
            // proc.
            if (vals == "") return;
            // dir has no fallback; the value read is normalized by g.dirFix.
            dirNet = g.dirFix(g.getS(vals, valType.dir));
            allowDeleteOp = g.getB(vals, valType.allowDeleteOp, allowDeleteOp);
            allowNewOp = g.getB(vals, valType.allowNewOp, allowNewOp);
            allowModifyOp = g.getB(vals, valType.allowModifyOp, allowModifyOp);
            allowNewDept = g.getB(vals, valType.allowNewDept, allowNewDept);
            allowNewShift = g.getB(vals, valType.allowNewShift, allowNewShift);
            allowNewG1 = g.getB(vals, valType.allowNewG1, allowNewG1);
            allowNewG2 = g.getB(vals, valType.allowNewG2, allowNewG2);
            allowLeaveEdit = g.getB(vals, valType.allowLeaveEdit, allowLeaveEdit);
            timeout = g.getI(vals, valType.timeout, timeout);
        }

        /// <summary>
        /// Writes the same keys get reads, as name=value, pairs. Bools give "True"/"False", e.g.
        /// "dir=X,timeout=2,allowDeleteOp=True,...". proc.save then persists proc's own state.
        /// </summary>
        public void save(bool pIsManual)
        {
            bool xIsManual = pIsManual;
            string val = "";
            val += this.val(valType.dir, dirNet);
            val += this.val(valType.timeout, timeout);
            val += this.val(valType.allowDeleteOp, allowDeleteOp);
            val += this.val(valType.allowNewOp, allowNewOp);
            val += this.val(valType.allowModifyOp, allowModifyOp);
            val += this.val(valType.allowNewDept, allowNewDept);
            val += this.val(valType.allowNewShift, allowNewShift);
            val += this.val(valType.allowNewG1, allowNewG1);
            val += this.val(valType.allowNewG2, allowNewG2);
            val += this.val(valType.allowLeaveEdit, allowLeaveEdit);
            p.set(prefString, val);
            proc.save(xIsManual);
        }
        /// <summary>
        /// Every pair ends with a comma, so the saved string always has a trailing comma. Values
        /// are not escaped.
        /// </summary>
        private string val(object pName, object pValue) { return pName.ToString() + "=" + pValue.ToString() + ","; }

        /// <summary>
        /// The local copy sits in an "RA" subfolder of the application path; the network copy has
        /// the same file name in dirNet.
        /// </summary>
        private string fileLocOpt { get { return g.appPath + "RA\\" + fileOpt; } }
        private string fileNetOpt { get { return g.dirFix(dirNet) + fileOpt; } }
        /// <summary>
        /// Builds a "|"-separated list of name=value entries, encrypts the whole payload with
        /// c._enc, replaces the local file, and copies it to the network folder. Any failure throws
        /// inside the try, is stored in proc.status, and the method returns false.
        /// </summary>
        public bool fileOptions()               //update FENROVO_RemoteAdmin.opt and updates it to net location
        {
            try
            {
                ods = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.newOP);
                dat = "";
                dat += g.val(valType.dt, g.dtNow, "|");
                dat += g.val(valType.timeout, timeout, "|");
                // The op defaults' own "=" signs become "~" so they cannot be confused with the
                // outer name=value separator.
                dat += g.val(valType.opdefaults, ods.values.Replace("=", "~"), "|");
                // Lists are joined with commas and the commas turned into "~", e.g. names A,B
                // become "depts=A~B".
                dat += g.val(valType.depts, g.listToString(new cDepts(ref g, ref db).names).Replace(",", "~"), "|");
                dat += g.val(valType.shifts, g.listToString(new cShifts(ref g, ref db).names).Replace(",", "~"), "|");
                dat += g.val(valType.g1s, g.listToString(new cGroup1s(ref g, ref db).names).Replace(",", "~"), "|");
                dat += g.val(valType.g2s, g.listToString(new cGroup2s(ref g, ref db).names).Replace(",", "~"), "|");
                dat += g.val(valType.g1, p.g1, "|");
                dat += g.val(valType.g2, p.g2, "|");
                dat += g.val(valType.language, language, "|");
                // The permission flags are written by direct concatenation as "name=True|" or
                // "name=False|".
                dat += valType.allowDeleteOp.ToString() + "=" + allowDeleteOp.ToString() + "|";
                dat += valType.allowNewOp.ToString() + "=" + allowNewOp.ToString() + "|";
                dat += valType.allowModifyOp.ToString() + "=" + allowModifyOp.ToString() + "|";
                dat += valType.allowNewDept.ToString() + "=" + allowNewDept.ToString() + "|";
                dat += valType.allowNewShift.ToString() + "=" + allowNewShift.ToString() + "|";
                dat += valType.allowNewG1.ToString() + "=" + allowNewG1.ToString() + "|";
                dat += valType.allowNewG2.ToString() + "=" + allowNewG2.ToString() + "|";
                dat += valType.allowLeaveEdit.ToString() + "=" + allowLeaveEdit.ToString() + "|";
                // The stored admin password preference is parsed, and its vals are written under
                // the cPref.gps.adminPW key.
                cAdminPassword adminPW = new cAdminPassword(ref g);
                adminPW.parse(p.adminPW);
                dat += g.val(cPref.gps.adminPW, adminPW.vals, "|");

                //*** Save SMS Carrier List
                List<string> carriers = new List<string>();
                // Only each carrier's carrier name goes into the list.
                cSMSCarriers smsCarriers = new cSMSCarriers(ref g,isManual);
                foreach (cSMSCarrier sc in smsCarriers.carriers)
                { carriers.Add(sc.carrier); }
                dat += g.val(valType.smscarriers, g.listToString(carriers).Replace(',', '~'), "|");

                //*** Save Admins array
                DataSet.adminDataTable t = new DataSet.adminDataTable();
                // Loads every tsd_admin row into the typed table.
                db.getDA("select * from tsd_admin").Fill(t);
                cOp op = new cOp(ref g, ref db);
                foreach (DataSet.adminRow r in t.Rows)
                {
                    // Null columns are replaced with defaults before use, so the string building
                    // below has a value for each field; a null pwexp becomes DateTime.MinValue.
                    if (r.IsdeptsNull()) r.depts = "";
                    if (r.IsdeptsstrNull()) r.deptsstr = "";
                    if (r.IslnfNull()) r.lnf = "";
                    if (r.IsidNull()) r.id = "";
                    if (r.IspwexpNull()) r.pwexp = DateTime.MinValue;
                    if (r.IspwNull()) r.pw = "";
                    // Name parts come from the operator record loaded by the admin's id. A new cOp
                    // is built per row, so the one created before the loop is replaced.
                    op = new cOp(ref g, ref db, r.id, 1);
                    // One "admin=" entry per row, so that key repeats, e.g.
                    // "admin=id=7~ln=L~fn=F~mn=M~pw=...~pwexp=yyyyMMddHHmmss~depts=A+B|". Fields
                    // are split by "~" and depts commas become "+". pw is decrypted here; the
                    // whole payload is encrypted again when written.
                    dat += "admin=id=" + r.id + "~ln=" + op.ln + "~fn=" + op.fn + "~mn=" + op.mn + "~pw=" + c._dec(r.pw) + "~pwexp=" + g.dtyyyyMMddHHmmss(r.pwexp) + "~depts=" + r.depts.Replace(",", "+") + "|";
                }

                //*** Save to local file
                if (!g.FileDelete(fileLocOpt, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this)) throw new Exception("Unable to delete file: " + fileLocOpt + g.err);
                // The trailing "|" is trimmed before encrypting.
                if (!g.FileWriteAllText(fileLocOpt, c._enc(g.trimEndChar(dat, "|")), isManual ? cG.threadType.ui : cG.threadType.filewatcher, prefString)) throw new Exception("Unable to create file: " + fileLocOpt);

                //*** Copy local file to network
                if (!g.FileCopy(fileLocOpt, fileNetOpt, isManual ? cG.threadType.ui : cG.threadType.filewatcher, prefString)) throw new Exception("Update to update file: " + fileNetOpt);

                // In dev mode, the file is also copied to a fixed debug folder with an unencrypted
                // copy that has one entry per line.
                if (g.appDev)
                {
                    string localAppPath = "C:\\_dev\\FENROVO\\FENROVO_RemoteAdmin\\bin\\Debug\\" + fileOpt;
                    g.FileCopy(fileLocOpt, localAppPath, cG.threadType.ui, "");
                    g.FileWriteAllText(localAppPath + ".txt", dat.Replace("|", g.crlf), cG.threadType.ui, "");
                }
            }
            catch (Exception ex)
            {
                // process rethrows this status text, so it reaches saveWithError.
                proc.status = prefString + ":fileOptions:" + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The operators (.ops) and leave types (.lt) files follow the same pattern: local copies
        /// in the RA subfolder, network copies in dirNet.
        /// </summary>
        private string fileNetOperators { get { return g.dirFix(dirNet) + "FENROVO_RemoteAdmin.ops"; } }
        private string fileLocOperators { get { return g.appPath + "RA\\FENROVO_RemoteAdmin.ops"; } }
        private string fileLeave { get { return g.appPath + "RA\\FENROVO_RemoteAdmin.lt"; } }
        private string fileLeavenNet { get { return g.dirFix(dirNet) + "FENROVO_RemoteAdmin.lt"; } }
        /// <summary>
        /// Appends one record per operator, ending in "|", to a ".dec" work file and counts them in
        /// proc.reccnt. It then reads that file back, encrypts it into the .ops file, and copies
        /// that to the network. The work file is deleted first so appends start from empty.
        /// </summary>
        public bool fileOps()
        {
            string dec = fileLocOperators + ".dec";
            try
            {
                if (!g.FileDelete(dec, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this)) throw new Exception("Unable to delete file: " + dec);
                // Reset so the count reported by process covers only this run.
                proc.reccnt = 0;

                foreach (cOp o in new cOps(ref g, ref db).ops())
                {
                    if (!g.FileAppendAllText(dec, o.uString + o.uStringDepts + "|", isManual ? cG.threadType.ui : cG.threadType.filewatcher, prefString)) throw new Exception("Unable to update file: " + dec + ", " + g.err);
                    proc.reccnt++;
                }
                if (!g.FileWriteAllText(fileLocOperators, c._enc(g.FileReadAllData(dec, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this)), isManual ? cG.threadType.ui : cG.threadType.filewatcher, prefString)) throw new Exception("Unable to update file: " + fileLocOperators);
                if (!g.FileCopy(fileLocOperators, fileNetOperators, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this)) throw new Exception("Update to update file: " + fileNetOperators);
            }
            catch (Exception ex)
            {
                proc.status = "Error:cNetAdmin:fileOptions:" + ex.Message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Does nothing and returns true when g.raLeave is off. Because it appends, the caller
        /// deletes the local .lt file first so it ends up holding only the current leave types. The
        /// network copy always uses the UI thread type.
        /// </summary>
        public bool fileLeaveTypes(ref cLeaveTypes pLT)
        {
            if (!g.raLeave) return true;
            try
            {

                if (!g.FileAppendAllText(fileLeave, pLT.leaveTypesString, isManual ? cG.threadType.ui : cG.threadType.filewatcher, prefString)) throw new Exception("Unable to update file: " + fileLeave + ", " + g.err);
                if (!g.FileCopy(fileLeave, fileLeavenNet, cG.threadType.ui, this)) throw new Exception("Unable to copy to file: " + fileLeavenNet + ", " + g.err);
            }
            catch (Exception ex)
            {
                proc.status = "Error:cNetAdmin:fileLeave:" + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Blanks the stored operator sync time for this proc id, which process compares against
        /// max(mdt), and a second entry keyed by the pid, then runs the normal cycle with isManual
        /// set.
        /// </summary>
        public int processManual()
        {
            isManual = true;
            p.set(cPref.gps.lastOpSyncDt + "." + proc.pid, "");
            p.set(proc.pid + ".NetAdminLastPrefSync", "");
            return process();
        }
        /// <summary>
        /// Returns 0 when proc is disabled, 1 on success and -1 on any exception. On error, the
        /// message is saved through proc.saveWithError and the settings are saved again. Steps run
        /// in order: directory checks, request-file import, options, operators, app reload, leave
        /// types, dev copies, save.
        /// </summary>
        public int process()
        {
            proc.status = "";
            dtNow = DateTime.Now;
            proc.dtProc = dtNow;
            int cntDel = 0;
            int cntMod = 0;
            int cntNew = 0;
            // Reset so it reflects only this run; it is set at the end, and only on success.
            opUpdate = false;

            try
            {
                // When disabled, returns 0 without saving proc.
                if (!proc.ena) return 0;

                //we need the network location to do anything
                if (!g.dirExists(dirNet)) { proc.ena = false; proc.save(isManual); throw new Exception(this + ": Invalid network location: " + dirNet); }

                //we need the Network Administration files folder - this is only way to distribute Options, Operators, Departments, Shifts
                if (!g.dirExists(g.appPathNetOpAdmin)) { proc.ena = false; proc.save(isManual); throw new Exception(this + ": Network Operator Admin folder does not exist, Reinstall TEAM6 to restore this folder:\n\n" + g.appPathNetOpAdmin); }

                if (!proc.ena) throw new Exception("cNetAdmin: Network Operator Admin disabled");
                if (!g.dirExists(dirNet)) throw new Exception("cNetAdmin: Invalid network location: " + dirNet);
                if (!g.dirExists(g.appPathNetOpAdmin)) throw new Exception("cNetAdmin: Network Operator Administration folder does not exist, Reinstall TEAM6 to restore this folder:\n\n" + g.appPathNetOpAdmin);

                //********* new / mod / del *************************************************** from Network Operator Admin Application
                List<string> ltFiles = new List<string>();
                // results is filled but the loop below lists the folder again.
                List<string> results = g.FileNames(dirNet, "*.new");
                foreach (string f in g.FileNames(dirNet, "*.new"))
                {
                    string dat = g.FileReadAllData(f, cG.threadType.ui, this);
                    // Strips dirNet, splits on '.' and uses the second part as the type. Example:
                    // "N\abc.shift.new" gives ["abc","shift","new"], so the type is "shift". Names
                    // with fewer than three parts are skipped and left in place.
                    string[] arr = f.Replace(dirNet, "").Split('.');
                    if (arr.Length < 3) continue;
                    // Unrecognized types are not added to ltFiles, so those files stay in the
                    // folder.
                    switch (arr[1])
                    {
                        case "dept":
                            cDept dept = new cDept(ref g, ref db, ref p);
                            dept.name = dat;
                            dept.save();
                            ltFiles.Add(f);
                            break;
                        case "shift":
                            cShift shift = new cShift(ref g, ref db, "");
                            // Shift fields are read by key from the file's content.
                            shift.name = g.getS(dat, "name");
                            shift.ts = g.getS(dat, "ts");
                            shift.te = g.getS(dat, "te");
                            shift.dow = g.getS(dat, "dow");
                            shift.save();
                            ltFiles.Add(f);
                            break;
                        case "g1":
                            cGroup1 g1 = new cGroup1(ref g, ref db, dat);
                            g1.save();
                            ltFiles.Add(f);
                            break;
                        case "g2":
                            cGroup2 g2 = new cGroup2(ref g, ref db, dat);
                            g2.save();
                            ltFiles.Add(f);
                            break;
                        case "lt":
                            cLeaveTypes lt = new cLeaveTypes(ref g, ref db);
                            lt.add(dat);
                            ltFiles.Add(f);
                            break;
                    }
                }
                // Files are deleted only after every file has been handled; if a save throws
                // partway, none are deleted and all are read again next run.
                if (ltFiles.Count > 0)
                    foreach (string f in ltFiles) g.FileDelete(f, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this);
                // One cOp is reused; each parse overwrites its fields before delete or save.
                cOp op = new cOp(ref g, ref db);

                //*** Delete DELETE.opd (delete files)
                foreach (string f in g.FileNames(dirNet, "*.opd"))
                {
                    // Only the first decrypted line of each file is used. Deletions run before
                    // modifications and new operators.
                    op.parse(g.FileReadAllLinesEncrypted(f, c, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this)[0]);
                    op.delete();
                    g.FileDelete(f, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this);
                    cntDel++;
                }
                // Status text builds up as comma-terminated phrases, which are logged below when
                // not empty.
                if (cntDel > 0) proc.status += cntDel.ToString() + " Operators Deleted,";

                //*** Update MODIFIED.ope (MODIFICATIONS)
                foreach (string f in g.FileNames(dirNet, "*.ope"))
                {
                    op.parse(g.FileReadAllLinesEncrypted(f, c, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this)[0]);
                    op.save();
                    g.FileDelete(f, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this);
                    cntMod++;
                }
                if (cntMod > 0) proc.status += cntMod.ToString() + " Operators Modified,";

                //*** Update NEWOP.opn (NEW Operator)
                foreach (string f in g.FileNames(dirNet, "*.opn"))
                {
                    op.parse(g.FileReadAllLinesEncrypted(f, c, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this)[0]);
                    op.save();
                    g.FileDelete(f, isManual ? cG.threadType.ui : cG.threadType.filewatcher, this);
                    cntNew++;
                }
                if (cntNew > 0) proc.status += cntNew.ToString() + " New Operators,";

                //********* Options *********************************************
                DateTime netUpd = p.getDT(cPref.gps.lastNetAdminPrefUpdate, DateTime.Now);
                DateTime netPref = p.getDT(cPref.gps.lastNetAdminPrefSync);
                if (netPref < netUpd || !g.FileExists(fileLocOpt))
                {
                    if (fileOptions()) proc.status += "Options Reloaded,";
                    else throw new Exception(proc.status);
                    p.setDT(cPref.gps.lastNetAdminPrefSync, DateTime.Now);
                }

                //********* Operators ******************************
                DateTime opSyncDT = p.getDT(cPref.gps.lastOpSyncDt + "." + proc.pid);      //stores the date time that the network admin last updated

                // Operators are rebuilt only when an operator's mdt is newer than the stored sync
                // time. The database maximum, not the clock, is stored, so both sides of the
                // comparison come from the same source.
                DateTime sqlDT = db.selDateTime("select max(mdt) from tsd_op");


                if (sqlDT > opSyncDT)
                {
                    if (fileOps())
                        proc.status += proc.reccnt.ToString() + " Operators Reloaded,";
                    else throw new Exception(proc.status);
                    p.setDT(cPref.gps.lastOpSyncDt + "." + proc.pid, sqlDT);
                }

                // Passes the executable's path in the local admin folder and its path in dirNet; a
                // false result throws with the status text.
                if (!g.reloadApp(ref p, ref proc.status, g.appPathNetOpAdmin + appExe, dirNet + appExe, ToString())) throw new Exception(proc.status);
                if (proc.status != "") g.logIt(cG.sysLogType.sys, isManual ? cG.threadType.ui : cG.threadType.filewatcher, "cNetAdmin", "process", proc.status);

                if (g.raLeave)
                {
                    cLeaveTypes ltn = new cLeaveTypes(ref g, ref db);
                    // The leave types file is rewritten only when it has changed; delete then
                    // append gives a fresh file. The result of fileLeaveTypes is ignored here.
                    if (ltn.leaveTyesChanged(fileLeave))
                    {
                        g.FileDelete(fileLeave, cG.threadType.ui, this);
                        fileLeaveTypes(ref ltn);
                    }
                    // Each .ltn file's content is added as leave types and then the file is
                    // deleted.
                    foreach (string f in g.dirGetFiles(dirNet, "*.ltn", cG.threadType.ui, this))
                    {
                        cLeaveTypes lt = new cLeaveTypes(ref g, ref db);
                        lt.add(g.FileReadAllData(f, cG.threadType.ui, this));
                        g.FileDelete(f, cG.threadType.ui, this);
                    }
                }

                // In dev mode, the options and operators files in the admin folder are copied to a
                // fixed debug folder, and decrypted line-per-entry text copies are written there
                // and to dirNet.
                if (g.appDev)
                {
                    string fname = "FENROVO_RemoteAdmin.opt";
                    string destPath = "C:\\_dev\\FENROVO\\FENROVO_RemoteAdmin\\bin\\Debug\\";
                    g.FileCopy(g.appPathNetOpAdmin + fname, destPath + fname, cG.threadType.ui, "");
                    string dt = g.listToString(g.FileReadAllLinesEncrypted(g.appPathNetOpAdmin + fname, c, cG.threadType.ui, this), "|").Replace("|", g.crlf);
                    g.FileWriteAllText(destPath + fname + ".txt", dt, cG.threadType.ui, "");
                    g.FileWriteAllText(dirNet + fname + ".txt", dt, cG.threadType.ui, "");
                    fname = "FENROVO_RemoteAdmin.ops";
                    g.FileCopy(g.appPathNetOpAdmin + fname, destPath + fname, cG.threadType.ui, "");
                    dt = g.listToString(g.FileReadAllLinesEncrypted(g.appPathNetOpAdmin + fname, c, cG.threadType.ui, this), "|").Replace("|", g.crlf);
                    g.FileWriteAllText(destPath + fname + ".txt", dt, cG.threadType.ui, "");
                    g.FileWriteAllText(dirNet + fname + ".txt", dt, cG.threadType.ui, "");
                }
                proc.save(isManual);
                // True only when at least one operator was deleted, modified or added in this run.
                opUpdate = cntDel + cntMod + cntNew > 0;
                return 1;
            }
            catch (Exception ex)
            {
                // save also calls proc.save, so proc is persisted again after the error record.
                proc.saveWithError(pid, isManual, dirNet, ex.Message);
                save(isManual);
                return -1;
            }
         
        }
        /// <summary>
        /// Clears the record count, saves proc and returns the same 0 that process returns when
        /// disabled.
        /// </summary>
        private int exit0()
        {
            proc.reccnt = 0;
            proc.save(isManual);
            return 0;
        }
        /// <summary>
        /// Clears the shown directory and dirNet and disables proc; save persists both, so get
        /// later loads an empty dir.
        /// </summary>
        public void disable(System.Windows.Forms.Label pDirLabel)
        {
            pDirLabel.Text = "";
            proc.ena = false;
            dirNet = "";
            save(isManual);
        }
    }
}
