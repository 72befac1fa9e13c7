/*
 * Lets the user turn the System alert on, choose which System events it covers and pick the e-mail
 * lists it goes to. The constructor adds a check box to flp for each qualifying alert type, then
 * _update creates a new cAlertSystem and copies its state into the boxes and the list grid. Every
 * user click goes through setVals, which rebuilds sys.alert.vals from all boxes and saves.
 * isLoaded is false while _update runs, so filling the controls never saves.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Alerts page for the System alert: which system events (backup, import, export, network
    /// application, smartlog offline, licence) are e-mailed to the selected lists.
    /// </summary>
    public partial class ucAlertSystem : UserControl
    {
        cG g;
        cDB db;
        cPref p;
        cAlertSystem sys;
        bool isLoaded = false;
        public event EventHandler _emailListChange;

        public ucAlertSystem(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG; g.initUserControl(this);
            db = pDB; p = pP;
            Name = pName;
            foreach (cG.alertType t in Enum.GetValues(typeof(cG.alertType)))
            {
                // Only enum names starting with System get a box, and System itself and
                // SystemDBSize are skipped. The box Name is the enum name, which is the key
                // _update reads from vals and setVals writes back.
                if (!t.ToString().StartsWith("System") || t == cG.alertType.System || t == cG.alertType.SystemDBSize) continue;
                CheckBox c = new CheckBox { Name = t.ToString(), Text = g.alertDesc(t), AutoSize = true };
                c.Click += control_Click;
                flp.Controls.Add(c);
            }
            _update();
            btnDBG.Visible = g.appDebug;
        }
        public void _debugVis() { btnDBG.Visible = g.appDebug; }
        public void _shown()
        {
            g.tsInit(ts);
            dg.ResumeLayout();
        }
        public void _update()
        {
            // Setting Checked from code raises no Click, and isLoaded stays false until the end,
            // so the setVals call below only enables or disables controls and writes nothing.
            isLoaded = false;
            sys = new cAlertSystem(ref g, ref db, ref p);
            cbxEnable.Checked = sys.alert.enabled;
            foreach (CheckBox c in flp.Controls) c.Checked = g.getB(sys.alert.vals, c.Name);
            DataSet.nameIDListDataTable dt = new DataSet.nameIDListDataTable();
            cEmailLists els = new cEmailLists(ref g, ref db);
            foreach (string id in sys.alert.emaillists) dt.AddnameIDListRow(els.getListName(id), id);
            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColVisibleSet(dg, "id", false);
            g.dgColHeaderText(dg, "name", "Email Lists");
            g.dgFillLastVisibleCol(dg);
            setVals();
            isLoaded = true;
        }
        private void setVals()
        {
            flp.Enabled = ts.Enabled = cbxEnable.Checked;
            g.dgEnaDis(dg, cbxEnable.Checked);
            if (!isLoaded) return;
            sys.alert.enabled = cbxEnable.Checked;
            sys.alert.vals = "";
            // vals is rebuilt from empty on every save, so it always holds one entry per box.
            foreach (CheckBox c in flp.Controls) sys.alert.vals += g.val(c.Name, c.Checked);
            sys.alert.save();
        }
        private void control_Click(object sender, EventArgs e)
        {
            // Turning the alert on with no lists chosen opens the selection. If no lists exist or
            // the dialog is cancelled, the box is unchecked again and setVals then saves the alert
            // as disabled.
            if (sender == cbxEnable && cbxEnable.Checked && sys.alert.emaillists.Count < 1 && !selectLists()) cbxEnable.Checked = false;
            setVals();
        }
        private bool selectLists()
        {
            if (db.selInt("select count(id) from tsd_emaillist") < 1) { g.mb("Create Email List(s) on the Admin - Email page.", "No Email Lists"); return false; }
            dlgEmailListSelect dlg = new dlgEmailListSelect(ref g, ref db, sys.alert.emaillists, true);
            if (dlg.ShowDialog(this) != DialogResult.OK) return false;
            // The chosen lists and the enabled flag are saved at once, then _update rebuilds the
            // page from a new cAlertSystem.
            sys.alert.emaillists = dlg._emailLists;
            sys.alert.enabled = cbxEnable.Checked;
            sys.alert.save();
            _update();
            return true;
        }
        private void btnSelectEmailLists_Click(object sender, EventArgs e) { selectLists(); }
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            dlgEmailListMembers d = new dlgEmailListMembers(ref g, ref db, ref p, g.dgGetValS(ref dg, "id", e.RowIndex), this);
            if (d.ShowDialog() != DialogResult.OK) return;
            // The event is raised only when the members dialog returns OK.
            if (_emailListChange != null) _emailListChange(this, e);
        }
    }
}
