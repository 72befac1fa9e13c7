/*
 * Edits the admin password settings stored as one string in p.adminPW, which cAdminPassword parses
 * and rebuilds through vals. The constructor fills the three drop-downs, and _init copies the
 * parsed values into the controls and then sets isLoaded. After that, each change to a checkbox or
 * drop-down runs cb_Change, which writes every setting back into p.adminPW. The remote-admin and
 * export/import panels are enabled only when g.licServer is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucAdminPassword : UserControl
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cCipher cc;
        private cAdminPassword apw;
        private bool isLoaded = false;
        //******************************************************************
        //*      Module:   ucAdminPassword
        //*
        //*   Function:  Administrator Password and local settings screen
        //******************************************************************
        public ucAdminPassword(ref cG pG, ref cDB pDB, ref cPref pP, String pName)
        {
            InitializeComponent();

            g = pG;
            g.initUserControl(this);

            db = pDB;
            p = pP;

            // The settings are parsed once here so that _init can show them without reading the
            // preferences again.
            apw = new cAdminPassword(ref g);
            apw.parse(p.adminPW);

            this.Name = pName;
            cc = new cCipher();

            // Item order matters, because the min-length and retry-limit indexes are stored as
            // they are. For example, raMinlength 2 selects "6", and raRetrylimit 0 selects "Not
            // Set".
            cbRAPWMinLength.Items.AddRange("4,5,6,7,8,9".Split(','));
            cbRAPWRetryLimit.Items.AddRange("Not Set,1,2,3,4,5,6,7,8,9".Split(','));
            cbRAPWChangeFreq.Items.AddRange("Never,30,60,90,180,365".Split(','));

        } //*  ucAdminPassword


        public void _debugVis()
        {
            btnDBG.Visible = g.appDebug;
        }

        public void _init()
        {
            btnDBG.Visible = g.appDebug;
            pnlRA.Enabled = g.licServer;
            pnlEI.Enabled = g.licServer;
            
            cbxEnable.Checked = apw.adminPasswordEnabled;
            cbRAPWRetryLimit.SelectedIndex = apw.raRetrylimit;
            cbRAPWMinLength.SelectedIndex = apw.raMinlength;
            // The change frequency is stored as a day count rather than an index, so g.cbFind maps
            // it back to the matching item.
            cbRAPWChangeFreq.SelectedIndex = g.cbFind(cbRAPWChangeFreq, apw.raChangefreqDays);
            cbxRAPWUpperAndLower.Checked = apw.raUpperandlower;
            cbxRAPWNumeric.Checked = apw.raNumeric;

            // _init can run more than once to refresh the values, but toolstrip setup and initial
            // focus happen only on the first call.
            if (!isLoaded)
            {
                g.tsInit(tsAdminPW);
                g.tsInit(tsEI);
                cbxEnable.Focus();
            }
            isLoaded = true;
        } //*  _init

        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            changePassword();
        } //* user clicked change password

        private void changePassword()
        {
            try
            {
                dlgAdminPWChange f = new dlgAdminPWChange(ref g, ref p);
                f.ShowDialog(this);
            }
            catch { }
        }

        //*  user clicked checkbox
        private void cb_Change(object sender, EventArgs e)
        {
            // Setting the controls during the first _init fires this handler, and this guard stops
            // those assignments from being written back as edits.
            if (!isLoaded)
            {
                return;
            }

            // Reads the stored password first, to choose between the set-password dialog (none
            // stored) and the verify dialog.
            apw.parse(p.adminPW);
             
            if (cbxEnable.Checked)
            {
                if (apw.adminPassword == "") //* password empty
                {
                    try
                    {
                        dlgAdminPWChange f = new dlgAdminPWChange(ref g, ref p);
                        if (f.ShowDialog(this) != DialogResult.OK)
                        {
                            cbxEnable.Checked = false;
                            return;
                        }
                    }
                    catch { }

                } //* password empty
                else
                {
                    try
                    {
                        dlgAdminPW f = new dlgAdminPW(ref g, ref p);

                        if (f.ShowDialog(this) != DialogResult.OK)
                        {
                            cbxEnable.Checked = false;
                            return;
                        }
                    }
                    catch { }
                } //* !password empty
            }
            // Parses again because a dialog that received p may have stored a new password; the
            // other fields are then overwritten from the controls.
            apw.parse(p.adminPW);
            apw.adminPasswordEnabled = cbxEnable.Checked;
            // The day count is taken from the item text, which mirrors how _init looks it up
            // through g.cbFind.
            apw.raChangefreqDays = g.toInt(cbRAPWChangeFreq.Text);
            apw.raMinlength = cbRAPWMinLength.SelectedIndex;
            apw.raNumeric = cbxRAPWNumeric.Checked;
            apw.raRetrylimit = cbRAPWRetryLimit.SelectedIndex;
            apw.raUpperandlower = cbxRAPWUpperAndLower.Checked;
            // Every setting is saved together, even when only one control changed.
            p.adminPW = apw.vals;
        } //* !user clicked checkbox



        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                dlgAdminExternalPasswords f = new dlgAdminExternalPasswords(ref g, ref db, ref p);
                f.ShowDialog(this);
            }
            catch { }

        }

        private void btnDBG_Click(object sender, EventArgs e)
        {
            g.mb("No Debug code");


        }


    } //*  ucAdminPassword
} //*  namespace 
