/*
 * Lets the user pick which ESD statuses, and which departments, shifts, two configurable groups
 * and SmartLogs, a report is filtered on, and saves the choice. Nothing is loaded until the Shown
 * event calls init, which builds a fresh cSchedule and fills every checkbox and grid from its
 * stored values and filter lists. Row clicks and the per-tab "all" boxes change ticks, and each
 * change recounts that tab. Get Filtered Status copies the ticks back into the schedule's vals and
 * filter lists, saves and closes with OK. Clear Filters empties the stored filters and reloads the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO {
    public partial class dlgOpStatusFilter : Form {
        /// <summary>
        /// The member names double as grid column names (cbx, name, ip) and as header or tab text
        /// (Departments, Shifts, SmartLogs), passed by name to the helpers on g.
        /// </summary>
        private enum pv { cbx, Departments, id, ip, loc, name, None, Shifts, SmartLogs }
        private cG g;
        private cPref p;
        private cDB db;
        private cDepts depts;
        private cShifts shifts;
        private cGroup1s g1s;
        private cGroup2s g2s;
        /// <summary>
        /// Public so the caller can read the saved filters after the dialog returns. It is null
        /// until Shown runs init, and each init replaces it with a new instance.
        /// </summary>
        public cSchedule _sch;

        /// <summary>
        /// Only stores the shared objects; grids and checkboxes are filled later in the Shown
        /// handler, so the clear and get handlers rely on Shown having run first.
        /// </summary>
        public dlgOpStatusFilter(ref cG pG, ref cPref pP, ref cDB pDB) {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
            db = pDB;
        }
        /// <summary>
        /// The tab width is computed here because the tab control has its real width only once the
        /// form is shown. With a width of 549, each of the five fixed-size tabs becomes 549 / 5 - 1
        /// = 108 pixels wide.
        /// </summary>
        private void dlgOpStatusFilter_Shown(object sender, EventArgs e) {
            init();
            tabsGroups.ItemSize = new System.Drawing.Size((tabsGroups.Width / 5) - 1, 30);
            // When no loaded status is ticked, every status box is ticked, so a report never
            // starts with an empty status set. The test looks for the text "true" in the string
            // from statusVals, lower-cased so the casing of the bool text does not matter.
            if (!statusVals().ToLower().Contains("true")) {
                cbxStatusAll.Checked = true;
                cbxStatusAllSet(cbxStatusAll.Checked);
            }
            // These override the designer's row heights for the two blue header rows and the
            // bottom spacer.
            this.tlp.RowStyles[0].Height = 30;
            this.tlp.RowStyles[2].Height = 30;
            this.tlp.RowStyles[this.tlp.RowCount - 1].Height = 5;

            // The filterAsk preference is set to true each time the dialog is shown; declining the
            // clear prompt sets it to false.
            p.set("filterAsk", true);
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void btnClear_Click(object sender, EventArgs e) {
            // Declining the prompt leaves every filter and tick as it was.
            if (g.mbyesno("Do you want to clear all filters?", "Confirm Clear") != DialogResult.Yes) {
                p.set("filterAsk", false);
                return;
            }
            // Clears and saves this instance before init, because init builds a new cSchedule
            // rather than reusing this one, and then refills every control from it.
            _sch.filtersClear();
            _sch.save();
            init();
        }
        /// <summary>
        /// Steps run in order: status boxes come from the stored vals string, then each of the five
        /// grids is bound, formatted, ticked from its stored list and counted. The All status box
        /// is synced last, after every individual box is set.
        /// </summary>
        private void init() { // initialize form
            _sch = new cSchedule(ref g, ref db, "9999");
            g.tsInit(ts);

            cbxStatusCertificationExpired.Checked = g.getB(_sch.vals, cG.repStatus.CertExpired);
            cbxStatusFailHigh.Checked = g.getB(_sch.vals, cG.repStatus.FailHigh);
            cbxStatusFailLow.Checked = g.getB(_sch.vals, cG.repStatus.FailLow);
            cbxStatusPass.Checked = g.getB(_sch.vals, cG.repStatus.Pass);
            cbxStatusTimeOut.Checked = g.getB(_sch.vals, cG.repStatus.TimeOut);
            cbxStatusPeriodic.Checked = g.getB(_sch.vals, cG.repStatus.Periodic);
            cbxStatusNCI.Checked = g.getB(_sch.vals, cG.repStatus.NCI);
            cbxStatusNeverTested.Checked = g.getB(_sch.vals, cG.repStatus.NeverTested);
            cbxStatusNotTested.Checked = g.getB(_sch.vals, cG.repStatus.NotTested);
            cbxStatusNotReq.Checked = g.getB(_sch.vals, cG.repStatus.NotReq);
            cbxStatusLeave.Checked = g.getB(_sch.vals, cG.repStatus.Leave);

            depts = new cDepts(ref g, ref db);
            dgFDept.DataSource = depts.dtDepts;
            g.dgInit(dgFDept);
            dgFDept.ColumnHeadersDefaultCellStyle.Padding = g.colHeadPadding;
            g.dgColHeaderText(dgFDept, pv.name, pv.Departments);
            g.dgFillLastCol(dgFDept);
            g.cbxAllLocate(dgFDept, cbxAllDept);

            // A row is ticked when its name column text appears in the stored department list, so
            // only exact string matches are restored.
            foreach (DataGridViewRow r in dgFDept.Rows) {
                g.dgSetVal(r, pv.cbx, _sch.filterDept.Contains(g.dgGetValS(r, pv.name)));
            }
            filterDeptCount();

            shifts = new cShifts(ref g, ref db);
            dgFShift.DataSource = shifts.dtShifts;
            g.dgInit(dgFShift);
            g.dgColHeaderText(dgFShift);
            dgFShift.ColumnHeadersDefaultCellStyle.Padding = g.colHeadPadding;
            g.dgColHeaderText(dgFShift, pv.name, pv.Shifts);
            g.dgFillLastCol(dgFShift);
            g.cbxAllLocate(dgFShift, cbxAllShift);

            foreach (DataGridViewRow r in dgFShift.Rows) {
                g.dgSetVal(r, pv.cbx, _sch.filterShift.Contains(g.dgGetValS(r, pv.name)));
            }
            filterShiftCount();

            g1s = new cGroup1s(ref g, ref db);
            dgFG1.DataSource = g1s.dtG1s;
            // This caption is replaced at once by filterG1Count, which puts the ticked count in
            // front of the same p.g1 text.
            tpG1.Text = p.g1;
            g.dgInit(dgFG1);
            dgFG1.ColumnHeadersDefaultCellStyle.Padding = g.colHeadPadding;
            g.dgColHeaderText(dgFG1, pv.name, p.g1);
            g.dgFillLastCol(dgFG1);
            g.cbxAllLocate(dgFG1, cbxAllG1);

            foreach (DataGridViewRow r in dgFG1.Rows) {
                g.dgSetVal(r, pv.cbx, _sch.filterG1.Contains(g.dgGetValS(r, pv.name)));
            }
            filterG1Count();

            g2s = new cGroup2s(ref g, ref db);
            dgFG2.DataSource = g2s.dtG2s;
            tpG2.Text = p.g2;
            g.dgInit(dgFG2);
            dgFG2.ColumnHeadersDefaultCellStyle.Padding = g.colHeadPadding;
            g.dgColHeaderText(dgFG2, pv.name, p.g2);
            g.dgFillLastCol(dgFG2);
            g.cbxAllLocate(dgFG2, cbxAllG2);

            foreach (DataGridViewRow r in dgFG2.Rows) {
                g.dgSetVal(r, pv.cbx, _sch.filterG2.Contains(g.dgGetValS(r, pv.name)));
            }
            filterG2Count();

            // SmartLogs rows come from cSmartLogs and are keyed by IP address, not by name like
            // the other four tabs.
            cSmartLogs lSL = new cSmartLogs(ref g, ref db, ref p);
            dgSL.DataSource = lSL.dt;
            tpSL.Text = pv.SmartLogs.ToString();
            g.dgInit(dgSL);
            g.colTextDG(ref dgSL);
            // Hides every column, then shows only the tick, location and IP columns; the MAC
            // column is made visible further down.
            g.dgColsVisibleSet(dgSL, g.dgColNames(dgSL, ","), false);
            g.dgColsVisibleSet(dgSL, "cbx,loc,ip", true);
            dgSL.ColumnHeadersDefaultCellStyle.Padding = g.colHeadPadding;
            g.dgFillLastCol(dgSL);
            g.cbxAllLocate(dgSL, cbxAllSL);

            foreach (DataGridViewRow r in dgSL.Rows) {
                // Ticks are restored by matching the ip column against the stored SmartLogs list.
                g.dgSetVal(r, pv.cbx, _sch.filterSL.Contains(g.dgGetValS(r, pv.ip)));
            }
            g.dgColWidth(dgSL, pv.ip.ToString(), 120, true); // override width for SL
            dgSL.Columns[pv.ip.ToString()].HeaderText = "IP Address";
            dgSL.Columns["mac"].HeaderText = "MAC Address";
            dgSL.Columns["mac"].Visible = true;
            // Called after the MAC column is made visible, so the last visible column is the one
            // that fills the remaining width.
            g.dgFillLastVisibleCol(dgSL);

            filterSLCount();

            statusAllSet();
        }
        /// <summary>
        /// A click on any cell of a row toggles that row's tick, and the tab count is then
        /// refreshed.
        /// </summary>
        private void dgFDept_CellClick(object sender, DataGridViewCellEventArgs e) {
            g.dgCBXToggle(dgFDept, e.RowIndex);
            filterDeptCount();
        }
        /// <summary>
        /// The all box has already changed its own state when Click fires, so its new value is
        /// applied to every row.
        /// </summary>
        private void cbxAllDept_Click(object sender, EventArgs e) {
            g.cbxAll(dgFDept, cbxAllDept.Checked);
            filterDeptCount();
        }
        private void filterDeptCount() {
            int lCount = g.dgCBXCount(dgFDept);
            // The all box is checked only when every row is ticked and the grid has rows. For
            // example, 3 of 3 rows checks it, 2 of 3 clears it, and an empty grid leaves it
            // unchecked.
            cbxAllDept.Checked = lCount == dgFDept.RowCount && dgFDept.RowCount > 0;
            // The tab caption shows the ticked count, e.g. "2 Department".
            tpDept.Text = lCount.ToString() + " Department";
        }
        private void dgFShift_CellClick(object sender, DataGridViewCellEventArgs e) {
            g.dgCBXToggle(dgFShift, e.RowIndex);
            filterShiftCount();
        }
        private void cbxAllShift_Click(object sender, EventArgs e) {
            g.cbxAll(dgFShift, cbxAllShift.Checked);
            filterShiftCount();
        }
        private void filterShiftCount() {
            int lCount = g.dgCBXCount(dgFShift);
            cbxAllShift.Checked = lCount == dgFShift.RowCount && dgFShift.RowCount > 0;
            tpShift.Text = lCount.ToString() + " Shift";
        }
        private void dgFG1_CellClick(object sender, DataGridViewCellEventArgs e) {
            g.dgCBXToggle(dgFG1, e.RowIndex);
            filterG1Count();
        }
        private void cbxAllG1_Click(object sender, EventArgs e) {
            g.cbxAll(dgFG1, cbxAllG1.Checked);
            filterG1Count();
        }
        private void filterG1Count() {
            int lCount = g.dgCBXCount(dgFG1);
            cbxAllG1.Checked = lCount == dgFG1.RowCount && dgFG1.RowCount > 0;
            tpG1.Text = lCount.ToString() + " " + p.g1;
        }
        private void dgFG2_CellClick(object sender, DataGridViewCellEventArgs e) {
            g.dgCBXToggle(dgFG2, e.RowIndex);
            filterG2Count();
        }
        private void cbxAllG2_Click(object sender, EventArgs e) {
            g.cbxAll(dgFG2, cbxAllG2.Checked);
            filterG2Count();
        }
        private void filterG2Count() {
            int lCount = g.dgCBXCount(dgFG2);
            cbxAllG2.Checked = lCount == dgFG2.RowCount && dgFG2.RowCount > 0;
            tpG2.Text = lCount.ToString() + " " + p.g2;
        }
        private void dgSL_CellClick(object sender, DataGridViewCellEventArgs e) {
            g.dgCBXToggle(dgSL, e.RowIndex);
            filterSLCount();
        }
        private void cbxAllSL_Click(object sender, EventArgs e) {
            g.cbxAll(dgSL, cbxAllSL.Checked);
            filterSLCount();
        }
        private void filterSLCount() {
            int lCount = g.dgCBXCount(dgSL);
            cbxAllSL.Checked = lCount == dgSL.RowCount && dgSL.RowCount > 0;
            tpSL.Text = lCount.ToString() + " SmartLogs";
        }
        private void cbxStatusAll_Click(object sender, EventArgs e) {
            cbxStatusAllSet(cbxStatusAll.Checked);
        }
        /// <summary>
        /// Sets all eleven individual status boxes to the same value; it does not touch
        /// cbxStatusAll itself.
        /// </summary>
        private void cbxStatusAllSet(bool pChecked) {
            cbxStatusCertificationExpired.Checked = pChecked;
            cbxStatusFailHigh.Checked = pChecked;
            cbxStatusFailLow.Checked = pChecked;
            cbxStatusPass.Checked = pChecked;
            cbxStatusTimeOut.Checked = pChecked;
            cbxStatusPeriodic.Checked = pChecked;
            cbxStatusNCI.Checked = pChecked;
            cbxStatusNotReq.Checked = pChecked;
            cbxStatusNotTested.Checked = pChecked;
            cbxStatusNeverTested.Checked = pChecked;
            cbxStatusLeave.Checked = pChecked;
        }
        private void cbxStatus_Click(object sender, EventArgs e) {
            statusAllSet();
        }
        /// <summary>
        /// The All box ends up checked only when each of the eleven status boxes is checked.
        /// </summary>
        private void statusAllSet() {
            cbxStatusAll.Checked = cbxStatusCertificationExpired.Checked
                && cbxStatusFailHigh.Checked &&
                cbxStatusFailLow.Checked &&
                cbxStatusPass.Checked &&
                cbxStatusTimeOut.Checked &&
                cbxStatusPeriodic.Checked &&
                cbxStatusNCI.Checked &&
                cbxStatusNotReq.Checked &&
                cbxStatusNotTested.Checked &&
                cbxStatusNeverTested.Checked &&
                cbxStatusLeave.Checked;
        }
        private bool isStatusChecked() {
            return cbxStatusAll.Checked =
                !(cbxStatusCertificationExpired.Checked == false
                && cbxStatusFailHigh.Checked == false &&
                cbxStatusFailLow.Checked == false &&
                cbxStatusPass.Checked == false &&
                cbxStatusTimeOut.Checked == false &&
                cbxStatusPeriodic.Checked == false &&
                cbxStatusNCI.Checked == false &&
                cbxStatusNotReq.Checked == false &&
                cbxStatusNeverTested.Checked == false) ||
                cbxStatusLeave.Checked;
        }
        /// <summary>
        /// Formats a single name/value entry through g.repVal; statusVals concatenates these
        /// entries.
        /// </summary>
        private string val(object pName, object pVal) { // generate report values string
            return g.repVal(pName, pVal);
        }
        /// <summary>
        /// Builds one entry per status in a fixed order: the first assignment starts the string and
        /// the rest are appended. btnGet trims a trailing comma from the result before saving.
        /// </summary>
        private string statusVals() { // generate statuses values string
            string ret = "";
            ret = val(cG.repStatus.CertExpired, cbxStatusCertificationExpired.Checked);
            ret += val(cG.repStatus.FailHigh, cbxStatusFailHigh.Checked);
            ret += val(cG.repStatus.FailLow, cbxStatusFailLow.Checked);
            ret += val(cG.repStatus.Pass, cbxStatusPass.Checked);
            ret += val(cG.repStatus.TimeOut, cbxStatusTimeOut.Checked);
            ret += val(cG.repStatus.Periodic, cbxStatusPeriodic.Checked);
            ret += val(cG.repStatus.NCI, cbxStatusNCI.Checked);
            ret += val(cG.repStatus.NeverTested, cbxStatusNeverTested.Checked);
            ret += val(cG.repStatus.NotTested, cbxStatusNotTested.Checked);
            ret += val(cG.repStatus.NotReq, cbxStatusNotReq.Checked);
            ret += val(cG.repStatus.Leave, cbxStatusLeave.Checked);
            return ret;
        }
        /// <summary>
        /// The status string is stored on the schedule first. If it holds no "true" entry, the
        /// handler returns and the dialog stays open with the schedule's vals already replaced but
        /// nothing saved.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e) {
            _sch.vals = statusVals();
            if (!_sch.vals.ToLower().Contains("true")) {
                g.mb("Select one or more ESD Status Filters", "Error - No Status Filters");
                return;
            }

            // Each filter list is rebuilt from scratch, so rows that were unticked in the grid
            // drop out of the saved filters.
            _sch.filterDept = new List<string> { };
            foreach (DataGridViewRow r in dgFDept.Rows) {
                if (g.dgCbxRowChecked(r)) _sch.filterDept.Add(g.dgGetValS(r, pv.name));
            }

            _sch.filterShift = new List<string> { };
            foreach (DataGridViewRow r in dgFShift.Rows) {
                if (g.dgCbxRowChecked(r)) _sch.filterShift.Add(g.dgGetValS(r, pv.name));
            }

            _sch.filterG1 = new List<string> { };
            foreach (DataGridViewRow r in dgFG1.Rows) {
                if (g.dgCbxRowChecked(r)) _sch.filterG1.Add(g.dgGetValS(r, pv.name));
            }

            _sch.filterG2 = new List<string> { };
            foreach (DataGridViewRow r in dgFG2.Rows) {
                if (g.dgCbxRowChecked(r)) _sch.filterG2.Add(g.dgGetValS(r, pv.name));
            }

            _sch.filterSL = new List<string> { };
            foreach (DataGridViewRow r in dgSL.Rows) {
                // SmartLogs are stored by IP, matching the way init restores them.
                if (g.dgCbxRowChecked(r)) _sch.filterSL.Add(g.dgGetValS(r, pv.ip));
            }
            if (_sch.filterDept.Count + _sch.filterShift.Count + _sch.filterG1.Count + _sch.filterG2.Count + _sch.filterSL.Count < 1 && !statusVals().ToLower().Contains("true")) {
                g.mb("Select one or more Group or ESD Status Filters", "Error - No Filters Selected");
                return;
            }
            // Removes the trailing comma left by the concatenated entries, saves the schedule and
            // closes with OK so the caller can read _sch.
            _sch.vals = g.trimEnd(_sch.vals, ",");
            _sch.save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
