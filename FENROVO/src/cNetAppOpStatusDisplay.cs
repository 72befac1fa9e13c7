/*
 * Feeds the network status display: it picks operators by ESD status, formats their names, and
 * writes two files to dirNet. The .opt file holds the options plus a timestamp, and the .dat file
 * holds one tab-separated line per operator. It then copies the display program there through
 * g.reloadApp. Settings come from one preference string in the constructor and are written back by
 * save. process runs on each automatic cycle and obeys refreshFreq, while processManual and
 * save(true) set isManual, which skips the timing checks. The run record, errors included, is kept
 * in proc under pid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Network Status Display application: writes to dirNet the options file and the list of
    /// operators whose ESD status is one of the selected ones (FENROVO_StatusDisplay.opt / .dat),
    /// and copies the display program from appPathNetStatusDisplay.
    /// </summary>
    public class cNetAppOpStatusDisplay
    {
        cG g;
        cDB db;
        cPref p;
        public cProc proc;
        /// <summary>
        /// Type key used both for proc and for saving errors.
        /// </summary>
        public cG.eiType pid = cG.eiType.appSD;
        public string prefString = "NetStatusDisplay";
        public string dirNet = "";
        /// <summary>
        /// Index into the minutes table in process: 0 gives -1 (no automatic runs), 1-3 give 15, 30
        /// and 60 minutes, and 4 gives 0 (run every cycle).
        /// </summary>
        public string refreshFreq = "4"; // 0=none, 1=15mins, 2=30mins, 3=60mins, 4=on test
        public bool excludeNeverTested = true;
        public bool legend = true;
        public bool shiftCurOnly = false;
        public string nameFirst = "full"; // full, init, none
        public string nameMiddle = "init";
        public string nameOrder = "lfm"; // lfm, flm, fml
        /// <summary>
        /// The nine stat flags are stored under cG.repStatus keys, not under valType.
        /// </summary>
        public bool statCertExpired = true;
        public bool statFailHigh = true;
        public bool statFailLow = true;
        public bool statLeave = false;
        public bool statNCI = false;
        public bool statNotReq = false;
        public bool statNotTested = true;
        public bool statPass = false;
        public bool statPeriodic = false;
        /// <summary>
        /// Stays as last set on this instance; save(false) clears it and processManual sets it.
        /// </summary>
        private bool isManual = false;
        private string appExe = "FENROVO_StatusDisplay.exe";
        private enum valType { dir, refreshFreq, excludeNeverTested, legend, shiftCurOnly, nameFirst, nameMiddle, nameOrder }

        /// <summary>
        /// An empty preference string returns early, leaving the defaults and an empty dirNet. The
        /// bool reads pass no fallback; the string reads keep the current value as theirs.
        /// </summary>
        public cNetAppOpStatusDisplay(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            proc = new cProc(ref g, ref db, pid);
            string vals = p.get(prefString);
            if (vals == "") return;
            dirNet = g.dirFix(g.getS(vals, valType.dir));
            refreshFreq = g.getS(vals, valType.refreshFreq, refreshFreq);
            excludeNeverTested = g.getB(vals, valType.excludeNeverTested);
            legend = g.getB(vals, valType.legend);
            shiftCurOnly = g.getB(vals, valType.shiftCurOnly);
            nameFirst = g.getS(vals, valType.nameFirst, nameFirst);
            nameMiddle = g.getS(vals, valType.nameMiddle, nameMiddle);
            nameOrder = g.getS(vals, valType.nameOrder, nameOrder);
            statCertExpired = g.getB(vals, cG.repStatus.CertExpired);
            statFailHigh = g.getB(vals, cG.repStatus.FailHigh);
            statFailLow = g.getB(vals, cG.repStatus.FailLow);
            statLeave = g.getB(vals, cG.repStatus.Leave);
            statNCI = g.getB(vals, cG.repStatus.NCI);
            statNotReq = g.getB(vals, cG.repStatus.NotReq);
            statNotTested = g.getB(vals, cG.repStatus.NotTested);
            statPass = g.getB(vals, cG.repStatus.Pass);
            statPeriodic = g.getB(vals, cG.repStatus.Periodic);
        }

        public void save(bool pIsManual)
        {
            isManual = pIsManual;
            p.set(prefString, optString);
            proc.save(isManual);
        }

        private string optString
        {
            get
            {
                // Built in a fixed key order. The same text is stored as the preference and
                // written at the head of the .opt file.
                string s = g.val(valType.dir, dirNet) + g.val(valType.refreshFreq, refreshFreq) + g.val(valType.excludeNeverTested, excludeNeverTested);
                s += g.val(valType.legend, legend) + g.val(valType.shiftCurOnly, shiftCurOnly) + g.val(valType.nameFirst, nameFirst);
                s += g.val(valType.nameMiddle, nameMiddle) + g.val(valType.nameOrder, nameOrder);
                s += g.val(cG.repStatus.CertExpired, statCertExpired) + g.val(cG.repStatus.FailHigh, statFailHigh) + g.val(cG.repStatus.FailLow, statFailLow);
                s += g.val(cG.repStatus.Leave, statLeave) + g.val(cG.repStatus.NCI, statNCI) + g.val(cG.repStatus.NotReq, statNotReq);
                s += g.val(cG.repStatus.NotTested, statNotTested) + g.val(cG.repStatus.Pass, statPass) + g.val(cG.repStatus.Periodic, statPeriodic);
                return s;
            }
        }

        private Dictionary<string, bool> stats
        {
            get
            {
                // Maps display labels to the flags. statusCount counts the true ones, 4 with the
                // defaults (Cert Expired, Fail High, Fail Low, Not Tested), and statusString joins
                // their labels, each followed by a newline.
                Dictionary<string, bool> d = new Dictionary<string, bool>();
                d.Add("Cert Expired", statCertExpired); d.Add("Fail High", statFailHigh); d.Add("Fail Low", statFailLow);
                d.Add("Leave", statLeave); d.Add("Not Clocked IN", statNCI); d.Add("Not Required", statNotReq);
                d.Add("Not Tested", statNotTested); d.Add("Pass", statPass); d.Add("Periodic", statPeriodic);
                return d;
            }
        }

        public int statusCount
        {
            get { int i = 0; foreach (bool b in stats.Values) i += b ? 1 : 0; return i; }
        }

        public string statusString
        {
            get { string s = ""; foreach (KeyValuePair<string, bool> kv in stats) if (kv.Value) s += kv.Key + "\n"; return s; }
        }

        /// <summary>
        /// Whether a status row is shown, from its code (and its text for the two kinds of fail).
        /// </summary>
        private bool show(DataSet.opESDStatusRow r)
        {
            switch (r.statuscode)
            {
                case "C": return statCertExpired;
                // Both fail kinds share code F, so statusstr decides which flag applies; any fail
                // text other than "Fail Low" follows statFailHigh.
                case "F": return r.statusstr == "Fail Low" ? statFailLow : statFailHigh;
                case "L": return statLeave;
                case "I": return statNCI;
                case "Q": return statNotReq;
                case "N": return statNotTested;
                case "P": return statPass;
                // An empty code is shown only when never-tested operators are not excluded and Not
                // Tested is selected. statPeriodic has no case here, and any code not listed is
                // hidden.
                case "": return !excludeNeverTested && statNotTested;
            }
            return false;
        }

        private string name(DataSet.opESDStatusRow r)
        {
            if (r.IslnNull()) return r.lnf; // a never-tested operator's row has its name as lnf only
            // The empty-name checks come before Substring(0, 1), which would fail on an empty
            // name. Example with first Abc, middle Def, last Ghi, full first, initial middle and
            // order lfm: "Ghi, Abc D."; with flm: "Abc Ghi D.".
            string f = nameFirst == "none" || r.fn == "" ? "" : nameFirst == "init" ? r.fn.Substring(0, 1) + "." : r.fn;
            string m = nameMiddle == "none" || r.mn == "" ? "" : nameMiddle == "init" ? r.mn.Substring(0, 1) + "." : r.mn;
            switch (nameOrder)
            {
                case "flm": return (f + " " + r.ln + " " + m).Trim();
                case "fml": return (f + " " + m + " " + r.ln).Trim();
            }
            // Any order value other than flm or fml falls back to last-first-middle.
            return (r.ln + ", " + f + " " + m).Trim();
        }

        public int processManual()
        {
            // A manual run ignores refreshFreq, including the setting that turns automatic runs
            // off.
            isManual = true;
            return process();
        }

        /// <summary>
        /// Returns the number of operators listed, 0 when disabled or not due, -1 on error.
        /// </summary>
        public int process()
        {
            try
            {
                // An invalid folder returns 0, not -1, after turning the job off and saving the
                // reason, so later automatic runs stop at the ena check.
                if (!proc.ena) return 0;
                if (!g.dirExists(dirNet))
                {
                    proc.ena = false;
                    proc.status = this + ": Invalid network location: " + dirNet;
                    proc.save(true);
                    return 0;
                }
                DateTime dtNow = DateTime.Now;
                proc.dtProc = dtNow;
                // The value is clamped into 0..4 before indexing: "2" gives 30 minutes, and "9" is
                // clamped to 4, which gives 0.
                int min = new int[] { -1, 15, 30, 60, 0 }[Math.Min(Math.Max(g.toInt(refreshFreq), 0), 4)];
                if (!isManual && min < 0) return 0;
                // Example: with 30 minutes and a last run at 10:00, a check at 10:20 finds 10:30
                // still ahead and returns 0, while a check at 10:31 goes on.
                if (!isManual && min > 0 && p.getDT(proc.pid + "." + cPref.gps.dtlast).AddMinutes(min) > dtNow) return 0;
                // The run time is stored before the files are built, so a run that then fails
                // still starts a new interval.
                p.set(proc.pid + "." + cPref.gps.dtlast, g.dtToS(dtNow));
                cRepOpsESDStatus info = new cRepOpsESDStatus(ref g, ref db, ref p);
                info.getStatus(dtNow, excludeNeverTested);
                // Rows are listed by status text, then by name.
                info.dt.DefaultView.Sort = "statusstr asc, lnf asc";
                List<string> lines = new List<string>();
                foreach (System.Data.DataRowView v in info.dt.DefaultView)
                {
                    DataSet.opESDStatusRow r = (DataSet.opESDStatusRow)v.Row;
                    if (!show(r)) continue;
                    if (shiftCurOnly && r.shift != "")
                    {
                        cShift cur = new cShift(ref g, ref db, r.shift);
                        // A shift with an empty day list counts as every day; otherwise operators
                        // on shifts that exclude today's weekday are left out.
                        if (cur.dow != "" && !cur.dow.Contains(g.dow(dtNow))) continue;
                    }
                    // Line format: name, status text, department, shift and color, separated by
                    // tabs.
                    lines.Add(name(r) + g.tab + r.statusstr + g.tab + r.dept + g.tab + r.shift + g.tab + r.color);
                }
                cG.threadType thr = isManual ? cG.threadType.manual : cG.threadType.auto;
                if (!g.FileWriteAllText(dirNet + "FENROVO_StatusDisplay.opt", optString + "dt=" + g.dtToS(dtNow), thr, this)) throw new Exception("Unable to write file: " + dirNet + "FENROVO_StatusDisplay.opt");
                // A failed .dat write is an error only when there were lines to write.
                if (!g.FileWriteAllText(dirNet + "FENROVO_StatusDisplay.dat", string.Join(g.crlf, lines.ToArray()), thr, this) && lines.Count > 0) throw new Exception("Unable to write file: " + dirNet + "FENROVO_StatusDisplay.dat");
                // A failed program copy raises an error using the text reloadApp placed in
                // proc.status.
                if (!g.reloadApp(ref p, ref proc.status, g.appPathNetStatusDisplay + appExe, dirNet + appExe, ToString())) throw new Exception(proc.status);
                proc.reccnt = lines.Count;
                proc.save(isManual);
                return lines.Count;
            }
            catch (Exception ex)
            {
                // The error is saved with the job type, the folder and the message, and the method
                // falls through to return -1.
                proc.saveWithError(pid, isManual, dirNet, ex.Message);
            }
            return -1;
        }

        /// <summary>
        /// Clearing dirNet and the enable flag stops later runs until a folder is chosen again.
        /// </summary>
        public void disable(Label pDirLabel)
        {
            // Clearing the label and dirNet, then saving, stores an empty folder in the
            // preference, so the job stays off after a restart.
            pDirLabel.Text = "";
            proc.ena = false;
            dirNet = "";
            save(true);
        }
    }
}
