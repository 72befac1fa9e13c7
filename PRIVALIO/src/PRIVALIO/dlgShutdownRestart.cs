/*
 * Offers power down, restart, cancel and, when a file named "close" sits in g.appPath, a close
 * choice; the chosen word is left in _action ("shutdown", "restart" or "close") with
 * DialogResult.OK for the caller to act on. A draining progress bar doubles as an inactivity
 * timeout that closes the dialog as Cancel.
 */
using System;
using System.Windows.Forms;
using System.IO;
#pragma warning disable 1591

namespace PRIVALIO
{
    public partial class dlgShutdownRestart : Form
    {
        DradaRa.ccGlobal g; DradaRa.ccLangPRIVALIO l;
        public string _action = "";
        public dlgShutdownRestart(ref DradaRa.ccGlobal pG, ref DradaRa.ccPrefSLPXi pPSX , ref DradaRa.ccLangPRIVALIO pL, Cursor pCursor)
        {
            g = pG;
            InitializeComponent();
            btnClose.Visible = File.Exists(g.appPath + "close");
            this.Cursor = pCursor ;
            l = pL;
            l.c(lTitle);
            l.c(btnPowerDown);
            l.c(btnRestart);
            l.c(btnCancel);
            // Ten 100 ms ticks per second, so an adminTimeout of 30 gives a maximum of 300 and
            // about 30 seconds before the timeout.
            pb.Maximum = pPSX.adminTimeout * 10;
            pb.Value = pb.Maximum ;
            timer1.Interval = 100;
            timer1.Start();
        }

        private void btnPowerDown_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgShutdownRestart :btnPowerDown_Click");
            _action = "shutdown";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgShutdownRestart :btnRestart_Click");
            _action = "restart";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgShutdownRestart :btnCancel_Click");
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Once Value is 0, the next decrement falls below Minimum and the ProgressBar setter
            // throws, which is what stops the timer and cancels the dialog.
            try { pb.Value -= 1; } catch { timer1.Stop(); DialogResult = DialogResult.Cancel; Close(); };
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgShutdownRestart :btnClose_Click");
            _action = "close";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void lTitle_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgShutdownRestart :lTitle_Click");
        }
    }
}
