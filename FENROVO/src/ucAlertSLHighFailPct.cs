/*
 * Edits and runs one alert setting: an on/off switch, a maximum fail percentage from 1 to 99, and
 * the email lists that receive the alert. The settings live in a cAlertSLHighFailPct object.
 * _update reloads it, and setVals saves it after each user change. isLoaded stays false while
 * _update fills the controls, so changes made during loading only update the enabled state and are
 * not saved. Clicking a grid row opens that list's members, and the check button runs the alert by
 * hand.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucAlertSLHighFailPct : UserControl
    {
        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;
        cAlertSLHighFailPct hfp;
        DataSet.nameIDListDataTable dt;

        private bool isLoaded = false;

        /// <summary>
        /// The constructor calls _update, so pG, pDB and pP must be ready before construction;
        /// pName becomes the control's Name.
        /// </summary>
        public ucAlertSLHighFailPct(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG; g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;

            this.Name = pName;
            _update();

            btnDBG.Visible = g.appDebug;
        }
        public void _debugVis()
        {
            btnDBG.Visible = g.appDebug;
        }
        public void _shown()
        {
            g.tsInit(tsTop);
            g.tsInit(tsOps);
            g.dgColHeaderdPad(dg);
            g.dgRowPad(dg);
            g.dgDockFillResize(dg);
        }
        public void _update()
        {
            isLoaded = false;

            hfp = new cAlertSLHighFailPct(ref g, ref db, ref p);                                        // get alert pref from db
            cbxEnable.Checked = hfp.alert.enabled;
            tlpAlert.Enabled = cbxEnable.Checked;

            cbMaxPct.Items.Clear();
            // The items are the strings "1" to "99", so a stored value of 25 sits at index 24.
            for (int i = 1; i < 100; i++)
                cbMaxPct.Items.Add(i.ToString());
            cbMaxPct.SelectedIndex = g.cbFind(cbMaxPct, hfp.alertPct);

            getListMembers();
            setVals();
            isLoaded = true;
        }
        private void getListMembers()
        {
            dt = new DataSet.nameIDListDataTable();

            foreach (string s in hfp.alert.emaillists)
            {
                // Each stored list id is looked up to get its display name. Single quotes are
                // doubled inside the SQL literal, and a null id becomes an empty string.
                string desc = db.sel("select name from tsd_emaillist where id ='" + (s ?? "").Replace("'", "''") + "'");
                dt.AddnameIDListRow(desc, s);
            }
            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColVisibleSet(dg, "id", false);
            g.dgColHeaderText(dg, "name", "Email Lists");
            g.dgFillLastVisibleCol(dg);
            g.dgDockFillResize(dg);

            lStatus.Text = dg.RowCount.ToString() + " Email List Recipients";
        }

        private void control_Click(object sender, EventArgs e)
        {
            setVals();
        }

        private void btnSelectEmailLists_Click(object sender, EventArgs e)
        {
            selectLists();
        }
        private void setVals()
        {
            // Enabled state follows the checkbox on every call, even during loading. Saving
            // happens only after isLoaded is true.
            tlpOps.Enabled = cbxEnable.Checked;
            g.dgEnaDis(dg, cbxEnable.Checked);
            tlpAlert.Enabled = cbxEnable.Checked;

            if (!isLoaded)
                return;

            hfp.alert.enabled = cbxEnable.Checked;
            // The percentage comes from the combo text, so choosing "30" stores 30.
            hfp.alertPct = g.toInt(cbMaxPct.Text);
            hfp.save();

            _shown();

        } // setVals

        /// <summary>
        /// Returns false when no email lists exist or the dialog is not confirmed, and in that case
        /// the stored lists stay as they were. On OK the chosen lists are saved at once and the
        /// grid is reloaded.
        /// </summary>
        private bool selectLists()
        {
            int recCount = db.selInt("select count(id) from tsd_emaillist");
            if (recCount < 1)
            {
                g.mb("Create Email List(s) on the Admin - Email page.", "No Email Lists");
                return false;
            }

            dlgEmailListSelect sl = new dlgEmailListSelect(ref g, ref db, hfp.alert.emaillists, true);
            if (!(sl.ShowDialog(this) == DialogResult.OK))
                return false;

            hfp.alert.emaillists = sl._emailLists;
            hfp.save();
            getListMembers();
            return true;
        }

        /// <summary>
        /// Turning the alert on with no recipients first asks for lists. hfp is reloaded from the
        /// database before the check. If the user backs out, the box is unchecked and nothing is
        /// saved.
        /// </summary>
        private void cbxEnable_Click(object sender, EventArgs e)
        {
            if (cbxEnable.Checked)
            {
                hfp = new cAlertSLHighFailPct(ref g, ref db, ref p);
                if (hfp.alert.emaillists.Count < 1)
                {
                    if (!selectLists())
                    {
                        cbxEnable.Checked = false;
                        return;
                    }
               }
            }
            setVals();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives row index -1 and is ignored.
            if (e.RowIndex < 0)
                return;

            dlgEmailListMembers dlg = new dlgEmailListMembers(ref g, ref db, ref p, g.dgGetValS(ref dg, "id", e.RowIndex), this);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            _emailListChange(this, e);
        }
        public event EventHandler _emailListChange;

        private void btnCheckAlert_Click(object sender, EventArgs e)
        {
            dlgAlertManual dm = new dlgAlertManual(ref g, ref p, g.alertDesc(cG.alertType.SLHighFailPct));
            if (!(dm.ShowDialog(this) == DialogResult.OK))
                return;

            g.cursorWait(this);
            int status = hfp.processManual(dm._send);
            g.cursorArrow(this);

            // -1 means errors and 0 means success, and each is shown in a message box. Any other
            // status opens the test dialog, whose title starts with the hfp.slAlerts count, for
            // example "3 " followed by the alert description.
            switch (status)
            {
                case -1: // errors encounterd
                    gd.mbMultiLine(hfp.alert.logRecipients + "\n\n" + hfp.alert.logStatus, "Error", this);
                    return;

                case 0: // success
                    g.mb(hfp.alert.logStatus, hfp.alert.logRecipients);
                    return;
            }

            string title = hfp.slAlerts.Count.ToString() + " " + g.alertDesc(cG.alertType.SLHighFailPct);
            try { new dlgAlertTest(ref g, ref db, hfp.alert, title, dm._send).ShowDialog(this); } catch { }

            
       }

        private void btnDBG_Click(object sender, EventArgs e)
        {
            g.dgRowPad(dg);
        }
    }
}
