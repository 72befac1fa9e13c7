/*
 * Shows one day's system log entries in a grid. get(date) finds every log file whose name starts
 * with that date, skips the ones whose type flag is off in preferences, and has readFile parse
 * each comma-separated line into a row of a fresh sysLogDataTable. refresh instead reads the
 * single "yy-MM-dd.log" file, rebuilding it through g.logsConsolidate when it is today's or
 * missing. After rows are loaded, sorted or filtered, summary colours error rows, relabels thread
 * codes and updates the count label. The log-type menu items write their flags to p, and
 * btnRefresh copies those flags back onto the check marks each time the menu opens. Sort and
 * column-freeze preferences are keyed by this.Name, so the control's Name must be set before they
 * are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO {
    public partial class ucLogSys : UserControl {
        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;

        /// <summary>
        /// The date being viewed; readFile and refresh put its short-date text in front of each
        /// line's time. get puts the previous value back if no file is loaded.
        /// </summary>
        private DateTime dtLog;
        /// <summary>
        /// The table bound to dg. Each load replaces it with a new instance, and get keeps the old
        /// one to restore it when nothing loads.
        /// </summary>
        private DataSet.sysLogDataTable dt;
        /// <summary>
        /// Created fresh by each btnPoll_Click; nothing else in this class reads it.
        /// </summary>
        private cBWExportImport bwEIDebug = null;

        /// <summary>
        /// Unlike the constructor, which uses g.appDev for both items, this shows the dbg item from
        /// g.appDebug.
        /// </summary>
        public void _debugVis() {
            btnDBG.Visible = g.appDebug;
            btnDBGPoll.Visible = g.appDev;
        }

        private string reportName = "System Log";
        /// <summary>
        /// DataView sort expression (newest first) used when no sort is stored for this control, or
        /// when the stored one is empty.
        /// </summary>
        private string sortDefault = "dt desc";
        private string sortLast = "";

        /// <summary>
        /// InitializeComponent must run first because every following line touches designer-created
        /// controls. Name is assigned from pName before p.sortGet, since stored preferences are
        /// keyed by this.Name.
        /// </summary>
        public ucLogSys(ref cG pG,ref cDB pDB, ref cPref pP, string pName) {
            InitializeComponent();
            g = pG; g.initUserControl(this);
            gd = new cGDlg(ref g);
            btnDBG.Visible = g.appDev;
            btnDBGPoll.Visible = g.appDev;
            db = pDB;
            p = pP;
            lTitle.Text = reportName;
            Name = pName;
            lDate.Text = ""; lCount.Text = "";
            // The view starts on the current day, but no rows are loaded until a date is chosen,
            // Today is clicked or a poll runs.
            dtLog = g.dt0000(DateTime.Now);
            showLogDate();
            sortLast = p.sortGet(this.Name, sortDefault);
            g.menuInit(menu);
        }
        private void showLogDate() {
            lDate.Text = g.dateStamp(dtLog);
            menu.Update();
        }
        private void btnDateRange_Click(object sender, EventArgs e) {
            List<DateTime> dtLogsAll = new List<DateTime>();
            foreach (string fSource in g.dirGetFiles(g.appPathLog, "*.log", cG.threadType.ui, this)) {
                // Reduces each log file name to a date, e.g. "24-03-15.ui.log" gives "24-03-15",
                // then "24-03-15000000", then "240315000000" for g.sToDt. Files of different types
                // on the same day collapse to one date, and the Contains check keeps that date
                // only once.
                string[] fName = System.IO.Path.GetFileName(fSource).Split('.');
                string dtLogName = (fName[0] + "000000").Replace("-", "");
                DateTime dtCurrent = g.sToDt(dtLogName);
                if (!dtLogsAll.Contains(dtCurrent)) {
                    dtLogsAll.Add(dtCurrent); //find first occurrance of log date
                }
            }
            dlgLogDateSelect _dlgDateSelect =
                new dlgLogDateSelect(ref g, dtLogsAll, this);
            // Cancelling leaves the current view and table untouched. OK loads the picked date
            // through get.
            if (_dlgDateSelect.ShowDialog(this) != DialogResult.OK) return;
            get(_dlgDateSelect._dt);
        }
        private void btnRefresh_Click(object sender, EventArgs e) {
            refresh();
        }
        /// <summary>
        /// Loads the single consolidated file for dtLog. For today's date the existing file is
        /// deleted first and rebuilt by g.logsConsolidate from g.dtNow, so repeated refreshes pick
        /// up new entries.
        /// </summary>
        private void refresh() {
            g.cursorWait(this);
            showLogDate();
            dt = new DataSet.sysLogDataTable();
            dg.DataSource = dt;
            string fSourceToday = g.appPathLog + dtLog.ToString("yy-MM-dd") + ".log";
            //delete old system log from today
            if (g.FileExists(fSourceToday) && //file is today
                g.dt2359(dtLog) == g.dt2359(g.dtNow)) { //file is not yet phased out to yesterday
                g.FileDelete(fSourceToday, cG.threadType.ui, this);
            }
            if (!g.FileExists(fSourceToday)) {
                g.logsConsolidate(g.dtNow,cG.threadType.ui);
            }
            if (!g.FileExists(fSourceToday)) {
                g.cursorArrow(this); g.mb("No Log File for this date", "No Logs");
            } else {
                List<string> sl = g.FileReadAllLines(fSourceToday, cG.threadType.ui, "ucLogSys:refresh");
                showLogDate();
                foreach (string line in sl) {
                    // Fields are time, source code, thread code, type, then data. Remaining fields
                    // are joined with no separator, so "12:01:05,s,ui,Info,a,b" gives data "ab".
                    // Lines with fewer than four fields are skipped. A source code starting with
                    // neither 's' nor 'e' leaves the source empty.
                    string[] sllog = line.Split(',');
                    string slSource = "", slThread = "";
                    string dtDate = dtLog.ToShortDateString();
                    if (sllog.Length >= 4) {
                        // Log lines hold only a time of day, so the viewed date's short-date
                        // string is put in front, e.g. "15/03/2024 12:01:05". A line whose first
                        // field does not parse as a time is skipped.
                        DateTime dtEntry;
                        if (!DateTime.TryParse(dtDate + " " + sllog[0], out dtEntry)) continue;
                        switch (sllog[1][0]) {
                            case 's': slSource = "System"; break;
                            case 'e': slSource = "Error"; break;
                        }
                        switch (sllog[2][0]) {
                            case 'f': slThread = "Main"; break;
                            default: slThread = sllog[2]; break;
                        }
                        string slType = sllog[3]; string slData = "";
                        for (int i = 4; i < sllog.Length; i++) {
                            slData += sllog[i];
                        }
                        dt.Rows.Add(new object[] { dtEntry, slSource, slThread, slType, slData });
                    }
                }
                // Newest entries first. This is set on the table's view before binding, so the
                // grid opens already sorted.
                dt.DefaultView.Sort = "dt desc"; //each log file is time sorted
                dg.DataSource = dt;
                g.dgInit(dg); g.dgColFormat(dg, "dt", "HH:mm:ss");
                foreach (DataGridViewColumn col in dg.Columns) {
                    g.dgColFont(dg, col.Name, g.fontNonProp);
                }
                g.dgColHeaderText(dg);
                summary();
                // Columns are sized while fontNonProp is set, then every column is switched to
                // fontConsolas8. The widths stay those measured with the first font.
                dg.AutoResizeColumns();
                foreach (DataGridViewColumn col in dg.Columns) {
                    g.dgColFont(dg, col.Name, g.fontConsolas8);
                }
                g.dgRowPad(dg, new Padding(2, 0, 2, 0));
                g.colFreeze(dg, p.get(p.colFreeze + this.Name));
                g.cursorArrow(this);
                g.dgDockFillResize(dg);
            }
        }
        /// <summary>
        /// Walks the grid's rows, which follow any view filter, so the totals count only visible
        /// entries. Rows whose type starts with "E" turn red. Thread codes are written back into
        /// the bound cell as labels, e.g. "tx" becomes "ESD Transaction". On a later call a label
        /// falls to the default case and is left unchanged.
        /// </summary>
        public void summary() {
            int dgErrors = 0;
            string thd = "";
            foreach (DataGridViewRow dgr in dg.Rows) {
                if (g.dgGetValS(dgr, "syslogtyp").StartsWith("E")) {
                    g.dgRowColor(dg, dgr.Index, g.colRed); dgErrors++;
                } else {
                    g.dgRowColor(dg, dgr.Index, g.colBlack);
                }
                thd = dgr.Cells["syslogthread"].Value.ToString().ToLower();
                switch (thd) {
                    case "ui":
                        thd = "User Interface"; break;
                    case "slsync":
                        thd = "SmartLog Sync"; break;
                    case "tx":
                        thd = "ESD Transaction"; break;
                    case "ei":
                        thd = "Export Import"; break;
                    default: thd = ""; break;
                }
                if (thd != "") dgr.Cells["syslogthread"].Value = thd;
            }
            lCount.Text = dg.RowCount.ToString() + " Log Entries - " +
                dgErrors.ToString() + " Errors";
        }
        public void resize() {
            g.dgDockFillResize(dg);
        }
        /// <summary>
        /// Shows a "Refresh Data First" message as a side effect when the grid is empty, so each
        /// caller simply returns on false.
        /// </summary>
        private bool gotData {
            get {
                if (dg.RowCount < 1) g.mb("Refresh Data First", "No Data");
                return dg.RowCount > 0;
            }
        }
        /// <summary>
        /// The filter dialog gets a reference to the grid and a column list. summary runs
        /// afterwards to recount the rows that remain visible.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e) {
            if (!gotData) return;
            dlgFilter df = new dlgFilter(ref g, ref p, ref dg, "dt,syslogdata",this.Name); df.ShowDialog(this);
            summary();
        }
        private void btnFilterClear_Click(object sender, EventArgs e) {
            if (!gotData) return;
            // Clearing the row filter brings back every loaded row; summary then recolours and
            // recounts them.
            dt.DefaultView.RowFilter = "";
            summary();
        }
        private void btnPrefFreeze_Click(object sender, EventArgs e) {
        }
        private void btnPrefUnfreeze_Click(object sender, EventArgs e) {
        }
        private void dg_Sorted(object sender, EventArgs e) {
            summary();
        }
        /// <summary>
        /// Only an OK result stores the new sort under this control's name and applies it through
        /// dgSort.
        /// </summary>
        private void btnSort_Click(object sender, EventArgs e) {
            if (!gotData) return;
            dlgSort ds = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
            if (ds.ShowDialog(this) != DialogResult.OK) { return; }
            p.sortSet(this.Name, ds._sortNew); dgSort();
        }
        private void btnSortDefault_Click(object sender, EventArgs e) {
            if (!gotData) return;
            p.sortSet(this.Name, sortDefault); dgSort();
        }
        /// <summary>
        /// An empty stored sort falls back to sortDefault. An expression the view rejects throws,
        /// and then "ln asc" is both applied and stored so the same failure does not repeat.
        /// Afterwards the grid scrolls to row 0 in the first visible column.
        /// </summary>
        private void dgSort() {
            if (!gotData) return;
            string sort = p.sortGet(this.Name);
            try {
                dt.DefaultView.Sort = sort == "" ? sortDefault : sort;
            } catch { dt.DefaultView.Sort = "ln asc"; p.sortSet(this.Name, "ln asc"); }

            summary();
            foreach (DataGridViewColumn dc in dg.Columns) {
                if (dc.Visible) { dg.FirstDisplayedCell = dg.Rows[0].Cells[dc.Index]; break;
                }
            }
        }
        private void btnSearch_Click(object sender, EventArgs e) {
            if (!gotData) return;
            dlgSearch ds = new dlgSearch(ref g,ref p,ref dg, this.Name);
            if (ds.ShowDialog(this) != DialogResult.OK) {
            }
        }
        private void btnCopy_Click(object sender, EventArgs e) {
            gd.dgCopy(dg);
        }

        private void btnEmail_Click(object sender, EventArgs e) {
            dlgExportEmail dee = new dlgExportEmail(ref g,ref db,ref p, dg,
                reportName,false);
            // Any exception thrown while the dialog is shown is caught and ignored, leaving this
            // control as it was.
            try {
                dee.ShowDialog(this);
            } catch { }
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            dlgExportPrint dep = new dlgExportPrint(ref g, ref p, dg, reportName,
                "", false);
            try {
                dep.ShowDialog(this);
            } catch { }
        }
        private void btnSaveAs_Click(object sender, EventArgs e) {
            dlgExportSaveAs des = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.SystemLog, 
                dtLog, "", false);
            try {
                des.ShowDialog(this);
            } catch { }
        }
        /// <summary>
        /// Every cell click is passed to g.copyShowData together with the grid.
        /// </summary>
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e) {
            g.copyShowData(dg, e, true);
        }

        private void btnDBG_Click(object sender, EventArgs e) {
        }
        /// <summary>
        /// Same parsing as refresh, but it appends to the current dt without clearing it. get
        /// creates the table once and then calls this per file, so several files merge into one
        /// table. dtLog must already hold the viewed date.
        /// </summary>
        private void readFile(string pFile) {
            List<string> sl = g.FileReadAllLines(pFile, cG.threadType.ui, "ucLogSys:refresh");
            foreach (string line in sl) {
                string[] sllog = line.Split(',');
                string slSource = "", slThread = "";
                string dtDate = dtLog.ToShortDateString();
                if (sllog.Length >= 4) {
                    DateTime dtEntry;
                    if (!DateTime.TryParse(dtDate + " " + sllog[0], out dtEntry)) continue;
                    switch (sllog[1][0]) {
                        case 's': slSource = "System"; break;
                        case 'e': slSource = "Error"; break;
                    }
                    switch (sllog[2][0]) {
                        case 'f': slThread = "Main"; break;
                        default: slThread = sllog[2]; break;
                    }
                    string slType = sllog[3]; string slData = "";
                    for (int i = 4; i < sllog.Length; i++) {
                        slData += sllog[i];
                    }
                    dt.Rows.Add(new object[] { dtEntry, slSource, slThread, slType, slData });
                }
            }
        }
        /// <summary>
        /// Builds a new cBWExportImport set to poll once, starts it, logs start and end markers
        /// around the call, then reloads the view through refresh.
        /// </summary>
        private void btnPoll_Click(object sender, EventArgs e) {
            g.logIt(cG.sysLogType.sys,cG.threadType.ui, "ucLogSys", "btnPoll_Click", "start");
            g.cursorWait(this);
            bwEIDebug = new cBWExportImport(ref g, ref db, ref p);
            bwEIDebug._debugPollOnce = true;
            bwEIDebug._start();
            g.cursorArrow(this);
            g.logIt(cG.sysLogType.sys, cG.threadType.ui, "ucLogSys", "btnPoll_Click", "end");
            refresh();
        }
        private void btnToday_Click(object sender, EventArgs e) {
            get(g.dtNow);
        }
        /// <summary>
        /// The file pattern "yy-MM-dd*.log" matches every typed file for the day. A file is skipped
        /// when its lowercased name has a type segment whose flag is off, e.g. "24-03-15.tx.log" is
        /// skipped when showTX is false. A name with none of the listed segments is always read.
        /// </summary>
        private void get(DateTime pDT) {
            DateTime dtLogPrev = dtLog;
            DataSet.sysLogDataTable dtPrev = dt;
            dtLog = pDT;
            showLogDate();
            g.cursorWait(this);
            int logFiles = 0;
            dt = new DataSet.sysLogDataTable();
            foreach (string fSource in g.dirGetFiles(g.appPathLog,pDT.ToString("yy-MM-dd")+"*.log",cG.threadType.ui,this)) {
                if (fSource.ToLower().Contains(".ei.") && !p.getB(cG.bwLog.showEI)) continue;
                if (fSource.ToLower().Contains(".tx.") && !p.getB(cG.bwLog.showTX)) continue;
                if (fSource.ToLower().Contains(".ui.") && !p.getB(cG.bwLog.showUISys)) continue;
                if (fSource.ToLower().Contains(".slsync.") && !p.getB(cG.bwLog.showSync)) continue;
                if (fSource.ToLower().Contains(".schrep.") && !p.getB(cG.bwLog.showSchRep)) continue;
                if (fSource.ToLower().Contains(".debug.") && !p.getB(cG.bwLog.debug)) continue;
                logFiles ++; readFile(fSource);
            }
            // When no file was read, the previous date and table are restored. dg.DataSource has
            // not been changed yet at this point, so the grid keeps showing the old rows.
            if (logFiles < 1) {
                dtLog = dtLogPrev; dt = dtPrev; showLogDate();
                g.cursorArrow(this);
                System.Windows.Forms.MessageBox.Show("Check log filters", "No Logs");
                return;
            }
            dt.DefaultView.Sort = "dt desc";
            dg.DataSource = dt;
            g.dgInit(dg); g.dgColFormat(dg, "dt", "HH:mm:ss");
            foreach (DataGridViewColumn col in dg.Columns) {
                g.dgColFont(dg, col.Name, g.fontNonProp);
            }
            g.dgColHeaderText(dg);
            summary();
            dg.AutoResizeColumns();
            foreach (DataGridViewColumn col in dg.Columns) {
                g.dgColFont(dg, col.Name, g.fontConsolas8);
            }
            g.dgRowPad(dg, new Padding(2, 0, 2, 0));
            g.colFreeze(dg, p.get(p.colFreeze + this.Name));
            g.cursorArrow(this);
            g.dgDockFillResize(dg);
            g.cursorArrow(this);
        }
        /// <summary>
        /// CheckOnClick has already flipped Checked before Click fires, so each handler stores the
        /// new state. The stored flags only take effect on the next load through get.
        /// </summary>
        private void btnLogtypeVerbose_Click(object sender, EventArgs e) {
            p.set(cG.bwLog.verbose, btnLogtypeEIVerbose.Checked);
        }
        private void btnLogtypeUI_Click(object sender, EventArgs e) {
            p.set(cG.bwLog.showUISys, btnLogtypeUI.Checked);
        }
        private void btnLogtypeTX_Click(object sender, EventArgs e) {
            p.set(cG.bwLog.showTX, btnLogtypeTX.Checked);
        }
        private void btnLogtypeEI_Click(object sender, EventArgs e) {
            p.set(cG.bwLog.showEI, btnLogtypeEI.Checked);
        }
        private void btnLogtypeSync_Click(object sender, EventArgs e) {
            p.set(cG.bwLog.showSync, btnLogtypeSync.Checked);
        }
        private void btnLogTypeSchRep_Click(object sender, EventArgs e) {
            p.set(cG.bwLog.showSchRep, btnLogTypeSchRep.Checked);
        }
        private void btnLogTypeDebug_Click(object sender, EventArgs e) {
            p.set(cG.bwLog.debug, btnLogTypeDebug.Checked);
        }
        /// <summary>
        /// Re-reads every flag from p as the menu opens, so the check marks match stored
        /// preferences even if they changed elsewhere.
        /// </summary>
        private void btnLogtypes_DropDownOpening(object sender, EventArgs e) {
            btnRefresh();
        }
        private void btnAllNone_Click(object sender, EventArgs e) {
            // Toggles from the stored "all" flag rather than from the individual items. If "all"
            // is false, every flag, verbose included, becomes true, even when some were already
            // on.
            bool allChecked = !p.getB(cG.bwLog.all);
            p.set(cG.bwLog.verbose, allChecked);
            p.set(cG.bwLog.showUISys, allChecked);
            p.set(cG.bwLog.showTX, allChecked);
            p.set(cG.bwLog.showEI, allChecked);
            p.set(cG.bwLog.showSync, allChecked);
            p.set(cG.bwLog.showSchRep, allChecked);
            p.set(cG.bwLog.debug, allChecked);
            p.set(cG.bwLog.all, allChecked);
            btnRefresh();
        }
        private void btnRefresh() {
            btnAllNone.Checked = p.getB(cG.bwLog.all);
            btnLogtypeEI.Checked = p.getB(cG.bwLog.showEI);
            btnLogtypeTX.Checked = p.getB(cG.bwLog.showTX);
            btnLogtypeEIVerbose.Checked = p.getB(cG.bwLog.verbose);
            btnLogtypeUI.Checked = p.getB(cG.bwLog.showUISys);
            btnLogtypeSync.Checked = p.getB(cG.bwLog.showSync);
            btnLogTypeSchRep.Checked = p.getB(cG.bwLog.showSchRep);
            // The Debug item is shown only when g.appDebug is set, but its check state is still
            // loaded from p.
            btnLogTypeDebug.Visible = g.appDebug;
            btnLogTypeDebug.Checked = p.getB(cG.bwLog.debug);
        }
    }
}
