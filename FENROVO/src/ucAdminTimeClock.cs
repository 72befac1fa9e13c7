/*
 * Edits the automatic clock-in mode after ESD tests and the "Not Clocked In" status with its
 * expiry in hours. The constructor fills the hours list and calls _init, which builds a cTimeClock
 * and copies its settings into the controls. Every control change calls save, which writes the
 * controls back, saves, then reloads through _init. isLoaded keeps save from running while the
 * first load sets controls.
 */
using System;
using System.Windows.Forms;


   namespace FENROVO {
    public partial class ucAdminTimeClock : UserControl {
        private cG g;
        private cDB db;
        private cPref p;
        private cTimeClock tc;
        bool isLoaded = false;
        
        public ucAdminTimeClock(ref cG pG, ref cDB pDB, ref cPref pP, string pName) {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            this.Name = pName;
            // Fills the list with "1" to "24".
            for (int i = 1; i < 25; i++) cbNCIHours.Items.Add(i.ToString());
            _init();
            isLoaded = true;
            // This runs after _init, so g.licServer, not the saved enable setting, decides whether
            // the hours panel starts enabled.
            pnlNCI.Enabled = g.licServer;
        }

        public void _debugVis() {
            btnDBG.Visible = g.appDebug;
        }

        public void _init() {
            btnDBG.Visible = g.appDebug;
            tc = new cTimeClock(ref g, ref db, ref p);
            cbxNCIEnable.Checked = tc.nciEna;
            rbTCAutoClockInEveryPassedTest.Checked = tc.autoClockIn == cTimeClock.autoClockInMode.AfterESDPass;
            rbTCAutoClockInEveryTest.Checked = tc.autoClockIn == cTimeClock.autoClockInMode.AfterESDAll;
            rbTCAutoClockInNo.Checked = tc.autoClockIn == cTimeClock.autoClockInMode.None;
            cbNCIHours.SelectedIndex = g.cbFind(cbNCIHours, tc.nciHours);
            pnlNCI.Enabled = tc.nciEna;
            isLoaded = true;
        }

        private void save(object sender, EventArgs e) {
            if (!isLoaded) return;
            // If neither No nor passed-only is checked, the mode is AfterESDAll.
            tc.autoClockIn = (rbTCAutoClockInNo.Checked ? cTimeClock.autoClockInMode.None :
                (rbTCAutoClockInEveryPassedTest.Checked ? cTimeClock.autoClockInMode.AfterESDPass :
                                                            cTimeClock.autoClockInMode.AfterESDAll));
            tc.nciEna = cbxNCIEnable.Checked;
            tc.nciHours = g.toInt(cbNCIHours.Text);
            tc.save();
            _init();
        }

        private void btnDBG_Click(object sender, EventArgs e) {
            g.mb("No Debug code");         
        }

    }
}
