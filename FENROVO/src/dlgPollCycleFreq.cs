using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Polling Frequency: one number, saved to the preferences on OK. The other poll settings of the
    /// System Monitor (timeout, offline wait) are the same small form with their own value and save.
    /// </summary>
    public class dlgPollCycleFreq : Form
    {
        protected cPref p;
        private NumericUpDown nud = new NumericUpDown();

        // cBWPoll shows pollTxFreqMs / 6000 as the seconds between cycles.
        public dlgPollCycleFreq(ref cG g, ref cPref pP) : this(pP, "Polling Frequency", "Transaction poll (seconds):", pP.pollTxFreqMs / 6000, 1, 3600) { }
        protected dlgPollCycleFreq(cPref pP, string pTitle, string pLabel, int pValue, int pMin, int pMax)
        {
            p = pP;
            Text = pTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Label l = new Label { Text = pLabel, AutoSize = true, Left = 10, Top = 14 };
            nud.Minimum = pMin;
            nud.Maximum = pMax;
            nud.Value = Math.Max(pMin, Math.Min(pMax, pValue));
            nud.SetBounds(200, 10, 70, 24);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(120, 45, 70, 26);
            cancel.SetBounds(200, 45, 70, 26);
            ok.Click += (s, e) => save((int)nud.Value);
            Controls.AddRange(new Control[] { l, nud, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(280, 80);
        }
        /// <summary>With no save the number is shown only.</summary>
        protected void showOnly() { nud.Enabled = false; }
        protected virtual void save(int pValue) { p.pollTxFreqMs = pValue * 6000; }
    }
}
