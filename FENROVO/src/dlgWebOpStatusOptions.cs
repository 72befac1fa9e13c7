/*
 * Reads the settings of a fresh cNetWebOpStatus into the controls. btnSave_Click writes them back,
 * calls save(true) and closes with OK; otherwise ws is not changed. The checked list is built from
 * the parallel arrays v and n, and the save handler reads it back purely by position. So v, n and
 * the save statements must keep the same order: adding or moving one entry in only one place
 * shifts every later flag onto the wrong setting.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Options of the web operator status pages (cNetWebOpStatus): refresh, columns, statuses.
    /// </summary>
    public partial class dlgWebOpStatusOptions : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cNetWebOpStatus ws;

        public dlgWebOpStatusOptions(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            ws = new cNetWebOpStatus(ref g, ref db, ref p);
            cbRefresh.Items.AddRange("None,15 Minutes,30 Minutes,60 Minutes,On Test".Split(','));
            // Clamped to the five items, e.g. 7 shows "On Test" (index 4) and -1 shows "None".
            // Saving then stores the clamped index.
            cbRefresh.SelectedIndex = Math.Min(Math.Max(ws.refreshFreq, 0), 4);
            // nudBrowser keeps the default 0 to 100 range, and setting Value outside it throws.
            nudBrowser.Value = g.toInt(ws.refreshBrowser);
            cbxExcludeNeverTested.Checked = ws.excludeNeverTested;
            bool[] v = { ws.colAnalog, ws.colDept, ws.colG1, ws.colG2, ws.colID, ws.colID2, ws.colLoc, ws.colReq, ws.colSmock, ws.colRetest, ws.colShift, ws.colTime, ws.colStatusExpire,
                ws.statCertExpired, ws.statFail, ws.statLeave, ws.statNCI, ws.statNotReq, ws.statNotTested, ws.statPass, ws.statPeriodic, ws.statTimeOut, ws.statUnknownID };
            // 23 names in the same order as v; the loop below is bounded by n, so v needs at least
            // as many entries.
            string[] n = "Column Analog,Column Dept,Column Group 1,Column Group 2,Column User ID,Column Test ID,Column Location,Column Required Test,Column Smock,Column Retest,Column Shift,Column Test Time,Column Pass Expire,Status Cert Expired,Status Fail,Status Leave,Status Not Clocked In,Status Not Required,Status Not Tested,Status Pass,Status Periodic,Status Time Out,Status Unknown ID".Split(',');
            for (int i = 0; i < n.Length; i++) clb.Items.Add(n[i], v[i]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ws.refreshFreq = cbRefresh.SelectedIndex;
            // The whole-minute value is stored as a string, matching the string read back through
            // g.toInt.
            ws.refreshBrowser = ((int)nudBrowser.Value).ToString();
            ws.excludeNeverTested = cbxExcludeNeverTested.Checked;
            // i walks the items in the order they were added in the constructor.
            int i = 0;
            ws.colAnalog = clb.GetItemChecked(i++); ws.colDept = clb.GetItemChecked(i++); ws.colG1 = clb.GetItemChecked(i++); ws.colG2 = clb.GetItemChecked(i++);
            ws.colID = clb.GetItemChecked(i++); ws.colID2 = clb.GetItemChecked(i++); ws.colLoc = clb.GetItemChecked(i++); ws.colReq = clb.GetItemChecked(i++);
            ws.colSmock = clb.GetItemChecked(i++); ws.colRetest = clb.GetItemChecked(i++); ws.colShift = clb.GetItemChecked(i++); ws.colTime = clb.GetItemChecked(i++);
            ws.colStatusExpire = clb.GetItemChecked(i++); ws.statCertExpired = clb.GetItemChecked(i++); ws.statFail = clb.GetItemChecked(i++); ws.statLeave = clb.GetItemChecked(i++);
            ws.statNCI = clb.GetItemChecked(i++); ws.statNotReq = clb.GetItemChecked(i++); ws.statNotTested = clb.GetItemChecked(i++); ws.statPass = clb.GetItemChecked(i++);
            ws.statPeriodic = clb.GetItemChecked(i++); ws.statTimeOut = clb.GetItemChecked(i++); ws.statUnknownID = clb.GetItemChecked(i++);
            ws.save(true);
            // OK tells the caller that the settings were saved.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
