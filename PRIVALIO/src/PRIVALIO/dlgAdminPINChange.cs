/*
 * Changes the stp PIN in three keypad phases: the current PIN, the new PIN, then the new PIN
 * again, under a countdown on pb. The phase is read from which star label is visible, and each
 * phase keeps its raw digits in a hidden label. A matching re-entry overwrites g.stpPIN; a wrong
 * current PIN starts over, while a mismatch closes the dialog. Success also leaves through
 * btnCancel_Click, so the caller gets Cancel even after a change.
 */
using System;
using System.Windows.Forms;


namespace PRIVALIO
{
    public partial class dlgAdminPINChange : Form
    {
        private DradaRa.ccGlobal g;
        private DradaRa.ccPrefSLPXi psx;
        private DradaRa.ccLangPRIVALIO l;

        private DateTime dtTimeoutAdmin;

        public DradaRa.ccUser _userAdmin;

        public dlgAdminPINChange(Cursor pCursor, ref DradaRa.ccGlobal pG, ref  DradaRa.ccPrefSLPXi pPSX, ref DradaRa.ccLangPRIVALIO pL)
        {
            InitializeComponent();
            Cursor = pCursor;
            g = pG;
            psx = pPSX;

            lVer.Text = g.appVer;
           
            l = pL;
            l.c(lTitle);

            // The three star labels are stacked on one spot; only one is made visible at a time.
            lPIN2Star.Location = lPIN1Star.Location;
            lPINCurrentStar.Location = lPIN1Star.Location;
 
            l.c(btnCancel);

            kp._init(ref g, ref psx);
            kp._keyPress += new EventHandler(keyPress);

            // These hold the typed digits and stay hidden so that only asterisks show.
            lPINCurrent.Visible = false;
            lPIN1.Visible = false;
            lPIN2.Visible = false;

            lPINCurrentStar.BorderStyle = BorderStyle.None;
            lPIN1Star.BorderStyle = BorderStyle.None;
            lPIN2Star.BorderStyle = BorderStyle.None;
        }

        private void dlgAdminPINChange_Shown(object sender, EventArgs e)
        {
            reset();
            // 300 steps at 100 ms per tick is about 30 seconds; the count starts only here, so C
            // and reset do not restart it.
            pb.Maximum = 300;
            pb.Value = pb.Maximum;
            timer1.Interval = 100;
            timer1.Start();

            g.cursorHide(Cursor);

        }

        public void reset()
        {
            dtTimeoutAdmin = DateTime.Now.AddSeconds(psx.adminTimeout);
            lPIN1Star.Text = "";
            lPIN2Star.Text = "";
            lPINCurrentStar.Text = "";
            lPIN1.Text = "";
            lPIN2.Text = "";
            lPINCurrent.Text = "";
            lPIN1Star.Visible = false;
            lPIN2Star.Visible = false;
            lPINCurrentStar.Visible = true;
            l.c(lMessage, "Enter Current PIN");
            _userAdmin = new DradaRa.ccUser(ref g);
        }

        private void keyPress(object sender, EventArgs e)
        {
            // C discards all digits and returns to the current-PIN phase.
            if (kp._key == "C")
            {
                reset();
                return;
            }

            if (kp._key == "E")
            {
                // ENTER CURRENT PIN
                if (lPINCurrentStar.Visible)
                {
                    // The current PIN must equal g.stpPIN before a new one is taken; a wrong one
                    // clears everything and starts over.
                    if (lPINCurrent.Text != g.stpPIN)
                    {
                        mbOK("PIN Entered is Invalid", "Invalid PIN");
                        reset();
                        return;
                    }
                    else
                    {
                        lPIN1Star.Visible = true;
                        lPIN2Star.Visible = false;
                        lPINCurrentStar.Visible = false;
                        l.c(lMessage, "Enter New PIN");
                        return;
                    }

                }

                // E with an empty new PIN does not advance and falls through to the mismatch
                // message below.
                if (lPIN1Star.Visible && lPIN1.Text.Length >0 )
                {
                    lPIN1Star.Visible = false;
                    lPIN2Star.Text = "";
                    lPIN2Star.Visible = true;
                    lPIN2.Text = "";
                    l.c(lMessage, "Re-Enter New PIN");
                    return;
                }

                // Example: with the right current PIN, then 5, 6, E, 5, 6, E, lPIN1 and lPIN2 are
                // both "56", so g.stpPIN becomes "56".
                if (lPIN2Star.Visible && lPIN2.Text.Length>0 && lPIN1.Text == lPIN2.Text && lPINCurrent.Text == g.stpPIN)
                {
                    g.stpPIN = lPIN1.Text;
                    mbOK("Admin PIN changed.", "PIN Change Complete");
                    // Leaves through the cancel handler, which logs, stops the timer and sets
                    // DialogResult to Cancel.
                    btnCancel_Click(this, e);
                    return;
                }

                // Reached for an empty or differing re-entry, or an empty new PIN; here the dialog
                // closes instead of starting over.
                mbOK("New PINs do not match", "PIN Mismatch");
                reset();
                Close();
            }

            if (lPINCurrentStar.Visible)
            {
                lPINCurrentStar.Text += "*";
                lPINCurrent.Text += kp._key;
                return;
            }

            if (lPIN1Star.Visible)
            {
                lPIN1Star.Text += "*";
                lPIN1.Text += kp._key;
                return;
            }
                

            if (lPIN2Star.Visible)
            {
                lPIN2Star.Text += "*";
                lPIN2.Text += kp._key;
                return;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgAdminPINChange :btnCancel_Click");
            timer1.Stop();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // At Value 0 the subtraction throws ArgumentOutOfRangeException, which serves as
                // the timeout.
                pb.Value -= 1;
            }
            catch
            {
                timer1.Stop();
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }


        /// <summary>
        /// Shows a modal OK box owned by this form, with the texts as given.
        /// </summary>
        public void mbOK(string pMsg, string pTitle)
        {
            new dlgMessageBox(Cursor.Current, ref l, pMsg, pTitle, MessageBoxButtons.OK).ShowDialog(this);
        }
    }
}
