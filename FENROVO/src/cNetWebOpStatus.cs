/*
 * Generates a set of static HTML pages that show each operator's latest ESD test status, and
 * writes them to a configured network folder. Settings live in one comma-separated name=value
 * preference string: get() reads it during construction and save() writes it back. process() first
 * decides whether a build is due, either from a fixed interval or from a change in the newest test
 * log txid, and proves the folder is writable. It then renders every operator row once into a
 * cache and assembles six pages by re-sorting the same status table. Each page is wrapped by
 * htmlHead, group heads and footers, and htmlFoot, which all read the shared column and status
 * flags.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
namespace FENROVO
{
	/// <summary>
	/// One object holds both the saved export settings and the working state of the latest build,
	/// such as the run time, txids and row cache. process() overwrites that state on each run, so a
	/// second call on the same object starts from whatever the previous run left in these fields.
	/// </summary>
	public class cNetWebOpStatus
	{
		cG g;
		cDB db;
		cPref p;
		/// <summary>
		/// Process record for this export. Its enabled flag gates process(), and its status, time,
		/// record count and save calls report each run's outcome. get() may build a new one when
		/// settings exist, and the constructor then builds it again.
		/// </summary>
		public cProc proc;
        /// <summary>
        /// Type code handed to cProc when get() builds the record, and to saveWithError when a
        /// build fails.
        /// </summary>
        public cG.eiType pid = cG.eiType.ws;
        /// <summary>
        /// Preference key under which the whole settings string is stored. It is also passed as a
        /// tag to every file write and delete helper in process().
        /// </summary>
        public string prefString = "WebOpStatus";
        /// <summary>
        /// Raw settings string from the last get(). An empty value means nothing was stored, and
        /// the declared defaults below stay in force.
        /// </summary>
        public string vals = "";

        /// <summary>
        /// Identifies which of the six pages htmlHead is building, so that only that page's
        /// navigation link gets the marker.
        /// </summary>
        private enum repType
        {
            OrderByName,
            OrderByStatus,
            GroupDeptOrderName,
            GroupDeptOrderStatus,
            GroupShiftOrderName,
            GroupShiftOrderStatus
        }
        /// <summary>
        /// Keys for the four general settings in the stored string. Each member's ToString is
        /// written by save() and looked up by get(), so both sides must use the same member.
        /// </summary>
        private enum valType
        {
            dir,
            excludeNeverTested,
            refreshFreq,
            refreshBrowser
        }
        /// <summary>
        /// Target folder for the pages, passed through dirFix when loaded. process() switches the
        /// whole export off when this folder does not exist.
        /// </summary>
        public string dirNet = "";
        /// <summary>
        /// Codes are stored as numbers and are interpreted in process() and htmlHead().
        /// </summary>
        public int refreshFreq = 4; // 0=none, 1=15mins, 2=30mins, 3=60mins, 4=on test
        public string refreshBrowser = "0"; // 0=never, or # mins
        /// <summary>
        /// Row cache for one build, holding operator ids in table order. process() clears and
        /// refills it on every build, and getOpHTML searches it.
        /// </summary>
        private List<string> opID = new List<string>();
        /// <summary>
        /// Rendered row HTML, index-aligned with opID. An entry is an empty string when htmlrow
        /// filtered that operator out by status.
        /// </summary>
        private List<string> opHTML = new List<string>();
        /// <summary>
        /// Used in two places: it is passed to getStatus when the status table is built, and
        /// htmlrow checks it to hide rows whose status code is empty.
        /// </summary>
        public bool excludeNeverTested = false;
        /// <summary>
        /// Column switches. Each one controls both a header in htmlGroupHead and a cell in htmlrow.
        /// A new column therefore needs a matching entry in both, plus a key in get() and save().
        /// </summary>
        public bool colAnalog = true;
        public bool colDept = true;
        public bool colG1 = true;
        public bool colG2 = true;
        public bool colID = true;
        public bool colID2 = true;
        public bool colLoc = true;
        public bool colReq = true;
        public bool colSmock = true;
        public bool colRetest = true;
        public bool colShift = true;
        public bool colTime = true;
        public bool colStatusExpire = true;
        /// <summary>
        /// Status filters. When one is false, htmlrow returns an empty string for operators with
        /// that status, which removes them from all six pages at once.
        /// </summary>
        public bool statCertExpired = true;
        public bool statFail = true;
        public bool statLeave = true;
        public bool statNCI = true;
        public bool statNotReq = true;
        public bool statNotTested = true;
        public bool statPass = true;
        public bool statPeriodic = true;
        public bool statTimeOut = true;
        public bool statUnknownID = true;

        /// <summary>
        /// Captured once per run so that the interval check, the stored last-run time, proc.dtProc
        /// and every group header's report date all agree.
        /// </summary>
        private System.DateTime dtNow;
		/// <summary>
		/// Last run time read back from preferences. It is only read in scheduled runs that have an
		/// interval.
		/// </summary>
		private System.DateTime dtLast;
		/// <summary>
		/// Interval in minutes picked from refreshFreq for a scheduled run. A value of 0 means a
		/// build happens only when the test log has new entries.
		/// </summary>
		private int min = 0;
		/// <summary>
		/// Highest txid in the test log at the time of the run. After a complete build it is stored
		/// as the new txLast.
		/// </summary>
		private int txMax = 0;
		/// <summary>
		/// txid stored after the previous complete build, compared with txMax to detect new test
		/// data.
		/// </summary>
		private int txLast = 0;
        /// <summary>
        /// Chooses the manual or auto thread type for logs and file helpers, and in process() it
        /// skips the schedule check. In this class it is changed only by save() and
        /// processManual().
        /// </summary>
        private bool isManual = false;
        /// <summary>
        /// Marks the current page in the navigation. nopoint is the same width in spaces so the
        /// unmarked links line up.
        /// </summary>
        private string ponit = "<b>>>>&nbsp;</b>";
        private string nopoint = "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;";
        /// <summary>
        /// Page file names. Each one is both the written file and the href in htmlHead's
        /// navigation, so the pages link to each other by these relative names inside the same
        /// folder.
        /// </summary>
        private string fileOrderByName = "team6_ESD_status_ordered_by_name.htm";
        private string fileOrderByStatus = "team6_ESD_status_ordered_by_status.htm";
        private string fileGroupDeptOrderName = "team6_ESD_status_group_by_department_order_name.htm";
        private string fileGroupDeptOrderStatus = "team6_ESD_status_group_by_department_order_status.htm";
        private string fileGroupShiftOrderName = "team6_ESD_status_group_by_shift_order_name.htm";
        private string fileGroupShiftOrderStatus = "team6_ESD_status_group_by_shift_order_status.htm";
        /// <summary>
        /// Shift list loaded by process() before any htmlHead call. htmlHead reads its count to
        /// decide whether the shift links and update rows appear.
        /// </summary>
        cShifts shifts;

		/// <summary>
		/// Keeps the shared references, loads saved settings, then always creates a fresh proc of
		/// type ws. Because get() runs first, any proc built inside get() during construction is
		/// replaced here.
		/// </summary>
		public cNetWebOpStatus(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
			db = pDB;
			p = pP;
            get();
            proc = new cProc(ref g, ref db, cG.eiType.ws);
		}
        /// <summary>
        /// Reads the saved settings string. When nothing is saved, every field keeps its declared
        /// default.
        /// </summary>
        public void get()
        {
            // A missing preference leaves the fields and the proc created by the constructor
            // unchanged.
            vals = p.get(prefString);
            if (vals == "")
			{
				return;
			}
            // Only reached when settings exist. The record is built from pid, which get() never
            // changes.
            proc = new cProc(ref g, ref db, pid);
            // Each value is looked up by its enum name as the key, so renaming a valType or repCol
            // member orphans the stored setting.
            dirNet = g.dirFix(g.getS(vals, valType.dir));
            // getI yields the numeric code whose meanings are listed on refreshFreq. process()
            // schedules any code other than 0 to 3 the same way as 4.
            refreshFreq = g.getI(vals, valType.refreshFreq);
            refreshBrowser = g.getS(vals, valType.refreshBrowser);
            excludeNeverTested = g.getB(vals, valType.excludeNeverTested);
            // Each flag is overwritten by getB, so for a key missing from an older stored string
            // the field takes whatever getB returns, not its declared default.
            colAnalog = g.getB(vals, cG.repCol.Analog);
            colDept = g.getB(vals, cG.repCol.Dept);
            colG1 = g.getB(vals, cG.repCol.G1);
            colG2 = g.getB(vals, cG.repCol.G2);
            colID = g.getB(vals, cG.repCol.ID);
            colID2 = g.getB(vals, cG.repCol.ID2);
            colLoc = g.getB(vals, cG.repCol.Loc);
            colReq = g.getB(vals, cG.repCol.Req);
            colSmock = g.getB(vals, cG.repCol.Smock);
            colRetest = g.getB(vals, cG.repCol.Retest);
            colShift = g.getB(vals, cG.repCol.Shift);
            colTime = g.getB(vals, cG.repCol.Time);
            colStatusExpire = g.getB(vals, cG.repCol.StatusExpire);
            statCertExpired = g.getB(vals, cG.repStatus.CertExpired);
            statFail = g.getB(vals, cG.repStatus.Fail);
            statLeave = g.getB(vals, cG.repStatus.Leave);
            statNCI = g.getB(vals, cG.repStatus.NCI);
            statNotTested = g.getB(vals, cG.repStatus.NeverTested);
            statNotReq = g.getB(vals, cG.repStatus.NotReq);
            statNotTested = g.getB(vals, cG.repStatus.NotTested);
            statPass = g.getB(vals, cG.repStatus.Pass);
            statPeriodic = g.getB(vals, cG.repStatus.Periodic);
            statTimeOut = g.getB(vals, cG.repStatus.TimeOut);
            statUnknownID = g.getB(vals, cG.repStatus.UnknownID);
        }
        /// <summary>
        /// Serialises all settings as "name=value," pairs under prefString. The keys must match the
        /// names get() looks up.
        /// </summary>
        public bool save(bool pIsManual)
        {
            // Set before the try so the catch below logs under the caller's thread type. The value
            // also stays set for later process() calls.
            isManual = pIsManual;
            try
            {
                // Settings string built by appending pairs. Every call to val ends with a comma,
                // so the finished string ends with one too.
                string s = "";

                // General settings come first, then column flags, then status flags. get() finds
                // each value by its key, so it does not rely on this order.
                s += val(valType.dir, dirNet);
                s += val(valType.refreshFreq, refreshFreq);
                s += val(valType.refreshBrowser, refreshBrowser);
                s += val(valType.excludeNeverTested, excludeNeverTested);

                s += val(cG.repCol.Analog, colAnalog);
                s += val(cG.repCol.Dept, colDept);
                s += val(cG.repCol.G1, colG1);
                s += val(cG.repCol.G2, colG2);
                s += val(cG.repCol.ID, colID);
                s += val(cG.repCol.ID2, colID2);
                s += val(cG.repCol.Loc, colLoc);
                s += val(cG.repCol.Req, colReq);
                s += val(cG.repCol.Smock, colSmock);
                s += val(cG.repCol.Retest, colRetest);
                s += val(cG.repCol.Shift, colShift);
                s += val(cG.repCol.Time, colTime);
                s += val(cG.repCol.StatusExpire, colStatusExpire);
                // Status flags use the repStatus names as keys, matching the lookups in get().
                s += val(cG.repStatus.CertExpired, statCertExpired);
                s += val(cG.repStatus.Fail, statFail);
                s += val(cG.repStatus.Leave, statLeave);
                s += val(cG.repStatus.NCI, statNCI);
                s += val(cG.repStatus.NeverTested, statNotTested);
                s += val(cG.repStatus.NotReq, statNotReq);
                s += val(cG.repStatus.NotTested, statNotTested);
                s += val(cG.repStatus.Pass, statPass);
                s += val(cG.repStatus.Periodic, statPeriodic);
                s += val(cG.repStatus.TimeOut, statTimeOut);
                s += val(cG.repStatus.UnknownID, statUnknownID);

                // The preference is written before proc.save. If proc.save throws, the settings
                // are already stored, but false is still returned and the error logged.
                p.set(prefString, s);
                // The process record is saved after the preference, tagged with the caller's
                // manual or auto flag.
                proc.save(isManual);
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, under the class and method name. The
                // method then falls through to return false.
                g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manual : cG.threadType.auto, "cNetWebOpStatus", "save", ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Produces one "name=value," pair. For example, (refreshFreq, 2) gives "refreshFreq=2,". A
        /// comma inside a value such as the folder path is not escaped.
        /// </summary>
        private string val(object pName, object pValue)
        {
            return pName.ToString() + "=" + pValue.ToString() + ",";
        }
        /// <summary>
        /// Runs a build on demand, bypassing both the schedule and the new-data test, and returns
        /// process()'s result code unchanged.
        /// </summary>
        public int processManual()
        {
            isManual = true;
            // Clearing the stored txid means the new-data comparison no longer matches, so a
            // manual run rebuilds even when no test has been logged.
            p.set(proc.pid + ".txLast", "");
            return process();
        }
        /// <summary>
        /// Returns 1 when pages were written, 0 when disabled, not due or unchanged, and -1 after
        /// an error that has been recorded on the proc.
        /// </summary>
        public int process()
        {
            try
            {
                // A disabled export returns at once, without touching preferences or the process
                // record.
                if (!proc.ena)
                {
                    return 0;
                }
                // A missing folder turns the process off and saves that state. Later scheduled
                // calls return 0 at the enable check until it is turned back on.
                if (!g.dirExists(dirNet))
                {
                    // The status text starts with this object's ToString, which gives the type
                    // name unless it is overridden, followed by the bad path. The record is saved
                    // at once with true.
                    proc.ena = false;
                    proc.status = this + ": Invalid network location: " + dirNet;
                    proc.save(true);
                    return 0;
                }
                // One timestamp serves the whole run, including the interval check and the report
                // dates.
                dtNow = DateTime.Now;
                proc.dtProc = dtNow;
                // Manual runs skip the schedule entirely and go straight to storing the run time.
                if (!isManual)
                {
                    // is it alerady done?
                    switch (refreshFreq)
                    {
                        // Code 0 turns scheduled builds off. This return bypasses exit0, so
                        // neither the record nor the last-run time is saved.
                        case 0:
                            return 0;
                        case 1:
                            // Development mode shortens the 15-minute interval to 1 minute.
                            min = g.appDev ? 1 : 15;
                            break;
                        case 2:
                            min = 30;
                            break;
                        case 3:
                            min = 60;
                            break;
                        // Code 4, and any unknown code, gives no interval. The txid comparison
                        // below then decides whether to build.
                        default:
                            min = 0;
                            break;
                    }
                    // time?
                    if (min > 0)
                    {
                        // Read from the same key that is written below, so each interval is
                        // measured from the previous run that got past this check.
                        dtLast = p.getDT(proc.pid + "." + cPref.gps.dtlast);
                        // Skip while still inside the interval. For example, a last run at 10:00
                        // with min 15 and now 10:10 returns without work, and at 10:15 or later it
                        // builds.
                        if (dtLast.AddMinutes(min) > dtNow)
                        {
                            return exit0();
                        }
                    }
                }
                // set dtlast whenever asked to run
                p.set(proc.pid + "." + cPref.gps.dtlast, g.dtToS(dtNow));
                // new data?
                txMax = db.selInt("select max(txid) from tsd_logESD");
                // txid saved by the last complete build, read as text and converted with toInt.
                txLast = g.toInt(p.get(proc.pid + ".txLast"));
                // When no interval applies (refresh on test), pages are rebuilt only if the newest
                // log txid differs from the one stored after the last successful build. For
                // example, a stored 120 and a current max of 120 means nothing is written.
                if (min == 0 && txMax == txLast)
                {
                    return exit0();
                }
                // does the file exist?
                if (!g.dirExists(dirNet))
                {
                    throw new Exception("Directory does not exist: " + dirNet);
                }
                // can we write to it?
                string f = dirNet + "\\" + "TEAM6.webexport.test";
                if (!g.FileWriteAllText(f, "Test" + "\r\n" + "Web Export Test", isManual ? cG.threadType.manual : cG.threadType.auto, prefString))
                {
                    throw new Exception("Unable to write file: " + f);
                }
                if (!g.FileDelete(f, isManual ? cG.threadType.manual : cG.threadType.auto, prefString))
                {
                    throw new Exception("Unable to delete file: " + f);
                }
                // start processing
                shifts = new cShifts(ref g, ref db);
                cOps ops = new cOps(ref g, ref db);
                List<cOp> os = ops.ops();
                // getStatus fills info.dt with one status row per operator as of dtNow, taking
                // excludeNeverTested into account.
                cRepOpsESDStatus info = new cRepOpsESDStatus(ref g, ref db, ref p);
                info.getStatus(dtNow, excludeNeverTested);
                // Each operator's row HTML is built once and reused by all six page orderings. The
                // two lists stay index-aligned, so an id at position t has its HTML at position t.
                opID.Clear();
                opHTML.Clear();
                // Rows hidden by the status filters produce an empty string here. They still
                // occupy a slot and count toward the totals below.
                foreach (DataSet.opESDStatusRow r in info.dt.Rows)
                {
                    // The id and its HTML are added in the same step, which keeps the two lists
                    // the same length and in step.
                    opID.Add(r.opid);
                    opHTML.Add(htmlrow(r));
                }
                // order by name
                info.dt.DefaultView.Sort = "lnf ASC";
                string h = htmlHead(repType.OrderByName);
                h += htmlGroupHead("ESD Test Status - Order By Name", dtNow);
                // reccnt is counted only on this first page, so the status message reports the
                // number of rows in the table.
                proc.reccnt = 0;
                foreach (DataRowView r in info.dt.DefaultView)
                {
                    h += getOpHTML(((DataSet.opESDStatusRow)r.Row).opid);
                    // The count includes rows whose HTML is empty because their status is filtered
                    // out.
                    proc.reccnt++;
                }
                // The total is the table row count, the same number reccnt reaches in the loop
                // above.
                h += htmlGroupFoot(info.dt.Rows.Count);
                h += htmlFoot();
                g.FileWriteAllText(dirNet + "\\" + fileOrderByName, h, isManual ? cG.threadType.manual : cG.threadType.auto, prefString);
                // index.htm is a copy of the by-name page, so the share has a default entry page.
                g.FileWriteAllText(dirNet + "\\" + "index.htm", h, isManual ? cG.threadType.manual : cG.threadType.auto, prefString);
                // order by status
                info.dt.DefaultView.Sort = "statusstr asc, lnf ASC";
                h = htmlHead(repType.OrderByStatus);
                h += htmlGroupHead("ESD Test Status - Order By Status", dtNow);
                foreach (DataRowView r in info.dt.DefaultView)
                {
                    h += getOpHTML(((DataSet.opESDStatusRow)r.Row).opid);
                }
                h += htmlGroupFoot(info.dt.Rows.Count);
                h += htmlFoot();
                g.FileWriteAllText(dirNet + "\\" + fileOrderByStatus, h, isManual ? cG.threadType.manual : cG.threadType.auto, prefString);
                // group by dept
                #region group by dept
                info.dt.DefaultView.Sort = "dept asc, lnf ASC";
                h = htmlHead(repType.GroupDeptOrderName);
                string drdept = null;
                int dcount = 0;
                foreach (DataRowView r in info.dt.DefaultView)
                {
                    // drdept starts as null, so the first row normally differs from it and opens
                    // the first group.
                    if (drdept != g.drViewGetS(r, "dept"))
                    {
                        // No footer is written before the very first group. The final group is
                        // closed after the loop.
                        if (drdept != null)
                        {
                            h += htmlGroupFoot(dcount);
                            // The counter restarts for each group, so each TOTAL line shows only
                            // that group's rows.
                            dcount = 0;
                        }
                        drdept = g.drViewGetS(r, "dept");
                        h += htmlGroupHead("ESD Test Status - Dept: " + drdept, dtNow);
                    }
                    dcount++;
                    h += getOpHTML(((DataSet.opESDStatusRow)r.Row).opid);
                }
                h += htmlGroupFoot(dcount);
                h += htmlFoot();
                g.FileWriteAllText(dirNet + "\\" + fileGroupDeptOrderName, h, isManual ? cG.threadType.manual : cG.threadType.auto, prefString);
                #endregion
                // group by dept, status
                info.dt.DefaultView.Sort = "dept asc, statusstr asc, lnf ASC";
                h = htmlHead(repType.GroupDeptOrderStatus);
                drdept = null;
                dcount = 0;
                foreach (DataRowView r in info.dt.DefaultView)
                {
                    if (drdept != g.drViewGetS(r, "dept"))
                    {
                        if (drdept != null)
                        {
                            h += htmlGroupFoot(dcount);
                            dcount = 0;
                        }
                        drdept = g.drViewGetS(r, "dept");
                        h += htmlGroupHead("ESD Test Status - Dept: " + drdept, dtNow);
                    }
                    dcount++;
                    h += getOpHTML(((DataSet.opESDStatusRow)r.Row).opid);
                }
                h += htmlGroupFoot(dcount);
                h += htmlFoot();
                g.FileWriteAllText(dirNet + "\\" + fileGroupDeptOrderStatus, h, isManual ? cG.threadType.manual : cG.threadType.auto, prefString);
                #region group by shift
                // group by shift
                info.dt.DefaultView.Sort = "shift asc, lnf ASC";
                h = htmlHead(repType.GroupShiftOrderName);
                string drshift = null;
                int shiftcnt = 0;
                foreach (DataRowView r in info.dt.DefaultView)
                {
                    if (drshift != g.drViewGetS(r, "shift"))
                    {
                        if (drshift != null)
                        {
                            h += htmlGroupFoot(shiftcnt);
                            shiftcnt = 0;
                        }
                        // The shift value read here becomes both the new break value and the text
                        // in the group heading.
                        drshift = g.drViewGetS(r, "shift");
                        h += htmlGroupHead("ESD Test Status - Shift: " + drshift, dtNow);
                    }
                    shiftcnt++;
                    h += getOpHTML(((DataSet.opESDStatusRow)r.Row).opid);
                }
                h += htmlGroupFoot(shiftcnt);
                h += htmlFoot();
                g.FileWriteAllText(dirNet + "\\" + fileGroupShiftOrderName, h, isManual ? cG.threadType.manual : cG.threadType.auto, prefString);
                #endregion
                // group by shift, status
                info.dt.DefaultView.Sort = "shift asc, statusstr asc, lnf ASC";
                h = htmlHead(repType.GroupShiftOrderStatus);
                drshift = null;
                shiftcnt = 0;
                foreach (DataRowView r in info.dt.DefaultView)
                {
                    if (drshift != g.drViewGetS(r, "shift"))
                    {
                        if (drshift != null)
                        {
                            h += htmlGroupFoot(shiftcnt);
                            shiftcnt = 0;
                        }
                        drshift = g.drViewGetS(r, "shift");
                        h += htmlGroupHead("ESD Test Status - shift: " + drshift, dtNow);
                    }
                    shiftcnt++;
                    h += getOpHTML(((DataSet.opESDStatusRow)r.Row).opid);
                }
                h += htmlGroupFoot(shiftcnt);
                h += htmlFoot();
                g.FileWriteAllText(dirNet + "\\" + fileGroupShiftOrderStatus, h, isManual ? cG.threadType.manual : cG.threadType.auto, prefString);
                // The txid is stored only after all six pages are written. If any write throws,
                // the old value stays and the next run tries again.
                p.set(proc.pid + ".txLast", txMax);
                string dt = db.sel("select dt from tsd_logESD where txid = '" + txLast + "'");
                if (dt == "")
                {
                    dt = DateTime.Now.ToString();
                }
                // Status text for the record, which is then saved with the run's thread type. A
                // return of 1 tells the caller that pages were written.
                proc.status = "Web Pages Update, " + proc.reccnt + " Operators";
                proc.save(isManual);
                return 1;
            }
            catch (Exception ex)
            {
                // Any exception from the probe, the queries or the page writes lands here.
                // saveWithError records the message with the type code and folder path, and the
                // method returns -1.
                proc.saveWithError(pid, isManual, dirNet, ex.Message);
            }
            return -1;
        }
        /// <summary>
        /// Records a no-work pass with a zero count, so the status shows the check ran without
        /// reporting operators.
        /// </summary>
        private int exit0()
        {
            // Reached when a scheduled run is not yet due or finds no new data. The record is
            // still saved, so its time shows the check happened.
            proc.reccnt = 0;
            proc.save(isManual);
            return 0;
        }
        /// <summary>
        /// Line ending taken from g. It is appended after each HTML line so the written files stay
        /// readable as text.
        /// </summary>
        private string crlf
        {
            get
            {
                return g.crlf;
            }
        }
        /// <summary>
        /// Null becomes an empty string, and everything else is HTML-encoded so names and fields
        /// cannot break the markup.
        /// </summary>
        private string enc(object pValue)
        {
            return pValue == null ? "" : WebUtility.HtmlEncode(pValue.ToString());
        }
        /// <summary>
        /// Linear search over the cached ids. It returns an empty string for an id that was not
        /// cached, which emits nothing for that row.
        /// </summary>
        private string getOpHTML(string pOPID)
        {
            // Cost grows with the cache. Each page does one lookup per row, so 300 operators means
            // up to 300 comparisons per lookup, and six pages of 300 lookups each.
            for (int t = 0; t < opID.Count; t++)
            {
                // The first match wins, so if two rows share an id, both positions show the first
                // row's HTML.
                if (opID[t] == pOPID)
		        {
			        return opHTML[t];
		        }
	        }
	        return "";
        }
        /// <summary>
        /// Builds the page banner and navigation. The link for the current page gets the arrow
        /// marker, and the others get equal-width padding so the columns line up.
        /// </summary>
        private string htmlHead(repType pType)
        {
            string s = "";
            // Starts the document and the title. Every page built by process() begins with this
            // output.
            s += "<html><head><title>TEAM6 ESD STATUS INDEX</title><body>" + crlf;
            // The browser refresh is given in minutes and the meta tag needs seconds. For example,
            // "5" gives 300, and 0 or a non-number gives no tag. Development mode always forces 10
            // seconds.
            int t = g.toInt(refreshBrowser) * 60;
            if (g.appDev)
            {
                t = 10;
            }
            if (t > 0)
            {
                // (char)34 is the double-quote character. It is used throughout to quote attribute
                // values.
                s += "<meta http-equiv=" + (char)34 + "refresh" + (char)34 + " content=" + (char)34;
                s += t;
                s += (char)34 + " >" + crlf;
            }
            s += "<style>" + crlf;
            s += "<!--" + crlf;
            // Colour classes used by htmlrow. For example, fail rows use the #FF0000 class, pass
            // rows #006600 and cert-expired rows #800000, while names and data cells use the
            // #000000 class.
            s += ".v8nynnl { font-family: verdana; font-size:8pt; color: #C0C0C0; white-space:nowrap; vertical-align: text-top;  }" + crlf;
            s += ".v8nonnl { font-family: verdana; font-size:8pt; color: #F8BF24; white-space:nowrap; vertical-align: text-top;  }" + crlf;
            s += ".v8ngnnl { font-family: verdana; font-size:8pt; color: #006600; white-space:nowrap; vertical-align: text-top;  }" + crlf;
            s += ".v8nrnnl { font-family: verdana; font-size:8pt; color: #FF0000; white-space:nowrap; vertical-align: text-top;  }" + crlf;
            s += ".v8nmnnl { font-family: verdana; font-size:8pt; color: #800000; white-space:nowrap; vertical-align: text-top;  }" + crlf;
            s += ".v8npnnl { font-family: verdana; font-size:8pt; color: #800080; white-space:nowrap; vertical-align: text-top;  }" + crlf;
            s += ".v8nlnnl { font-family: verdana; font-size:8pt; color: #000080; white-space:nowrap; vertical-align: text-top;  }" + crlf;
            s += ".v8nbnnl { font-family: verdana; font-size:8pt; color: #000000; white-space:nowrap; vertical-align: text-top;  }" + crlf;
            s += "-->" + crlf;
            s += "</style>" + crlf;
            // Outer banner table. A left column spanning six rows holds the title block, and the
            // right side carries the heading, the navigation rows and the update rows.
            s += "<table border=" + (char)34 + "0" + (char)34 + " width=" + (char)34 + "100%" + (char)34 + " cellspacing=" + (char)34 + "0" + (char)34 + " cellpadding=" + (char)34 + "0" + (char)34 + ">" + crlf;
            s += "  <tr>" + crlf;
            s += "    <td width=" + (char)34 + "12%" + (char)34 + " rowspan=" + (char)34 + "6" + (char)34 + " bgcolor=" + (char)34 + "#DAE9F3" + (char)34 + " valign=" + (char)34 + "middle" + (char)34 + ">" + crlf;
            s += "      <table border=" + (char)34 + "0" + (char)34 + " width=" + (char)34 + "100%" + (char)34 + " cellspacing=" + (char)34 + "0" + (char)34 + " cellpadding=" + (char)34 + "0" + (char)34 + ">" + crlf;
            s += "        <tr>" + crlf;
            s += "          <td>&nbsp;</td>" + crlf;
            s += "          <td align=" + (char)34 + "right" + (char)34 + "><i><b><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#660033" + (char)34 + " size=" + (char)34 + "4" + (char)34 + "><br><br>TEAM</font></b></i></td>" + crlf;
            s += "          <td>&nbsp;&nbsp;</td>" + crlf;
            s += "        </tr>" + crlf;
            s += "        <tr>" + crlf;
            s += "          <td>&nbsp;</td>" + crlf;
            s += "          <td align=" + (char)34 + "right" + (char)34 + " nowrap><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + " size=" + (char)34 + "2" + (char)34 + " >Total Electrostatic Awareness</font></td>" + crlf;
            s += "          <td>&nbsp;&nbsp;</td>" + crlf;
            s += "        </tr>" + crlf;
            s += "        <tr>" + crlf;
            s += "          <td>&nbsp;</td>" + crlf;
            s += "          <td align=" + (char)34 + "right" + (char)34 + "><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + " size=" + (char)34 + "2" + (char)34 + ">and Management</font></td>" + crlf;
            s += "          <td>&nbsp;&nbsp;</td>" + crlf;
            s += "        </tr>" + crlf;
            s += "        <tr><td><br><br><br></td></tr>" + crlf;
            s += "      </table>" + crlf;
            s += "    </td>" + crlf;
            s += "    <td bgcolor=" + (char)34 + "#ACCDE5" + (char)34 + ">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>" + crlf;
            s += "    <td bgcolor=" + (char)34 + "#ACCDE5" + (char)34 + " colspan=4><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + " size=" + (char)34 + "2" + (char)34 + "><b>ESD Status Report</b></font></td>" + crlf;
            s += "  </tr>" + crlf;
            s += "  <tr>" + crlf;
            // Every navigation row puts a marker or padding cell before each link. Only the cell
            // whose repType matches pType gets the marker.
            s += "    <td align=" + (char)34 + "right" + (char)34 + " bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + " nowrap>" + (pType == repType.OrderByName ? ponit : nopoint) + "" + "</td>" + crlf;
            s += "    <td bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + "><font face=" + (char)34 + "Arial" + (char)34 + " size=" + (char)34 + "2" + (char)34 + " nowrap><a href=" + fileOrderByName + ">Ordered by Employee Name</a></font></td>" + crlf;
            s += "    <td align=" + (char)34 + "right" + (char)34 + " bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + " nowrap>" + (pType == repType.OrderByStatus ? ponit : nopoint) + "" + "</td>" + crlf;
            s += "    <td bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + "><font face=" + (char)34 + "Arial" + (char)34 + " size=" + (char)34 + "2" + (char)34 + " nowrap><a href=" + fileOrderByStatus + ">Ordered by Status</a></font></td>" + crlf;
            s += "    <td bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + " nowrap>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>" + crlf;
            s += "  </tr>" + crlf;
            s += "  <tr>" + crlf;
            s += "    <td align=" + (char)34 + "right" + (char)34 + " bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + " nowrap>" + (pType == repType.GroupDeptOrderName ? ponit : nopoint) + "" + "</td>" + crlf;
            s += "    <td bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + "><font face=" + (char)34 + "Arial" + (char)34 + " size=" + (char)34 + "2" + (char)34 + " nowrap><a href=" + fileGroupDeptOrderName + ">Grouped by Department, Ordered by Name</a></font></td>" + crlf;
            s += "    <td align=" + (char)34 + "right" + (char)34 + " bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + " nowrap>" + (pType == repType.GroupDeptOrderStatus ? ponit : nopoint) + "" + "</td>" + crlf;
            s += "    <td bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + "><font face=" + (char)34 + "Arial" + (char)34 + " size=" + (char)34 + "2" + (char)34 + " nowrap><a href=" + fileGroupDeptOrderStatus + ">Grouped by Department, Ordered by Status</a></font></td>" + crlf;
            s += "    <td bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + " nowrap>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>" + crlf;
            s += "  </tr>" + crlf;
            // is this a shift env?
            if (shifts.shifts.Count > 0)
            {
                // With no shifts, this whole block is left out: the shift links and both update
                // rows are omitted, leaving only the heading and two navigation rows.
                s += "  <tr>" + crlf;
                s += "    <td align=" + (char)34 + "right" + (char)34 + " bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + " nowrap>" + (pType == repType.GroupShiftOrderName ? ponit : nopoint) + "" + "</td>" + crlf;
                s += "    <td bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + "><font face=" + (char)34 + "Arial" + (char)34 + " size=" + (char)34 + "2" + (char)34 + " nowrap><a href=" + fileGroupShiftOrderName + ">Grouped by Shift, Ordered by Name</a></font></td>" + crlf;
                s += "    <td align=" + (char)34 + "right" + (char)34 + " bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + " nowrap>" + (pType == repType.GroupShiftOrderStatus ? ponit : nopoint) + "" + "</td>" + crlf;
                s += "    <td bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + "><font face=" + (char)34 + "Arial" + (char)34 + " size=" + (char)34 + "2" + (char)34 + " nowrap><a href=" + fileGroupShiftOrderStatus + ">Grouped by Shift, Ordered by Status</a></font></td>" + crlf;
                s += "    <td bgcolor=" + (char)34 + "#ECF4F9" + (char)34 + " nowrap>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>" + crlf;
                s += "  </tr>" + crlf;
                s += "  <tr>" + crlf;
                s += "    <td bgcolor=" + (char)34 + "#ACCDE5" + (char)34 + ">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>" + crlf;
                // Uses DateTime.Now rather than the run's dtNow, so it can differ slightly from
                // the report date in the group heads.
                s += "    <td bgcolor=" + (char)34 + "#ACCDE5" + (char)34 + " colspan=4><b><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + " size=" + (char)34 + "2" + (char)34 + ">Last Update:&nbsp;</font><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + " size=" + (char)34 + "2" + (char)34 + ">" + DateTime.Now.ToString(g.dtTimeStamp) + "</font></b></td>" + crlf;
                s += "  </tr>" + crlf;
                s += "  <tr>" + crlf;
                s += "    <td bgcolor=" + (char)34 + "#ACCDE5" + (char)34 + ">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>" + crlf;
                // Maps the setting code to minutes for display: 1 gives 15, 2 gives 30, 3 gives
                // 60. Codes 0 and 4 pass through unchanged and pick the text cases below.
                int rf = refreshFreq;
                switch (refreshFreq)
                {
                    case 1:
                        rf = 15;
                        break;
                    case 2:
                        rf = 30;
                        break;
                    case 3:
                        rf = 60;
                        break;
                }
                // The choice is made on rf: 0 and 4 print fixed text, while 15, 30 or 60 print a
                // computed time.
                switch (rf)
                {
                    case 0:
                        // Code 0 means there are no scheduled builds, so the page says it needs a
                        // manual update.
                        s += "    <td bgcolor=" + (char)34 + "#ACCDE5" + (char)34 + " colspan=4><b><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + " size=" + (char)34 + "2" + (char)34 + ">Next Update - Requires Manual Update from Server.&nbsp;</font><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + " size=" + (char)34 + "2" + (char)34 + "></font></b></td>" + crlf;
                        break;
                    case 4:
                        // Code 4 means the pages change only after new test data arrives, so no
                        // time can be shown.
                        s += "    <td bgcolor=" + (char)34 + "#ACCDE5" + (char)34 + " colspan=4><b><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + " size=" + (char)34 + "2" + (char)34 + ">Next Update after next test performed.&nbsp;</font><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + " size=" + (char)34 + "2" + (char)34 + "></font></b></td>" + crlf;
                        break;
                    default:
                        // The next-update time is estimated from now plus the interval. For
                        // example, at 10:00 with code 2 it shows 10:30.
                        s += "    <td bgcolor=" + (char)34 + "#ACCDE5" + (char)34 + " colspan=4><b><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + " size=" + (char)34 + "2" + (char)34 + ">Next Update:&nbsp;</font><font face=" + (char)34 + "Arial" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + " size=" + (char)34 + "2" + (char)34 + ">" + (DateTime.Now.AddMinutes(rf)).ToString(g.dtTimeStamp) + "</font></b></td>" + crlf;
                        break;
                }
                s += "  </tr>" + crlf;
            }
            s += "</table>" + crlf;
            return s;
        }
        /// <summary>
        /// Opens a group's nested tables and writes the column headers. Only enabled columns get a
        /// header, and the order must match the cell order in htmlrow.
        /// </summary>
        private string htmlGroupHead(string pGroupName, DateTime pDT)
        {
            // Called once per group, or once for a page without grouping. It leaves the column
            // table open for the rows and for htmlGroupFoot to close.
            string s = "";
            s += "<br>" + crlf;
            s += "<table width=" + (char)34 + "100%" + (char)34 + " border=" + (char)34 + "1" + (char)34 + " cellspacing=" + (char)34 + "0" + (char)34 + " cellpadding=" + (char)34 + "0" + (char)34 + " bgcolor=" + (char)34 + "#FFFFFF" + (char)34 + ">" + crlf;
            s += "<tr>" + crlf;
            s += "<td>" + crlf;
            s += "<table width=" + (char)34 + "100%" + (char)34 + " border=" + (char)34 + "0" + (char)34 + " cellspacing=" + (char)34 + "0" + (char)34 + " cellpadding=" + (char)34 + "0" + (char)34 + " bgcolor=" + (char)34 + "#FFFFFF" + (char)34 + ">" + crlf;
            s += "<tr>" + crlf;
            // A colspan of 12 matches the twelve footer cells, so the title block spans the full
            // row.
            s += "<td colspan=" + (char)34 + "12" + (char)34 + ">" + crlf;
            s += "<table width=" + (char)34 + "100%" + (char)34 + " border=" + (char)34 + "0" + (char)34 + " cellspacing=" + (char)34 + "0" + (char)34 + " cellpadding=" + (char)34 + "1" + (char)34 + ">" + crlf;
            // The group name is encoded because it can contain a department or shift value taken
            // from the data.
            s += "<tr><td align=" + (char)34 + "right" + (char)34 + " nowrap bgcolor=" + (char)34 + "#F1F1F1" + (char)34 + "><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">&nbsp;REPORT NAME: </td><td width=" + (char)34 + "100%" + (char)34 + " nowrap bgcolor=" + (char)34 + "#F1F1F1" + (char)34 + "><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + ">" + enc(pGroupName) + "</td></tr>" + crlf;
            // The date passed in is the run's dtNow, formatted with the shared timestamp pattern.
            s += "<tr><td align=" + (char)34 + "right" + (char)34 + " nowrap bgcolor=" + (char)34 + "#F1F1F1" + (char)34 + "><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">&nbsp;REPORT DATE: </td><td width=" + (char)34 + "100%" + (char)34 + " nowrap bgcolor=" + (char)34 + "#F1F1F1" + (char)34 + "><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + ">" + pDT.ToString(g.dtTimeStamp) + "</td></tr>" + crlf;
            s += "</table>" + crlf;
            s += "</td>" + crlf;
            s += "</tr>" + crlf;
            s += "<tr>" + crlf;
            s += "<td>" + crlf;
            // Column table at 98% width. Its header row is closed at the end of this method, and
            // the rows from htmlrow follow inside it.
            s += "<table width=" + (char)34 + "98%" + (char)34 + " border=" + (char)34 + "0" + (char)34 + " cellspacing=" + (char)34 + "0" + (char)34 + " cellpadding=" + (char)34 + "2" + (char)34 + ">" + crlf;
            s += "<tr>" + crlf;
            // The Name and Last Status headers are always present. They match the name cell and
            // the status cell that htmlrow writes for the listed status codes.
            s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">&nbsp;Name&nbsp;<hr></td>" + crlf;
            s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Last Status&nbsp;<hr></td>" + crlf;
            // Optional headers follow in the same order htmlrow appends its cells: ID, test ID,
            // dept, shift, required test, smock, retest, both groups, location, times and analog.
            if (colID)
            {
                s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">User ID&nbsp;<hr></td>" + crlf;
            }
            if (colID2)
            {
                s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Test ID&nbsp;<hr></td>" + crlf;
            }
            if (colDept)
            {
                s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Dept&nbsp;<hr></td>" + crlf;
            }
            if (colShift)
            {
                s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Shift&nbsp;<hr></td>" + crlf;
            }
            if (colReq)
            {
                s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Required Test&nbsp;<hr></td>" + crlf;
            }
            if (colSmock)
            {
                s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Smock&nbsp;<hr></td>" + crlf;
            }
            if (colRetest)
            {
                s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Retest (HRs)&nbsp;<hr></td>" + crlf;
            }
            if (colG1)
            {
                s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Group 1&nbsp;<hr></td>" + crlf;
            }
            if (colG2)
            {
                s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Group 2&nbsp;<hr></td>" + crlf;
            }
            if (colLoc)
            {
                s += "<td nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Last Test Location&nbsp;<hr></td>" + crlf;
            }
            if (colTime)
            {
                // The last three headers ask for width=100%, which lets the trailing columns take
                // up the spare width.
                s += "<td nowrap width=100%><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Last Test Time&nbsp;<hr></td>" + crlf;
            }
            if (colStatusExpire)
            {
                s += "<td nowrap width=100%><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Pass Expire&nbsp;<hr></td>" + crlf;
            }
            if (colAnalog)
            {
                s += "<td nowrap width=100%><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">Analog Wrist1,2, Foot Left,Right&nbsp;<hr></td>" + crlf;
            }
            s += "</tr>" + crlf;
            return s;
        }
        /// <summary>
        /// Twelve filler cells and the colspan of 12 match the widest column layout. The total
        /// shows the count passed in, which includes rows whose status was filtered out.
        /// </summary>
        private string htmlGroupFoot(int pCount)
        {
            string s = "";
            // Closes what htmlGroupHead opened: first a row of rule cells, then the column table,
            // its enclosing cell and row. After that it writes the total row and closes the
            // bordered tables.
            s += "<tr>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "<td valign=" + (char)34 + "top" + (char)34 + " nowrap><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000000" + (char)34 + "><hr></td>" + crlf;
            s += "</tr>" + crlf;
            s += "</table>" + crlf;
            s += "</td>" + crlf;
            s += "</tr>" + crlf;
            s += "<tr>" + crlf;
            // pCount comes from the caller: the whole table's row count for the flat pages, and
            // the per-group counter for the grouped ones.
            s += "<td colspan=" + (char)34 + "12" + (char)34 + " bgcolor=" + (char)34 + "#F1F1F1" + (char)34 + "><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">TOTAL " + pCount + "</td>" + crlf;
            s += "</tr>" + crlf;
            s += "</table>" + crlf;
            s += "</table>" + crlf;
            return s;
        }
        /// <summary>
        /// Returns an empty string for any status whose display flag is off, which drops the
        /// operator from every page.
        /// </summary>
        private string htmlrow(DataSet.opESDStatusRow r)
        {
            // Renders one operator as a table row, with cells in the same order as htmlGroupHead's
            // headers and each data value HTML-encoded.
            string s = "";
            s +=  "<tr>" + crlf;
            // The name cell is built first. Any filter return below discards it together with the
            // rest of the row.
            s +=  "<td class=v8nbnnl>&nbsp;" + enc(r.lnf) + "&nbsp;</td>" + crlf;
            // Status codes pick the colour class. A code not listed falls through without writing
            // a status cell.
            switch (r.statuscode)
            {
                case "C":
                    // Each listed code checks its own status flag before its cell is written.
                    if (!statCertExpired)
                    {
                        return "";
                    }
                    // A certificate-expired row also shows the certificate date in parentheses.
                    s +=  "<td class=v8nmnnl>" + enc(r.statusstr) + " (" + enc(g.dateStamp(r.cert)) + ")&nbsp;</td>" + crlf;
                    break;
                case "F":
                    if (!statFail)
                    {
                        return "";
                    }
                    s +=  "<td class=v8nrnnl>" + enc(r.statusstr) + "&nbsp;</td>" + crlf;
                    break;
                case "L":
                    if (!statLeave)
                    {
                        return "";
                    }
                    s +=  "<td class=v8npnnl>" + enc(r.statusstr) + "&nbsp;</td>" + crlf;
                    break;
                case "N":
                    // Code N uses statNotTested and the orange class, which is also used for the
                    // empty code below.
                    if (!statNotTested)
                    {
                        return "";
                    }
                    s +=  "<td class=v8nonnl>" + enc(r.statusstr) + "&nbsp;</td>" + crlf;
                    break;
                case "P":
                    if (!statPass)
                    {
                        return "";
                    }
                    s +=  "<td class=v8ngnnl>" + enc(r.statusstr) + "&nbsp;</td>" + crlf;
                    break;
                case "Q":
                    // Code Q uses statNotReq and the light grey class.
                    if (!statNotReq)
                    {
                        return "";
                    }
                    s +=  "<td class=v8nynnl>" + enc(r.statusstr) + "&nbsp;</td>" + crlf;
                    break;
                // An empty status code is treated as never tested and is hidden when
                // excludeNeverTested is set.
                case "":
                    if (excludeNeverTested)
                    {
                        return "";
                    }
                    s +=  "<td class=v8nonnl>" + enc(r.statusstr) + "&nbsp;</td>" + crlf;
                    break;
                default:
                    break;
            }
            if (colID)
            {
                s += "<td class=v8nbnnl>" + enc(r.opid) + "&nbsp;</td>" + crlf;
            }
            if (colID2)
            {
                s += "<td class=v8nbnnl>" + enc(r.opid2) + "&nbsp;</td>" + crlf;
            }
            if (colDept)
            {
                s += "<td class=v8nbnnl>" + enc(r.dept) + "&nbsp;</td>" + crlf;
            }
            if (colShift)
            {
                s += "<td class=v8nbnnl>" + enc(r.shift) + "&nbsp;</td>" + crlf;
            }
            if (colReq)
            {
                s += "<td class=v8nbnnl>" + enc(r.req) + "&nbsp;</td>" + crlf;
            }
            if (colSmock)
            {
                // smock is a flag, so the cell shows the fixed word Required or nothing. A
                // constant needs no encoding.
                s += "<td class=v8nbnnl>" + (r.smock ? "Required" : "") + "&nbsp;</td>" + crlf;
            }
            if (colRetest)
            {
                s += "<td class=v8nbnnl>" + enc(r.retest) + "&nbsp;</td>" + crlf;
            }
            if (colG1)
            {
                s += "<td class=v8nbnnl>" + enc(r.g1) + "&nbsp;</td>" + crlf;
            }
            if (colG2)
            {
                s += "<td class=v8nbnnl>" + enc(r.g2) + "&nbsp;</td>" + crlf;
            }
            if (colLoc)
            {
                s += "<td class=v8nbnnl>" + enc(r.loc) + "&nbsp;</td>" + crlf;
            }
            if (colTime)
            {
                // A null test time gives an empty cell. Otherwise timeStamp formats the value.
                s += "<td class=v8nbnnl>" + (r.IsdtNull() ? "" : g.timeStamp(r.dt)) + "&nbsp;</td>" + crlf;
            }
            if (colStatusExpire)
            {
                // The pass expiry time is handled the same way, with an empty cell when it is
                // null.
                s += "<td class=v8nbnnl>" + (r.IsdtexpNull() ? "" : g.timeStamp(r.dtexp)) + "&nbsp;</td>" + crlf;
            }
            // Null analog readings are replaced by "-" on the row itself, so the four
            // comma-separated slots always show up.
            if (colAnalog)
            {
                if (r.IsalNull())
                {
                    r.al = "-";
                }
                if (r.IsarNull())
                {
                    r.ar = "-";
                }
                if (r.Isaw1Null())
                {
                    r.aw1 = "-";
                }
                if (r.Isaw2Null())
                {
                    r.aw2 = "-";
                }
                // The order is wrist 1, wrist 2, foot left, foot right, matching the header text.
                // For example, a value in aw1 with the other three null shows that value followed
                // by -,-,-.
                s += "<td class=v8nbnnl>" + enc(r.aw1) + "," + enc(r.aw2) + "," + enc(r.al) + "," + enc(r.ar) + "&nbsp;</td>" + crlf;
            }
            s +=  "</tr>" + crlf;
            return s;
        }
        /// <summary>
        /// Closes the tables left open by the group footer and adds the version line before ending
        /// the document.
        /// </summary>
        private string htmlFoot()
        {
            // Ends every page. It closes the last cell, row and table left open after the groups,
            // then opens a bordered block for the version line.
            string s = "";
            s += "</td>" + crlf;
            s += "</tr>" + crlf;
            s += "</table>" + crlf;
            s += "<br>" + crlf;
            // This block repeats the nesting of htmlGroupHead's title area: a bordered outer
            // table, an inner table and a colspan-12 cell.
            s += "<table width=" + (char)34 + "100%" + (char)34 + " border=" + (char)34 + "1" + (char)34 + " cellspacing=" + (char)34 + "0" + (char)34 + " cellpadding=" + (char)34 + "0" + (char)34 + " bgcolor=" + (char)34 + "#FFFFFF" + (char)34 + ">" + crlf;
            s += "<tr>" + crlf;
            s += "<td>" + crlf;
            s += "<table width=" + (char)34 + "100%" + (char)34 + " border=" + (char)34 + "0" + (char)34 + " cellspacing=" + (char)34 + "0" + (char)34 + " cellpadding=" + (char)34 + "0" + (char)34 + " bgcolor=" + (char)34 + "#FFFFFF" + (char)34 + ">" + crlf;
            s += "<tr>" + crlf;
            s += "<td colspan=" + (char)34 + "12" + (char)34 + ">" + crlf;
            s += "<table width=" + (char)34 + "100%" + (char)34 + " border=" + (char)34 + "0" + (char)34 + " cellspacing=" + (char)34 + "0" + (char)34 + " cellpadding=" + (char)34 + "1" + (char)34 + ">" + crlf;
            // g.appVer is appended directly after the fixed label, with no space and no encoding.
            s += "<tr><td align=" + (char)34 + "right" + (char)34 + " nowrap bgcolor=" + (char)34 + "#DAE9F3" + (char)34 + "><font face=" + (char)34 + "Verdana" + (char)34 + " size=" + (char)34 + "1" + (char)34 + " color=" + (char)34 + "#000080" + (char)34 + ">&nbsp;TEAM" + g.appVer + "</td></tr>" + crlf;
            s += "</table>" + crlf;
            s += "</body></html>" + crlf;
            return s;
        }
    }
}
