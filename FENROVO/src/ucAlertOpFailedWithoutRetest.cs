/*
 * Settings panel for the alert raised when an operator fails an ESD test and does not pass a
 * retest within a time limit. _update builds a fresh cAlertOpFailedWithoutRetest, copies its
 * values into the checkboxes and combo boxes, loads the chosen email lists into the grid, and only
 * then sets isLoaded. Checkbox and combo changes route through setVals, which writes every control
 * back into that object and saves it. The toolbar also runs a manual alert check and clears
 * today's alert-sent flags in tsd_logESD.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO {
    public partial class ucAlertOpFailedWithoutRetest : UserControl {
        cG g;
        cGDlg gd;
        cDB db;
        cPref p;
        /// <summary>
        /// Settings object that setVals writes into and saves; replaced by each _update and by the
        /// debug button.
        /// </summary>
        cAlertOpFailedWithoutRetest oPFWR;
        /// <summary>
        /// Grid source for the selected email lists, rebuilt by getListMembers, holding list names
        /// in "name" and list ids in "id".
        /// </summary>
        DataSet.nameIDListDataTable dt;
        /// <summary>
        /// Raised after the members dialog opened from a grid row returns OK.
        /// </summary>
        public event EventHandler _emailListChange;

        public void _debugVis() {
            btnDBG.Visible = g.appDebug;
        }

        /// <summary>
        /// False while _update fills the controls, so the change handlers those fills trigger do
        /// not save half-loaded values.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// _update runs here, so the settings are shown as soon as the control is created.
        /// </summary>
        public ucAlertOpFailedWithoutRetest(ref cG pG,  ref cDB pDB, ref cPref pP, string pName) {
            InitializeComponent();
            cbMaxHours.MaxDropDownItems = 15;
            g = pG; g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            this.Name = pName;
            _update();

            btnDBG.Visible = g.appDebug;

        }
        /// <summary>
        /// Reapplies toolstrip and grid styling; called again after the grid is rebound and after
        /// each save.
        /// </summary>
        public void _shown() {
            g.tsInit(tsTop);
            g.tsInit(tsOps);
            g.dgColHeaderdPad(dg);
            g.dgRowPad(dg);
            g.dgDockFillResize(dg);
        }

        public void _update() {
            isLoaded = false;
            oPFWR = new cAlertOpFailedWithoutRetest(ref g, ref db, ref p);
            cbxEnable.Checked = oPFWR.alert.enabled;
            tlpAlert.Enabled= cbxEnable.Checked;


            // Time limit choices run from 5 to 60 minutes in steps of 5, which is 12 items,
            // because the loop stops when i reaches 65; g.cbFind selects the index matching the
            // stored value.
            cbTimeLimit.Items.Clear();
            for ( int i = 5; i < 65; i+=5 ) {
                cbTimeLimit.Items.Add(i.ToString());
            }
            cbTimeLimit.SelectedIndex = g.cbFind(cbTimeLimit, oPFWR.timeLimit);

            cbMaxHours.Items.Clear();
            // Max hours choices are 1 through 12.
            cbMaxHours.Items.AddRange("1,2,3,4,5,6,7,8,9,10,11,12".Split(','));
            cbMaxHours.SelectedIndex = g.cbFind(cbMaxHours, oPFWR.maxHours);

            cbxEmailList.Checked =oPFWR.emailList;
            cbxDeptMgr.Checked =oPFWR.emailDeptMgr;
            cbxEmailOperator.Checked =oPFWR.emailOperator;
            cbxSMSOperator.Checked = oPFWR.smsOperator;
            cbxAlertHigh.Checked =oPFWR.alertHigh;
            cbxAlertLow.Checked =oPFWR.alertLow;
            cbxAlertTimeout.Checked  =oPFWR.alertTimeout;

            cbxPreventUnknown.Checked = oPFWR.preventUnknown;

            cbxShowID.Checked =oPFWR.showID;
            cbxShowID2.Checked =oPFWR.showID2;


            // The grid is filled before setVals so setVals can enable or disable it; isLoaded is
            // still false here, so setVals only sets enable states and saves nothing.
            getListMembers();
            setVals();

            isLoaded = true;
        }


        /// <summary>
        /// For each stored list id, looks up the name in tsd_emaillist with single quotes doubled,
        /// then adds a name/id row; the id column is hidden, and 3 lists give the label "3 Email
        /// List Recipients".
        /// </summary>
        private void getListMembers() {
            dt = new DataSet.nameIDListDataTable();
            foreach (string l in oPFWR.alert.emaillists) {
                var name = db.sel("select name from tsd_emaillist where id ='" + (l ?? "").Replace("'", "''") + "'");
                dt.AddnameIDListRow(name, l);
            }
            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColVisibleSet(dg, "id", false);
            g.dgColHeaderText(dg, "name", "Email Lists");
            g.dgFillLastVisibleCol(dg);
            g.dgDockFillResize(dg);
            lStatus.Text = dg.RowCount.ToString() + " Email List Recipients";
            _shown();
        }

        private void control_Click(object sender, EventArgs e) {
            setVals();
        }

        private void setVals() {


            // Enable states are set before the isLoaded check so they follow the checkboxes during
            // _update as well.
            tlpOps.Enabled = cbxEmailList.Checked;
            g.dgEnaDis(dg, cbxEmailList.Checked);
            tlpAlert.Enabled = cbxEnable.Checked;
            if( !isLoaded) { return; }
            oPFWR.alert.enabled = cbxEnable.Checked;
            oPFWR.timeLimit = g.toInt(cbTimeLimit.Text);

            oPFWR.emailList = cbxEmailList.Checked;
            oPFWR.emailDeptMgr = cbxDeptMgr.Checked;
            oPFWR.emailOperator = cbxEmailOperator.Checked;
            oPFWR.smsOperator = cbxSMSOperator.Checked;
            oPFWR.maxHours = g.toInt(cbMaxHours.Text);
            oPFWR.alertTimeout = cbxAlertTimeout.Checked;
            oPFWR.alertHigh = cbxAlertHigh.Checked;
            oPFWR.alertLow = cbxAlertLow.Checked;
            oPFWR.preventUnknown = cbxPreventUnknown.Checked;
            oPFWR.showID = cbxShowID.Checked;
            oPFWR.showID2 = cbxShowID2.Checked;
            // Every change saves the whole settings object, not just the control that changed.
            oPFWR.save();
            _shown();
        }

        /// <summary>
        /// With no rows in tsd_emaillist, shows a message and returns without opening the selection
        /// dialog; after OK the chosen lists are saved on the alert and the grid is reloaded.
        /// </summary>
        private void btnSelectEmailLists_Click(object sender, EventArgs e) {
            int i = db.selInt("select count(id) from tsd_emaillist");
            if ( i < 1 ) { 
                g.mb("Create Email List(s) on the Admin - Email page.", "No Email Lists");
                return;
            }
            dlgEmailListSelect el = new dlgEmailListSelect(ref g, ref db, oPFWR.alert.emaillists, false);
            if (el.ShowDialog(this)!= DialogResult.OK) { return; }

            oPFWR.alert.emaillists = el._emailLists;
            oPFWR.alert.save();
            getListMembers();
        }

        private void cbxEmailList_Click(object sender, EventArgs e) {
            tlpOps.Enabled = cbxEmailList.Checked;
            setVals();
        }

        /// <summary>
        /// _update rebuilds the settings object first. The processManual result picks the message:
        /// -1 shows recipients and status as an error, 0 shows the status titled with the
        /// recipients, and any other value opens the test dialog with a line such as "4 " plus the
        /// alert description, built from operatorCount. Exceptions from that dialog are swallowed.
        /// </summary>
        private void btnCheckAlert_Click(object sender, EventArgs e) {
            _update();
            dlgAlertManual alM = new dlgAlertManual(ref g, ref p, g.alertDesc(cG.alertType.OpFailWithoutRetesting));
            if ( alM.ShowDialog(this) != DialogResult.OK ) { return; }
            g.cursorWait(this);
            int result = oPFWR.processManual(alM._send);
            g.cursorArrow(this);
            switch (result) {
                case -1:
                    gd.mbMultiLine(oPFWR.alert.logRecipients + "\n\n" + oPFWR.alert.logStatus, "Error", this);
                    break;
                case 0:
                    g.mb(oPFWR.alert.logStatus, oPFWR.alert.logRecipients);
                    break;
                default:
                    string s = oPFWR.operatorCount.ToString() + " " + g.alertDesc(cG.alertType.OpFailWithoutRetesting);

                    try {
                        new dlgAlertTest(ref g, ref db, oPFWR.alert, s, alM._send).ShowDialog(this);
                    }
                    catch {
                    }
                    break;
            }
            g.cursorArrow(this); 

        }

        /// <summary>
        /// Runs process() on a freshly built settings object; the button is shown only when
        /// g.appDebug is set.
        /// </summary>
        private void btnDBG_Click(object sender, EventArgs e) {
            oPFWR = new cAlertOpFailedWithoutRetest(ref g, ref db,  ref p);
            oPFWR.process();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Header clicks arrive with RowIndex -1.
            if ( e.RowIndex < 0 ) { return; }

            dlgEmailListMembers el = new dlgEmailListMembers(ref g, ref db, ref p, g.dgGetValS(ref dg, "id", e.RowIndex), this);
            if (el.ShowDialog() != DialogResult.OK ) { return; }

            _emailListChange(this, e);


        }

        private void btnReset_Click(object sender, EventArgs e) {
            // Counts today's rows with an empty alert flag, then all of today's rows since
            // midnight from g.dt0000; the difference is the number of flagged rows, so 40 rows
            // with 25 empty gives 15 to reset.
            string sql = "select count(*) from tsd_logESD where alert = '' and dt > '" + g.dt0000(g.dtNow).ToString() + "'";
            int ctr0 = db.selInt(sql);

            // A negative count from selInt is treated as zero.
            ctr0 = ctr0 < 0 ? 0 : ctr0;

            sql = "select count(*) from tsd_logESD where dt > '" + g.dt0000(g.dtNow).ToString() + "'";
            int ctr = db.selInt(sql);


            int cnt = ctr - ctr0;
            if ( cnt < 1 ) {
                g.mb("There are " + ctr.ToString() + " transactions today, and No flags to reset");
            } else {
                if (g.mbyesno("Do you want to reset " + cnt.ToString() + " transactions?", "Question") != DialogResult.Yes) {
                    g.mb("Reset Canceled");
                }
                else {
                    // After Yes, every row since midnight has its alert flag set to empty.
                    sql = "update tsd_logESD set alert = '' where dt > '" + g.dt0000(g.dtNow).ToString() + "'";
                    db.sqlExe(sql);
                    g.mb(cnt.ToString() + " transactions reset");
                }

            }
        }
    }
}
