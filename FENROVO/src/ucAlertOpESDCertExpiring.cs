/*
 * Edits and runs an operator certification expiration alert whose settings live in a
 * cAlertOpESDCertExpiring object. _update rebuilds that object, copies its values into the check
 * boxes and the days combo, and fills the email-list grid through getListMembers; only after that
 * does it set isLoaded. Every settings control routes to setVals, which updates which panels are
 * enabled and, once loaded, writes all values back and saves them. Choosing email lists saves the
 * alert's list and reloads the grid, and clicking a grid row opens that list's members and raises
 * _emailListChange when the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace FENROVO
{
    public partial class ucAlertOpESDCertExpiring : UserControl
    {
        #region variables

        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;

        /// <summary>
        /// Replaced on each _update; setVals writes the controls into it and saves it.
        /// </summary>
        cAlertOpESDCertExpiring opCert;

        /// <summary>
        /// Grid source with one row per email list id held by the alert, rebuilt by each
        /// getListMembers call.
        /// </summary>
        private DataSet.nameIDListDataTable dt;

        #endregion variables

        #region events

        public event EventHandler _emailListChange;

        #endregion events

        #region public functions

        public void _debugVis() { btnDBG.Visible = g.appDebug; }

        #endregion public functions

        #region private functions

        /// <summary>
        /// While false, setVals only adjusts enabled state and saves nothing, so filling the
        /// controls in _update does not write half-loaded values back.
        /// </summary>
        private bool isLoaded = false;

        public ucAlertOpESDCertExpiring(ref cG pG, ref cDB pDB, ref cPref pP, String pName)
        {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);

            db = pDB;
            p = pP;
            this.Name = pName;
            // Fills every control from stored settings as soon as the control is built.
            _update();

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
            // Must be cleared first: setting cbDays.SelectedIndex below raises
            // SelectedIndexChanged, which calls setVals.
            isLoaded = false;
            opCert = new cAlertOpESDCertExpiring(ref g, ref db, ref p);
            cbxEnable.Checked = opCert.alert.enabled;
            tlpAlert.Enabled = cbxEnable.Checked;
            cbDays.Items.Clear();
            // Fixed day choices; cbFind picks the entry matching the stored days value.
            cbDays.Items.AddRange("1,7,14,30,60,90".Split(','));
            cbDays.SelectedIndex = g.cbFind(cbDays, opCert.days);
            cbxEmailList.Checked = opCert.emailList;
            cbxDeptMgr.Checked = opCert.emailDeptMgr;
            cbxOperator.Checked = opCert.emailOperator;
            cbxSMS.Checked = opCert.smsOperator;

            cbxShowID.Checked = opCert.showID;
            cbxShowID2.Checked = opCert.showID2;



            getListMembers();
            setVals();
            _shown();
            isLoaded = true;
        }

        private void getListMembers()
        {
            dt = new DataSet.nameIDListDataTable();

            foreach (String email in opCert.alert.emaillists)
            {
                // Single quotes in the id are doubled so it stays one string literal, e.g. a'b is
                // sent as 'a''b'; a null id becomes an empty string.
                String name = db.sel("select name from tsd_emaillist where id ='" + (email ?? "").Replace("'", "''") + "'");
                dt.AddnameIDListRow(name, email);
            }

            dg.DataSource = dt;
            g.dgInit(dg);

            g.dgColVisibleSet(dg, "id", false);
            g.dgColHeaderText(dg, "name", "Email Lists");
            g.dgFillLastVisibleCol(dg);
            g.dgDockFillResize(dg);
            // For example, two lists give "2 Email List Recipients".
            lStatus.Text = dg.RowCount.ToString() + " Email List Recipients";

            _shown();

        }

        #endregion private functions

        #region form events

        private void control_Click(object sender, EventArgs e)
        {
            setVals();

        }

        private void setVals()
        {
            // Enabled state is refreshed before the isLoaded check, so it also follows values set
            // during _update.
            tlpOps.Enabled = cbxEmailList.Checked;
            g.dgEnaDis(dg, cbxEmailList.Checked);

            tlpAlert.Enabled = cbxEnable.Checked;

            if (!isLoaded)
                return;

            opCert.alert.enabled = cbxEnable.Checked;
            // Days come from the combo text, e.g. "30" becomes 30.
            opCert.days = g.toInt(cbDays.Text);
            opCert.emailList = cbxEmailList.Checked;
            opCert.emailDeptMgr = cbxDeptMgr.Checked;
            opCert.emailOperator = cbxOperator.Checked;
            opCert.smsOperator = cbxSMS.Checked;
            opCert.showID = cbxShowID.Checked;
            opCert.showID2 = cbxShowID2.Checked;
            opCert.save();
        }

        private void btnSelectEmailLists_Click(object sender, EventArgs e)
        {
            int count = db.selInt("select count(id) from tsd_emaillist");
            // With no lists defined, the user is told where to create them and no selection dialog
            // opens.
            if (count < 1)
            {
                g.mb("Create Email List(s) on the Admin - Email page.", "No Email Lists");
                return;
            }
            dlgEmailListSelect dlg = new dlgEmailListSelect(ref g, ref db, opCert.alert.emaillists, false);
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            // The chosen lists are saved on the alert right away, apart from opCert.save, and the
            // grid is rebuilt to show them.
            opCert.alert.emaillists = dlg._emailLists;
            opCert.alert.save();
            getListMembers();
        }

        #endregion form events

        private void cbxEmailList_Click(object sender, EventArgs e)
        {
            tlpOps.Enabled = cbxEmailList.Checked;
            setVals();
        }

        private void btnCheckAlert_Click(object sender, EventArgs e)
        {
            // Reloads stored settings so the manual run uses what was saved.
            _update();

            dlgAlertManual dlg = new dlgAlertManual(ref g, ref p, g.alertDesc(cG.alertType.OpESDCertExpiring));
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            g.cursorWait(this);
            int result = opCert.processManual(dlg._send);
            g.cursorArrow(this);
            // -1 shows recipients and status as an error, 0 shows the status with the recipients
            // as title, and any other value goes on to the test dialog.
            switch (result)
            {
                case -1:
                    // error
                    gd.mbMultiLine(opCert.alert.logRecipients + "\n\n" + opCert.alert.logStatus, "Error", this);
                    return;
                case 0:
                    // no problems
                    g.mb(opCert.alert.logStatus, opCert.alert.logRecipients);
                    return;

                default:
                    // alert(s)
                    break;
            }

            // With days 30 the title reads as the alert description followed by " in 30 days".
            String title = g.alertDesc(cG.alertType.OpESDCertExpiring) + " in " + opCert.days.ToString() + " days";
            try
            {
                new dlgAlertTest(ref g, ref db, opCert.alert, title, dlg._send).ShowDialog(this);
            }
            catch
            {

            }
        }

        private void btnDBG_Click(object sender, EventArgs e)
        {
            String m = "";
            m += "acbdefghijklmnopqrstuvwxyz\n";
            m = m.ToUpper() + "acbdefghijklmnopqrstuvwxyz\n";
            gd.mbMultiLine(m, "error", this.Parent);
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with row index -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            // The list id comes from the hidden id column of the clicked row.
            dlgEmailListMembers dlg = new dlgEmailListMembers(ref g, ref db, ref p, g.dgGetValS(ref dg, "id", e.RowIndex), this);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            _emailListChange.Invoke(this, e);
        }



    }
}
