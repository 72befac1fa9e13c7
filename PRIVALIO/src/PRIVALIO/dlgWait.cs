/*
 * Shows a message with a draining progress bar, placed at the top-left corner, until the user
 * cancels (DialogResult.Cancel) or the bar runs out (DialogResult.Abort), letting callers tell a
 * timeout from a cancel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
#pragma warning disable 1591

namespace PRIVALIO
{
    public partial class dlgWait : Form
    {
        DradaRa.ccLangPRIVALIO l; DradaRa.ccGlobal g;
        public dlgWait(ref DradaRa.ccGlobal pG, Cursor pCursor ,ref DradaRa.ccLangPRIVALIO pL, string pMsg, int pSecMax)
        {
            InitializeComponent();
            g = pG;
            this.Cursor = pCursor;
            l = pL;
            l.c(lTitle);
            l.c(btnCancel);
            lMsg.Text = pMsg;
            // Four 250 ms ticks per second: a pSecMax of 5 gives 20 steps, and the 100 ms sleep in
            // each tick can stretch that.
            pb.Maximum = pSecMax * 4; pb.Value = pSecMax * 4;
            tmr.Interval = 250;
            tmr.Start();
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            // Each tick raises and repaints the form before the decrement.
            this.BringToFront();
            this.Refresh();
            Thread.Sleep(100);
            try { pb.Value -= 1; } catch { tmr.Stop(); DialogResult = DialogResult.Abort; Close(); };
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgWait :btnCancel_Click");
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dlgWait_Shown(object sender, EventArgs e)
        {
            this.Location = new Point(0, 0);
            this.Refresh();
            this.BringToFront();
        }

        private void lTitle_Click(object sender, EventArgs e)
        {

        }
    }
}
