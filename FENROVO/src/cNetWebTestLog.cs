/*
 * Builds an HTML page of recent ESD test rows from tsd_logESD and writes it as index.htm in a
 * network folder. All of its settings live in one preference string. The constructor reads that
 * string through g's getters, keyed by valType and cG.repCol, and save writes the same keys back
 * before saving proc. process does the work: it checks proc.ena and the folder, decides from
 * refreshFreq, the stored last-run time and the last txid whether a new page is due, then fills
 * the table with th and td and records the txid it covered.
 */
using System;
using System.Data;
using System.Net;

namespace FENROVO
{
    /// <summary>
    /// Web test log: writes index.htm to dirNet with the ESD tests of the last historyDays days,
    /// newest first. Settings are one preference string, as for cNetWebOpStatus.
    /// </summary>
    public class cNetWebTestLog
    {
        cG g;
        cDB db;
        cPref p;
        /// <summary>
        /// Carries the enabled flag, status text, record count and run time that process reports
        /// through proc.save.
        /// </summary>
        public cProc proc;
        /// <summary>
        /// proc.pid prefixes the preference names dtlast and .txLast, so each process keeps its own
        /// run state.
        /// </summary>
        public cG.eiType pid = cG.eiType.wl;
        public string prefString = "WebTestLog";
        public string dirNet = "";
        public int refreshFreq = 4; // 0=none, 1=15mins, 2=30mins, 3=60mins, 4=on test
        public int refreshBrowser = 0; // 0=never, or # mins
        /// <summary>
        /// The number of calendar days shown, counting today; process turns it into the query's
        /// start date.
        /// </summary>
        public int historyDays = 1;
        public bool colDept = true;
        public bool colG1 = true;
        public bool colG2 = true;
        public bool colID = true;
        public bool colID2 = true;
        public bool colLoc = true;
        public bool colReq = true;
        public bool colShift = true;
        public bool colTime = true;
        /// <summary>
        /// Set by save and processManual and not reset by process, so after a manual run later
        /// process calls also skip the due checks until save(false) is called.
        /// </summary>
        private bool isManual = false;
        /// <summary>
        /// Keys of the settings inside prefString; the same members are used to read and to write
        /// them.
        /// </summary>
        private enum valType { dir, refreshFreq, refreshBrowser, historyDays }

        public cNetWebTestLog(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            // proc is created before the early return, so it exists even when no settings are
            // stored yet; an empty string leaves every field at its default.
            proc = new cProc(ref g, ref db, pid);
            string vals = p.get(prefString);
            if (vals == "") return;
            dirNet = g.dirFix(g.getS(vals, valType.dir));
            refreshFreq = g.getI(vals, valType.refreshFreq);
            refreshBrowser = g.getI(vals, valType.refreshBrowser);
            historyDays = g.getI(vals, valType.historyDays, historyDays);
            colDept = g.getB(vals, cG.repCol.Dept);
            colG1 = g.getB(vals, cG.repCol.G1);
            colG2 = g.getB(vals, cG.repCol.G2);
            colID = g.getB(vals, cG.repCol.ID);
            colID2 = g.getB(vals, cG.repCol.ID2);
            colLoc = g.getB(vals, cG.repCol.Loc);
            colReq = g.getB(vals, cG.repCol.Req);
            colShift = g.getB(vals, cG.repCol.Shift);
            colTime = g.getB(vals, cG.repCol.Time);
        }

        public bool save(bool pIsManual)
        {
            isManual = pIsManual;
            string s = g.val(valType.dir, dirNet) + g.val(valType.refreshFreq, refreshFreq) + g.val(valType.refreshBrowser, refreshBrowser) + g.val(valType.historyDays, historyDays);
            s += g.val(cG.repCol.Dept, colDept) + g.val(cG.repCol.G1, colG1) + g.val(cG.repCol.G2, colG2);
            s += g.val(cG.repCol.ID, colID) + g.val(cG.repCol.ID2, colID2) + g.val(cG.repCol.Loc, colLoc);
            s += g.val(cG.repCol.Req, colReq) + g.val(cG.repCol.Shift, colShift) + g.val(cG.repCol.Time, colTime);
            p.set(prefString, s);
            // The result is proc.save's; whether the preference write succeeded is not checked.
            return proc.save(isManual);
        }

        public int processManual()
        {
            isManual = true;
            // Clears the stored txid; the forced run then stores the current one again.
            p.set(proc.pid + ".txLast", "");
            return process();
        }

        /// <summary>
        /// Returns the number of tests written, 0 when disabled, not due or unchanged, -1 on error.
        /// </summary>
        public int process()
        {
            try
            {
                if (!proc.ena) return 0;
                if (!g.dirExists(dirNet))
                {
                    // The process is switched off and saved, so automatic runs return 0 until it
                    // is enabled again.
                    proc.ena = false;
                    proc.status = this + ": Invalid network location: " + dirNet;
                    proc.save(true);
                    return 0;
                }
                // One timestamp feeds the due check, the stored last-run time, the query's start
                // day and the page heading, so all four agree.
                DateTime dtNow = DateTime.Now;
                proc.dtProc = dtNow;
                // refreshFreq becomes minutes: 1 gives 15, 3 gives 60, 0 gives -1 (no automatic
                // runs), and 4 or any out-of-range value gives 0 (run on each new test).
                int min = new int[] { -1, 15, 30, 60, 0 }[refreshFreq < 0 || refreshFreq > 4 ? 4 : refreshFreq];
                if (!isManual && min < 0) return 0;
                // With min 30 and a last run at 10:00, a call at 10:20 returns 0 because 10:30 is
                // still later than now.
                if (!isManual && min > 0 && p.getDT(proc.pid + "." + cPref.gps.dtlast).AddMinutes(min) > dtNow) return 0;
                // The run time is stored before the query, so a run that fails later still
                // restarts the interval.
                p.set(proc.pid + "." + cPref.gps.dtlast, g.dtToS(dtNow));
                int txMax = db.selInt("select max(txid) from tsd_logESD");
                // In on-test mode the page is rebuilt only when the highest txid has changed since
                // the last successful write.
                if (!isManual && min == 0 && txMax == g.toInt(p.get(proc.pid + ".txLast"))) return 0;
                DataTable dt = new DataTable();
                // For historyDays 3 the start is taken from now minus two days, so the page covers
                // today and the two days before it.
                db.getDA("select * from tsd_logESD where dt >= '" + g.dt0000(dtNow.AddDays(1 - historyDays)).ToString() + "' order by dt desc").Fill(dt);
                string h = "<html><head><title>TEAM6 ESD TEST LOG</title>";
                // The meta refresh takes seconds, so 5 minutes becomes content="300".
                if (refreshBrowser > 0) h += "<meta http-equiv=\"refresh\" content=\"" + (refreshBrowser * 60) + "\">";
                h += "</head><body><font face=\"Verdana\" size=\"1\"><b>ESD Test Log - " + dtNow.ToString(g.dtTimeStamp) + "</b><table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">" + g.crlf;
                // Headers must stay in the same order and under the same flags as the td cells
                // below, or columns shift.
                h += "<tr>" + th(colTime, "Test Time") + th(true, "Name") + th(true, "Result") + th(colID, "User ID") + th(colID2, "Test ID") + th(colDept, "Dept") + th(colShift, "Shift")
                    + th(colReq, "Required Test") + th(colG1, "Group 1") + th(colG2, "Group 2") + th(colLoc, "Location") + "</tr>" + g.crlf;
                foreach (DataRow r in dt.Rows)
                {
                    h += "<tr>" + td(colTime, g.timeStamp(db.drDT("dt", r))) + td(true, g.lnf(db.drStr("ln", r), db.drStr("fn", r), db.drStr("mn", r)))
                        + td(true, g.pfToString(db.drStr("pfoverall", r))) + td(colID, db.drStr("opid", r)) + td(colID2, db.drStr("opid2", r))
                        + td(colDept, db.drStr("dept", r)) + td(colShift, db.drStr("shift", r)) + td(colReq, g.ESDReqToString(db.drStr("req", r)))
                        + td(colG1, db.drStr("g1", r)) + td(colG2, db.drStr("g2", r)) + td(colLoc, db.drStr("loc", r)) + "</tr>" + g.crlf;
                }
                h += "</table>TOTAL " + dt.Rows.Count + "<br>TEAM" + g.appVer + "</font></body></html>" + g.crlf;
                // A failed write throws, so the catch records the error and -1 is returned without
                // updating txLast; the next on-test run therefore tries again.
                if (!g.FileWriteAllText(dirNet + "index.htm", h, isManual ? cG.threadType.manual : cG.threadType.auto, prefString))
                {
                    throw new Exception("Unable to write file: " + dirNet + "index.htm");
                }
                // txLast is advanced only after the file is written.
                p.set(proc.pid + ".txLast", txMax.ToString());
                proc.reccnt = dt.Rows.Count;
                proc.status = "";
                proc.save(isManual);
                return dt.Rows.Count;
            }
            catch (Exception ex)
            {
                proc.saveWithError(pid, isManual, dirNet, ex.Message);
            }
            return -1;
        }

        private string th(bool pShow, string pText)
        {
            // A hidden column gives an empty string, so the header and every cell of that column
            // disappear together.
            return pShow ? "<th nowrap>" + pText + "</th>" : "";
        }

        private string td(bool pShow, string pText)
        {
            // Cell text is HTML-encoded with null read as empty, and the trailing &nbsp; keeps an
            // empty cell from collapsing.
            return pShow ? "<td nowrap>" + WebUtility.HtmlEncode(pText ?? "") + "&nbsp;</td>" : "";
        }
    }
}
