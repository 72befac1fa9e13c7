/*
 * Shows a two-pane view: a left menu of clickable labels and a right panel that holds one user
 * control per log, statistics or history page, of which only the chosen one is visible. The
 * constructor styles the labels, and `_init` must run before any menu click, because it stores the
 * shared `cG`, `cDB` and `cPref` objects, builds every page and restores the last chosen page.
 * Each click goes through `btnClick` to `showUC`, which saves the choice, resets every menu label,
 * shows the page whose Name matches the enum text and bolds its label. `_updateDT` and `_debugVis`
 * forward calls to the pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO {
    public partial class ucLog : UserControl {

        #region Var

        private cDB db;
        private cG g;
        private cPref p;

        /// <summary>
        /// Each member's text is used as a page's identity string and as the value saved in
        /// preferences, so renaming a member stops a saved choice from matching at the next start.
        /// </summary>
        private enum page { logAC, logAttendance, logESD, logCal, logCert, logLeave, logTC, logPoll, statOpCompliance, statOpPassFailPct, statSLPassFailPct, histOpChange, sysLog };

        private ucLogAC pageLogAC = null;
        private ucLogAttendance pageAttendance = null;
        private ucLogCal pageLogCal = null;
        private ucLogCert pageLogCert = null;
        private ucLogESD pageLogESD = null;
        private ucLogLeave pageLogLeave = null;
        private ucLogTC pageLogTC = null;
        private ucLogOpCompliance pageOpCompliance = null;
        private ucLogOpPassFailPct pageOpPFPct = null;
        private ucLogSLPassFailPct pageSLPFPct = null;
        private ucLogOpChangeHist pageHistOpChange = null;
        private ucLogSystem pageSysLog = null;
        private ucLogPoll pagePoll = null;

        /// <summary>
        /// Set only at the end of `_init`, which returns at once while it is true, so the pages are
        /// built a single time.
        /// </summary>
        public bool isLoaded = false;

        /// <summary>
        /// Menu labels that act as buttons; `showUC` resets all of them before highlighting one.
        /// </summary>
        private List<Label> btns = new List<Label>();
        /// <summary>
        /// Bold section headings; they are styled here but never clicked.
        /// </summary>
        private List<Label> lbls = new List<Label>();

        #endregion Var

        public ucLog() {
            InitializeComponent();
            lbls.AddRange(new[] { lLogs, lStatistics, lHistory });
            foreach (Label l in lbls) { // Formatting for ease of painting changes
                l.Dock = DockStyle.Fill;
                l.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            }
            btns.AddRange(new[] {
                btnLogAC, btnLogAttendance, btnLogESD, btnLogCal, btnLogCert, btnLogLeave, btnLogTC,
                btnStatMacPassFailPct, btnStatCompliance, btnStatOpPassFailPct,
                btnHistOpChange, btnHistSystemLogs, btnPoll
            });
            foreach (Label b in btns) { // Formatting for ease of painting changes
                b.Dock = DockStyle.Fill;
                b.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            }
        }

        /// <summary>
        /// Stores the shared objects and creates the thirteen pages in `pnlUCs`, each given its
        /// enum text as its identity string.
        /// </summary>
        public void _init(ref cG pG, ref cDB pDB, ref cPref pP) {

            if (isLoaded) {
                return;
            }

            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;

            pageLogAC = new ucLogAC(ref g, ref db, ref p, page.logAC.ToString());
            pnlUCs.Controls.Add(pageLogAC);
            pageAttendance = new ucLogAttendance(ref g, ref db, ref p, page.logAttendance.ToString());
            pnlUCs.Controls.Add(pageAttendance);
            pageLogCal = new ucLogCal(ref g, ref db, ref p, page.logCal.ToString());
            pnlUCs.Controls.Add(pageLogCal);
            pageLogCert = new ucLogCert(ref g, ref db, ref p, page.logCert.ToString());
            pnlUCs.Controls.Add(pageLogCert);
            pageLogESD = new ucLogESD(ref g, ref db, ref p, page.logESD.ToString());
            pnlUCs.Controls.Add(pageLogESD);
            pageLogLeave = new ucLogLeave(ref g, ref db, ref p, page.logLeave.ToString());
            pnlUCs.Controls.Add(pageLogLeave);
            pageLogTC = new ucLogTC(ref g, ref db, ref p, page.logTC.ToString());
            pnlUCs.Controls.Add(pageLogTC);
            pageOpCompliance = new ucLogOpCompliance(ref g, ref db, ref p, page.statOpCompliance.ToString());
            pnlUCs.Controls.Add(pageOpCompliance);
            pageOpPFPct = new ucLogOpPassFailPct(ref g, ref db, ref p, page.statOpPassFailPct.ToString());
            pnlUCs.Controls.Add(pageOpPFPct);
            pageSLPFPct = new ucLogSLPassFailPct(ref g, ref db, ref p, page.statSLPassFailPct.ToString());
            pnlUCs.Controls.Add(pageSLPFPct);
            pageHistOpChange = new ucLogOpChangeHist(ref g, ref db, ref p, page.histOpChange.ToString());
            pnlUCs.Controls.Add(pageHistOpChange);
            pageSysLog = new ucLogSystem(ref g, ref db, ref p, page.sysLog.ToString());
            pnlUCs.Controls.Add(pageSysLog);
            pagePoll = new ucLogPoll(ref g, ref db, ref p, page.logPoll.ToString());
            pnlUCs.Controls.Add(pagePoll);

            // Each page gets the panel's current size and all four anchors, so it keeps filling
            // the panel when the panel is resized later.
            foreach (UserControl ucPg in pnlUCs.Controls) {
                ucPg.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                ucPg.Size = pnlUCs.Size;
                ucPg.BorderStyle = BorderStyle.None;
            }

            // Reads the saved page name for this control, with `logESD` as the default. The loop
            // compares it against each enum member's text and shows the first match. If nothing
            // matches, no page is shown and no label is highlighted.
            string pageName = p.tabGet(Name, page.logESD);
            foreach (page pg in Enum.GetValues(typeof(page))) {
                if (pageName == pg.ToString()) {
                    showUC(pg);
                    break;
                }
            }

            isLoaded = true;
        }

        /// <summary>
        /// Each page call has its own try block, so a failure on one page, including a page that is
        /// still null before `_init`, does not stop the calls to the pages after it.
        /// </summary>
        public void _updateDT() {
            try { pageLogAC._dtFormat(); } catch { }
            try { pageLogCal._dtFormat(); } catch { }
            try { pageLogCert._dtFormat(); } catch { }
            try { pageLogESD._dtFormat(); } catch { }
            try { pageLogTC._dtFormat(); } catch { }
            try { pageOpCompliance._dtFormat(); } catch { }
            try { pageOpPFPct._dtFormat(); } catch { }
            try { pageHistOpChange._showDTRange(); } catch { }
        }

        /// <summary>
        /// Forwards the call only to the listed pages that have already been created.
        /// </summary>
        public void _debugVis() { // For testing in debug mode
            if (pageLogAC != null) { pageLogAC._debugVis(); }
            if (pageAttendance != null) { pageAttendance._debugVis(); }
            if (pageLogCal != null) { pageLogCal._debugVis(); }
            if (pageLogCert != null) { pageLogCert._debugVis(); }
            if (pageLogESD != null) { pageLogESD._debugVis(); }
            if (pageLogLeave != null) { pageLogLeave._debugVis(); }
            if (pageLogTC != null) { pageLogTC._debugVis(); }
            if (pageSysLog != null) { pageSysLog._debugVis(); }
            if (pagePoll != null) { pagePoll._debugVis(); }
        }

        #region Menu

        #region UC Display

        /// <summary>
        /// Saves the choice first, then resets all menu labels to the regular font and the
        /// WhiteSmoke background.
        /// </summary>
        private void showUC(page pPage) {
            p.tabSetUC(Name, pPage);
            foreach (Label b in btns) {
                b.Font = lFontReg.Font;
                b.BackColor = System.Drawing.Color.WhiteSmoke;
            }

            // A page is visible only when its Name equals the enum text, so exactly one page shows
            // when the names match the members. The switch maps the page to its menu label and
            // highlights it. It runs inside the loop, so with an empty panel no label is
            // highlighted.
            foreach (UserControl ucPg in pnlUCs.Controls) {
                ucPg.Visible = ucPg.Name == pPage.ToString();
                switch (pPage) {
                    case page.logAC: btnSel(btnLogAC); break;
                    case page.logAttendance: btnSel(btnLogAttendance); break;
                    case page.logCal: btnSel(btnLogCal); break;
                    case page.logCert: btnSel(btnLogCert); break;
                    case page.logESD: btnSel(btnLogESD); break;
                    case page.logLeave: btnSel(btnLogLeave); break;
                    case page.logTC: btnSel(btnLogTC); break;
                    case page.statOpCompliance: btnSel(btnStatCompliance); break;
                    case page.statSLPassFailPct: btnSel(btnStatMacPassFailPct); break;
                    case page.statOpPassFailPct: btnSel(btnStatOpPassFailPct); break;
                    case page.histOpChange: btnSel(btnHistOpChange); break;
                    case page.sysLog: btnSel(btnHistSystemLogs); break;
                    case page.logPoll: btnSel(btnPoll); break;
                }
            }
        }

        /// <summary>
        /// Copies the font from the hidden `lFontBold` label in `panel1`, which serves as a style
        /// template. The regular font used in `showUC` comes from `lFontReg` in the same way.
        /// </summary>
        private void btnSel(Label pBtn) {
            pBtn.BackColor = System.Drawing.Color.White;
            pBtn.Font = lFontBold.Font;
        }

        /// <summary>
        /// `btnSel` runs after `showUC` because `showUC` resets every label. If the clicked label
        /// were highlighted first, the reset would undo it.
        /// </summary>
        private void btnClick(Label pButton, page pPage) {
            showUC(pPage);
            btnSel(pButton);
        }

        #endregion UC Display

        #region Logs / Reports

        /// <summary>
        /// Each handler casts the sender to Label, which matches the handlers wired in the
        /// designer. Each one passes its matching page to `btnClick`.
        /// </summary>
        private void btnLogAC_Click(object sender, EventArgs e) { btnClick((Label)sender, page.logAC); }
        private void btnLogAttendance_Click(object sender, EventArgs e) { btnClick((Label)sender, page.logAttendance); }
        private void btnLogCal_Click(object sender, EventArgs e) { btnClick((Label)sender, page.logCal); }
        private void btnLogCert_Click(object sender, EventArgs e) { btnClick((Label)sender, page.logCert); }
        private void btnLogESD_Click(object sender, EventArgs e) { btnClick((Label)sender, page.logESD); }
        private void btnLogLeave_Click(object sender, EventArgs e) { btnClick((Label)sender, page.logLeave); }
        private void btnLogTC_Click(object sender, EventArgs e) { btnClick((Label)sender, page.logTC); }

        #endregion Logs / Reports

        #region Statistics

        /// <summary>
        /// Each menu label name maps to a page, for example `btnStatMacPassFailPct` opens
        /// `statSLPassFailPct`.
        /// </summary>
        private void btnStatCompliance_Click(object sender, EventArgs e) { btnClick((Label)sender, page.statOpCompliance); }
        private void btnStatOpPassFailPct_Click(object sender, EventArgs e) { btnClick((Label)sender, page.statOpPassFailPct); }
        private void btnStatMacPassFailPct_Click(object sender, EventArgs e) { btnClick((Label)sender, page.statSLPassFailPct); }

        #endregion Statistics

        #region History

        private void btnHistOpChange_Click(object sender, EventArgs e) { btnClick((Label)sender, page.histOpChange); }
        private void btnHistSystemLogs_Click(object sender, EventArgs e) { btnClick((Label)sender, page.sysLog); }
        /// <summary>
        /// Although it sits under History here, `btnPoll` opens `logPoll`, which is placed in row
        /// 15 of the menu below System Logs.
        /// </summary>
        private void btnPoll_Click(object sender, EventArgs e) { btnClick((Label)sender, page.logPoll); }

        #endregion History

        #endregion Menu
    }
}
