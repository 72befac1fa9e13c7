/*
 * Shows and edits a database-size alert: an enable box, a size limit of 1 to 9 gigabytes, and the
 * email lists that receive the alert, all held in a cAlertDBSize object that _update rebuilds from
 * storage. Changes to the box or the limit run setVals, which enables or disables the panels and,
 * once isLoaded is set, writes the values back and saves them. Picking lists goes through a
 * dialog, saves the alert, and then rebuilds the grid. A manual check calls processManual and
 * reports the result according to its return code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucAlertSystemDBSize : UserControl
    {
        cG g;
        cGDlg gd;
        cDB db;
        cPref p;
        /// <summary>
        /// Guards setVals, so that setting the checkbox and combo during _update does not save
        /// values that are only partly loaded.
        /// </summary>
        private bool isLoaded = false;
        cAlertDBSize dbSize;
        DataSet.nameIDListDataTable dt;

        public ucAlertSystemDBSize(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            Name = pName;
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
            // Cleared first because filling and selecting the combo below fires
            // SelectedIndexChanged, which calls setVals before every value is in place.
            isLoaded = false;

            dbSize = new cAlertDBSize(ref g,ref db,ref p);

            cbxEnable.Checked = dbSize.alert.enabled;
            tlpAlert.Enabled = cbxEnable.Checked;

            cbdbSizeLimit.Items.Clear();
            // Offers limits 1 through 9, since x stops before 10.
            for (int x = 1; x < 10; x++)
            {
                cbdbSizeLimit.Items.Add(x.ToString());
            }
            cbdbSizeLimit.SelectedIndex = g.cbFind(cbdbSizeLimit, dbSize.size);

            getListMembers();

            setVals();

            isLoaded = true;
        }
        private void getListMembers()
        {
            dt = new DataSet.nameIDListDataTable();
            // Each stored list id becomes one grid row, and its name is looked up in the database.
            // Single quotes are doubled, so an id of O'B is sent as 'O''B'.
            foreach (string list in dbSize.alert.emaillists)
            {
                string listName = db.sel("select name from tsd_emaillist where id ='" + (list ?? "").Replace("'", "''") + "'");
                dt.AddnameIDListRow(listName, list);
            }

            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColVisibleSet(dg, "id", false);
            g.dgColHeaderText(dg, "name", "Email Lists");
            g.dgFillLastVisibleCol(dg);
            g.dgDockFillResize(dg);

            // Counts grid rows, which are email lists, not the members of those lists.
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
            // Enabling runs before the isLoaded check, so the panels follow the checkbox during
            // loading as well.
            tlpOps.Enabled = cbxEnable.Checked;
            g.dgEnaDis(dg, cbxEnable.Checked);
            tlpAlert.Enabled = cbxEnable.Checked;
            
            if (!isLoaded) { return; }

            dbSize.alert.enabled = cbxEnable.Checked;
            // The combo text "3" is stored as a size of 3.
            dbSize.size = g.toInt(cbdbSizeLimit.Text);
            dbSize.save();
            _shown();
        }
        private void cbxEnable_Click(object sender, EventArgs e)
        {
            if (cbxEnable.Checked)
            {
                // Reloads the saved alert. If it has no lists, the user must pick some, and
                // cancelling unticks the box without saving.
                dbSize = new cAlertDBSize(ref g, ref db, ref p);
                if (dbSize.alert.emaillists.Count<1)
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
        private bool selectLists()
        {
            // With no email lists in the database, the method returns false without showing the
            // dialog.
            int lists = db.selInt("select count(id) from tsd_emaillist");
            if (lists < 1)
            {
                g.mb("Create Email List(s) on the Admin - Email page.","No Email Lists");
                return false;
            }

            dlgEmailListSelect emailListSelect = new dlgEmailListSelect(ref g, ref db, dbSize.alert.emaillists,true);
            if (emailListSelect.ShowDialog(this) != DialogResult.OK) { return false; }
            dbSize.alert.emaillists = emailListSelect._emailLists;
            dbSize.alert.save();
            getListMembers();
            return true;
        }
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a RowIndex of -1.
            if (e.RowIndex < 0) { return; }
            dlgEmailListMembers dlg = new dlgEmailListMembers(ref g, ref db, ref p, g.dgGetValS(ref dg, "id", e.RowIndex),this);
            if (dlg.ShowDialog() != DialogResult.OK) { return; }
            // Raised only when the member dialog returns OK, with this control as sender.
            _emailListChange(this, e);
        }
        public event EventHandler _emailListChange;

        private void btnCheckAlert_Click(object sender, EventArgs e)
        {
            dlgAlertManual dlgManual = new dlgAlertManual(ref g, ref p, g.alertDesc(cG.alertType.SystemDBSize));
            if (dlgManual.ShowDialog(this) != DialogResult.OK) { return; }

            g.cursorWait(this);
            int rc = dbSize.processManual(dlgManual._send);
            g.cursorArrow(this);

            // A return of -1 shows the recipients and the status as an error, and 0 means no
            // alert. Any other value opens the test dialog with a subject such as "... > 5
            // Gigabytes".
            switch (rc)
            {
                case -1:
                    gd.mbMultiLine(dbSize.alert.logRecipients + "\n\n" + dbSize.alert.logStatus, "Error", this);
                    break;
                case 0:
                    g.mb(dbSize.alert.logStatus, "No Alerts");
                    break;
                default:
                    string subject = g.alertDesc(cG.alertType.SystemDBSize) + " > " + dbSize.size.ToString() + " Gigabytes";
                    // Any exception from creating or showing the test dialog is caught and
                    // dropped, so the handler ends normally.
                    try
                    {
                        new dlgAlertTest(ref g, ref db, dbSize.alert, subject, dlgManual._send).ShowDialog(this);
                    }
                    catch { }
                    break;
            }
        }
    }
}
