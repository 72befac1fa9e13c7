/*
 * Runs an admin sign-in screen fed by kp's _keyPress events, with a countdown on pb that closes
 * the dialog with Cancel when it runs out. When g.stp is set, one PIN is typed and compared with
 * g.stpPIN; otherwise an ID is typed, E moves to PIN entry, and a second E checks the pair. The
 * current phase is kept in lMessage's text rather than a field. refresh resets the input, the
 * phase and the countdown.
 */
using System;
using System.Windows.Forms;
using System.Linq;


namespace PRIVALIO
{
    public partial class dlgAdminLogin : Form
    {
        private DradaRa.ccGlobal g;
        private DradaRa.ccPrefSLPXi psx;
        private DradaRa.ccLangPRIVALIO l;

        private DateTime dtTimeoutAdmin;

        /// <summary>
        /// Rebuilt from g alone on each refresh; after a non-stp login by ID (other than the
        /// psx.adminCode pair) it is the user looked up from the typed ID.
        /// </summary>
        public DradaRa.ccUser _userAdmin;

        public dlgAdminLogin(Cursor pCursor, ref DradaRa.ccGlobal pG, ref DradaRa.ccPrefSLPXi pPSX, ref DradaRa.ccLangPRIVALIO pL)
        {
            InitializeComponent();
            Cursor = pCursor;
            g = pG;
            psx = pPSX;

            lVer.Text = g.appVer;
            lIP.Text = psx.netIPAddress;

            l = pL;
            l.c(lTitle);

            tbID.BorderStyle = BorderStyle.None;
            lPinStar.BorderStyle = BorderStyle.None;
            // tbID and lPinStar share one spot: tbID shows the ID, then is hidden for the PIN
            // phase so lPinStar's asterisks appear there; tbPIN, hidden by the designer, keeps the
            // raw digits.
            tbID.Location = lPinStar.Location;

            l.c(btnCancel);

            kp._init(ref g, ref psx);
            kp._keyPress += new EventHandler(keyPress);
        }

        private void dlgAdminLogin_Shown(object sender, EventArgs e)
        {
            refresh();
        }

        public void refresh()
        {
            dtTimeoutAdmin = DateTime.Now.AddSeconds(psx.adminTimeout);
            tbID.Text = "";
            tbID.Visible = true;
            tbPIN.Text = "";
            lPinStar.Text = "";
            tbID.Focus();
            l.c(lMessage, (g.stp) ? "Enter PIN" : "Enter ID");
            _userAdmin = new DradaRa.ccUser(ref g);

            // 300 steps at 100 ms per tick is about 30 seconds; each refresh restarts the count.
            pb.Maximum = 300;
            pb.Value = pb.Maximum;
            timer1.Interval = 100;
            timer1.Start();

            if (g.stp)
            {
                l.c(lMessage, "Enter PIN");
                tbID.Visible = false;
            }
       
            g.cursorHide(Cursor);
        }

        private void keyPress(object sender, EventArgs e)
        {
            if (kp._key == "C")
            {
                refresh();
                return;
            }

            if (g.stp)
            {
                if (kp._key == "E")
                {
                    // In stp mode a wrong PIN closes the dialog with Cancel rather than allowing a
                    // retry.
                    if (tbPIN.Text != g.stpPIN)
                    {
                        f.mbOK(l.x("Invalid PIN"), l.x("Access Denied"));
                        DialogResult = DialogResult.Cancel;
                        Close();
                        return;
                    }

                    DialogResult = DialogResult.OK;
                    Close();
                    return;

                }
                tbPIN.Text += kp._key;
                lPinStar.Text += "*";
                return;
            }


            if (kp._key == "E")
            {
                if (lMessage.Text.Contains(l.x("Enter ID")))
                {
                    lPinStar.Text = "";
                    tbPIN.Text = "";
                    l.c(lMessage, "Enter PIN");
                    tbID.Visible = false;
                    return;
                }
               
                // When both the typed ID and PIN equal psx.adminCode, no user lookup is done and
                // the dialog closes with OK.
                if (tbID.Text == psx.adminCode && tbPIN.Text == psx.adminCode)
                {

                }
                else
                {
                    // Otherwise the ID is looked up as uid2; the user must have admin set and a
                    // pin equal to the typed PIN, and either failure shows Access Denied and
                    // returns to the ID phase.
                    _userAdmin = new DradaRa.ccUser(ref g, tbID.Text, DradaRa.ccUser.eIDType.uid2);

                    if (!_userAdmin.admin)
                    {
                        f.mbOK(l.x("Invalid Login"), l.x("Access Denied"));
                        refresh();
                        return;
                    }


                    if (_userAdmin.pin != tbPIN.Text && _userAdmin.admin)
                    {
                        f.mbOK(l.x("Invalid Login"), l.x("Access Denied"));
                        refresh();
                        return;
                    }
                }

                DialogResult = DialogResult.OK;
                Close();
                return;

                
            }

            // Example: keys 1, 2, E, 3, 4 leave tbID "12", tbPIN "34" and lPinStar "**" before the
            // final E.
            if (lMessage.Text.Contains(l.x("Enter ID")))
            {
                tbID.Text += kp._key;
            }
            else
            {
                tbPIN.Text += kp._key;
                lPinStar.Text += "*";
   
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgAdminLogin :btnCancel_Click");
            timer1.Stop();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // At Value 0, going below the bar's Minimum throws ArgumentOutOfRangeException,
                // which serves as the timeout and closes with Cancel.
                pb.Value -= 1;
            }
            catch
            {
                timer1.Stop();
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void lTitle_Click(object sender, EventArgs e)
        {

        }

    }
}
