/*
 * An alerts page for operators who clocked in and did not pass an ESD test within the set minutes.
 * _update loads a fresh cAlertOpNoESDTestAfterClockIn into the controls, and the option checkboxes
 * are made at runtime. Every change goes through setVals, which writes all settings back and saves
 * them. Chosen email lists appear in the grid, and clicking a row opens its members. Check Alert
 * Now runs processManual and reports by return code.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Alerts page: operators who clocked in and did not pass an ESD test within the minutes set.
    /// </summary>
    public partial class ucAlertOpNoESDTestAfterClockIn : UserControl
    {
        cG g;
        cGDlg gd;
        cDB db;
        cPref p;
        cAlertOpNoESDTestAfterClockIn nci;
        /// <summary>
        /// False while _update pushes stored values into the controls, so setVals only enables
        /// controls then and saves nothing half-loaded.
        /// </summary>
        bool isLoaded = false;
        public event EventHandler _emailListChange;

        public ucAlertOpNoESDTestAfterClockIn(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG; g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB; p = pP;
            Name = pName;
            // These names are the keys cbx looks up and the property each box mirrors; labels come
            // from g.colText with line breaks flattened to spaces.
            foreach (string s in new[] { "emailDeptMgr", "emailList", "emailOperator", "smsOperator", "showID", "showID2" })
            {
                CheckBox c = new CheckBox { Name = s, Text = g.colText(s).Replace("\n", " "), AutoSize = true };
                c.Click += control_Click;
                flp.Controls.Add(c);
            }
            // cbFind in _update selects whichever of these strings matches the stored minutes.
            cbMinutes.Items.AddRange("5,10,15,30,60,120".Split(','));
            _update();
            btnDBG.Visible = g.appDebug;
        }
        public void _debugVis() { btnDBG.Visible = g.appDebug; }
        public void _shown()
        {
            g.tsInit(ts);
            dg.ResumeLayout();
        }
        /// <summary>
        /// A name not added in the constructor gives null here, so reading Checked on it throws.
        /// </summary>
        CheckBox cbx(string pName) { return (CheckBox)flp.Controls[pName]; }
        public void _update()
        {
            isLoaded = false;
            // A new instance replaces the old one each time, so the controls show the stored
            // values rather than earlier edits.
            nci = new cAlertOpNoESDTestAfterClockIn(ref g, ref db, ref p);
            cbxEnable.Checked = nci.alert.enabled;
            cbx("emailDeptMgr").Checked = nci.emailDeptMgr;
            cbx("emailList").Checked = nci.emailList;
            cbx("emailOperator").Checked = nci.emailOperator;
            cbx("smsOperator").Checked = nci.smsOperator;
            cbx("showID").Checked = nci.showID;
            cbx("showID2").Checked = nci.showID2;
            cbMinutes.SelectedIndex = g.cbFind(cbMinutes, nci.minutes);
            getListMembers();
            setVals();
            isLoaded = true;
        }
        private void getListMembers()
        {
            DataSet.nameIDListDataTable dt = new DataSet.nameIDListDataTable();
            cEmailLists els = new cEmailLists(ref g, ref db);
            // One row per stored list id, named through cEmailLists.getListName.
            foreach (string id in nci.alert.emaillists) dt.AddnameIDListRow(els.getListName(id), id);
            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColVisibleSet(dg, "id", false);
            g.dgColHeaderText(dg, "name", "Email Lists");
            g.dgFillLastVisibleCol(dg);
        }
        private void setVals()
        {
            // The chained assignment turns the options, minutes and toolbar on or off together
            // with Enable. The grid is active only when Enable and emailList are both checked.
            flp.Enabled = cbMinutes.Enabled = ts.Enabled = cbxEnable.Checked;
            g.dgEnaDis(dg, cbxEnable.Checked && cbx("emailList").Checked);
            if (!isLoaded) return;
            nci.alert.enabled = cbxEnable.Checked;
            nci.emailDeptMgr = cbx("emailDeptMgr").Checked;
            nci.emailList = cbx("emailList").Checked;
            nci.emailOperator = cbx("emailOperator").Checked;
            nci.smsOperator = cbx("smsOperator").Checked;
            nci.showID = cbx("showID").Checked;
            nci.showID2 = cbx("showID2").Checked;
            // The minutes text becomes an int; e.g. "15" is saved as 15.
            nci.minutes = g.toInt(cbMinutes.Text);
            nci.save();
        }
        private void control_Click(object sender, EventArgs e)
        {
            // Checking emailList with no lists chosen opens the selector first. If no lists exist
            // or the dialog is cancelled, the box is unchecked again before setVals saves.
            if (sender == flp.Controls["emailList"] && cbx("emailList").Checked && nci.alert.emaillists.Count < 1 && !selectLists())
                cbx("emailList").Checked = false;
            setVals();
        }
        private bool selectLists()
        {
            if (db.selInt("select count(id) from tsd_emaillist") < 1) { g.mb("Create Email List(s) on the Admin - Email page.", "No Email Lists"); return false; }
            dlgEmailListSelect dlg = new dlgEmailListSelect(ref g, ref db, nci.alert.emaillists, false);
            if (dlg.ShowDialog(this) != DialogResult.OK) return false;
            // The chosen lists are saved at once through alert.save, apart from the settings saved
            // in setVals.
            nci.alert.emaillists = dlg._emailLists;
            nci.alert.save();
            getListMembers();
            return true;
        }
        private void btnSelectEmailLists_Click(object sender, EventArgs e) { selectLists(); }
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            dlgEmailListMembers d = new dlgEmailListMembers(ref g, ref db, ref p, g.dgGetValS(ref dg, "id", e.RowIndex), this);
            if (d.ShowDialog() != DialogResult.OK) return;
            // _emailListChange fires only when the members dialog returns OK.
            if (_emailListChange != null) _emailListChange(this, e);
        }
        private void btnCheckAlert_Click(object sender, EventArgs e)
        {
            dlgAlertManual dlgManual = new dlgAlertManual(ref g, ref p, nci.alertDesc);
            if (dlgManual.ShowDialog(this) != DialogResult.OK) return;
            g.cursorWait(this);
            int rc = nci.processManual(dlgManual._send);
            g.cursorArrow(this);
            // -1 shows recipients, log status and nci.err; 0 shows the log status; any other value
            // opens dlgAlertTest, and any exception from it is swallowed.
            switch (rc)
            {
                case -1: gd.mbMultiLine(nci.alert.logRecipients + "\n\n" + nci.alert.logStatus + "\n" + nci.err, "Error", this); break;
                case 0: g.mb(nci.alert.logStatus, "No Alerts"); break;
                default:
                    try { new dlgAlertTest(ref g, ref db, nci.alert, nci.alertDesc, dlgManual._send).ShowDialog(this); } catch { }
                    break;
            }
        }
    }
}
