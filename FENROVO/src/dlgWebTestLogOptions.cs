/*
 * Reads the settings of a fresh cNetWebTestLog into the controls. The Save handler writes them
 * back, calls save(true) and closes with OK. The nine column flags in v and n and the save
 * statements are matched by position, so all three must keep the same order.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Options of the web test log page (cNetWebTestLog): refresh, days shown, columns.
    /// </summary>
    public partial class dlgWebTestLogOptions : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cNetWebTestLog wl;

        public dlgWebTestLogOptions(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            wl = new cNetWebTestLog(ref g, ref db, ref p);
            cbRefresh.Items.AddRange("None,15 Minutes,30 Minutes,60 Minutes,On Test".Split(','));
            cbRefresh.SelectedIndex = Math.Min(Math.Max(wl.refreshFreq, 0), 4);
            // The lower clamps keep Value within the designer minimums (0, and 1 for nudDays),
            // e.g. historyDays 0 shows 1. Above the default maximum of 100, setting Value throws.
            nudBrowser.Value = Math.Max(wl.refreshBrowser, 0);
            nudDays.Value = Math.Max(wl.historyDays, 1);
            bool[] v = { wl.colDept, wl.colG1, wl.colG2, wl.colID, wl.colID2, wl.colLoc, wl.colReq, wl.colShift, wl.colTime };
            string[] n = "Dept,Group 1,Group 2,User ID,Test ID,Location,Required Test,Shift,Test Time".Split(',');
            for (int i = 0; i < n.Length; i++) clb.Items.Add(n[i], v[i]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            wl.refreshFreq = cbRefresh.SelectedIndex;
            // The casts are exact because both controls show no decimal places.
            wl.refreshBrowser = (int)nudBrowser.Value;
            wl.historyDays = (int)nudDays.Value;
            int i = 0;
            wl.colDept = clb.GetItemChecked(i++); wl.colG1 = clb.GetItemChecked(i++); wl.colG2 = clb.GetItemChecked(i++);
            wl.colID = clb.GetItemChecked(i++); wl.colID2 = clb.GetItemChecked(i++); wl.colLoc = clb.GetItemChecked(i++);
            wl.colReq = clb.GetItemChecked(i++); wl.colShift = clb.GetItemChecked(i++); wl.colTime = clb.GetItemChecked(i++);
            wl.save(true);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
