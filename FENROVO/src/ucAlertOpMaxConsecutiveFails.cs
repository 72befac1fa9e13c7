/*
 * Edits the settings of the max-consecutive-fails alert. _update builds a
 * cAlertOpMaxConsecutiveFails object, copies its values into the controls and rebuilds the
 * email-list grid through getListMembers. After that, each control click goes through setVals,
 * which writes every control back onto that object and saves it. The isLoaded flag keeps the
 * controls being filled in _update from triggering saves of half-set values. Other handlers open
 * dialogs to pick email lists, view a list's members or run the alert manually.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucAlertOpMaxConsecutiveFails : UserControl
    {

        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;
        private cAlertOpMaxConsecutiveFails maxf;
        private DataSet.nameIDListDataTable dt;
        /// <summary>
        /// Stays false while _update fills the controls, so setVals changes only the enabled states
        /// and saves nothing during loading.
        /// </summary>
        private bool isLoaded = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised from dg_CellClick when the list-members dialog closes with OK.
        /// </summary>
        public event EventHandler _emailListChange;

        public void _debugVis() { btnDBG.Visible = g.appDebug; }

        public ucAlertOpMaxConsecutiveFails(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            // Runs first so the controls exist before _update fills them.
            InitializeComponent();

            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            Name = pName;

            _update();

            //Debug Button
            btnDBG.Visible = g.appDebug;


            //Op Fail Config
            cbxEnable.Text = "Enable " + g.alertDesc(cG.alertType.OpMaxConsecutiveFails) + " Alert";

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

            // A fresh object is built on each call, so the controls show what is stored rather
            // than earlier in-memory edits.
            maxf = new cAlertOpMaxConsecutiveFails(ref g, ref db, ref p);
            cbxEnable.Checked = maxf.alert.enabled;
            tlpAlert.Enabled = cbxEnable.Checked;

            //Fill Combo Boxes
            cbMaxFails.Items.Clear();
            // Adds 5, 10, 15 and 20; the loop stops before 25.
            for (int i = 5; i < 25; i = i + 5)
            {
                cbMaxFails.Items.Add(i.ToString());
            }

            cbMaxFails.SelectedIndex = g.cbFind(cbMaxFails, maxf.maxFails);
            cbxEmailList.Checked = maxf.emailList;
            cbxDeptMgr.Checked = maxf.emailDeptMgr;
            cbxOperator.Checked = maxf.emailOperator;
            cbxSMSOperator.Checked = maxf.smsOperator;
            cbxPreventUnknown.Checked = maxf.preventUnknown;
            cbxShowID.Checked = maxf.showID;
            cbxShowID2.Checked = maxf.showID2;

            getListMembers();

            // isLoaded is still false here, so this only sets which sections are enabled.
            setVals();

            _shown();

            isLoaded = true;

        }

        private void getListMembers()
        {

            dt = new DataSet.nameIDListDataTable();
            // Each stored list id becomes one grid row, with its name looked up by id and any
            // single quote doubled so it stays inside the SQL string literal.
            foreach (string s in maxf.alert.emaillists)
            {
                string name =
                  db.sel("select name from tsd_emaillist where id ='" + (s ?? "").Replace("'", "''") + "'");
                dt.AddnameIDListRow(name, s);

            }
            dg.DataSource = dt;

            g.dgInit(dg);
            g.dgColVisibleSet(dg, "id", false);
            g.dgColHeaderText(dg, "name", "Email Lists");
            g.dgRowPad(dg);
            g.dgFillLastVisibleCol(dg);
            g.dgDockFillResize(dg);

            // For example, three lists give "3 Email List Recipients".
            lStatus.Text = dg.RowCount.ToString() + " Email List Recipients";

            _shown();

        }

        private void control_Click(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            setVals();

        }

        private void setVals()
        {
            //disable op lists sectone
            tlpOps.Enabled = cbxEmailList.Checked;
            g.dgEnaDis(dg, cbxEmailList.Checked);

            tlpAlert.Enabled = cbxEnable.Checked;

            // Past this guard, every control value is copied onto maxf and saved at once; there is
            // no separate save step.
            if (!isLoaded) return;
            maxf.alert.enabled = cbxEnable.Checked;
            // The combo text is converted, so the entry "10" stores 10.
            maxf.maxFails = g.toInt(cbMaxFails.Text);
            maxf.emailList = cbxEmailList.Checked;
            maxf.emailDeptMgr = cbxDeptMgr.Checked;
            maxf.emailOperator = cbxOperator.Checked;
            maxf.smsOperator = cbxSMSOperator.Checked;
            maxf.preventUnknown = cbxPreventUnknown.Checked;
            maxf.showID = cbxShowID.Checked;
            maxf.showID2 = cbxShowID2.Checked;
            maxf.save();

        }

        private void btnSelectEmailLists_Click(object sender, EventArgs e)
        {
            // When the email list table is empty, a message is shown instead of the selection
            // dialog.
            if (db.selInt("select count(id) from tsd_emaillist") < 1)
            {
                g.mb("Create Email List(s) on the Admin - Email page.", "No Email Lists");
            }
            else
            {
                dlgEmailListSelect dles = new dlgEmailListSelect(ref g, ref db, maxf.alert.emaillists, false);
                if (dles.ShowDialog(this) != DialogResult.OK) return;
                // The chosen list ids are saved on the alert itself, and the grid is rebuilt from
                // them.
                maxf.alert.emaillists = dles._emailLists;
                maxf.alert.save();
                getListMembers();
            }

        }

        private void cbxEmailList_Click(object sender, EventArgs e)
        {
            tlpOps.Enabled = cbxEmailList.Checked;
            setVals();
        }

        private void btnCheckAlert_Click(object sender, EventArgs e)
        {
            // Reloads from storage first, so the manual run uses a new maxf built from the saved
            // settings.
            _update();
            dlgAlertManual d = new dlgAlertManual(ref g, ref p, g.alertDesc(cG.alertType.OpMaxConsecutiveFails));
            if (d.ShowDialog(this) != DialogResult.OK) return;
            //'process the manual alert
            g.cursorWait(this);
            int retVal = maxf.processManual(d._send);
            g.cursorArrow(this);

            // A result of -1 shows an error with the recipients and status; 0 shows the status
            // with the recipients as its title; any other value opens the test dialog titled with
            // the operator count, and an exception from that dialog is ignored.
            switch (retVal)
            {
                case -1:
                    gd.mbMultiLine(maxf.alert.logRecipients + "\n\n" + maxf.alert.logStatus, "Error", this);
                    break;
                case 0:
                    g.mb(maxf.alert.logStatus, maxf.alert.logRecipients);
                    break;
                default:
                    string title = maxf.operatorCount.ToString() + " " + g.alertDesc(cG.alertType.OpMaxConsecutiveFails);
                    try { dlgAlertTest dat = new dlgAlertTest(ref g, ref db, maxf.alert, title, d._send); dat.ShowDialog(this); }
                    catch { }

                    break;
            }

        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a column header click, which opens nothing.
            if (e.RowIndex < 0) return;
            dlgEmailListMembers dlm =
              new dlgEmailListMembers(ref g, ref db, ref p,
                g.dgGetValS(ref dg, "id", e.RowIndex), this);
            if (dlm.ShowDialog() != DialogResult.OK) return;
            _emailListChange(this, e);

        }
    }
}
