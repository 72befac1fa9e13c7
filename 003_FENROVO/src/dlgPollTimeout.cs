using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Polling Timeout: one number, saved to the preferences on OK.</summary>
    public class dlgPollTimeout : Form
    {
        private NumericUpDown nud = new NumericUpDown();

        public dlgPollTimeout(ref cG g, ref cPref p)
        {
            cPref pref = p;
            Text = "Polling Timeout";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Label l = new Label { Text = "Reply timeout (ms):", AutoSize = true, Left = 10, Top = 14 };
            nud.Minimum = 100;
            nud.Maximum = 60000;
            nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, g.toInt(p.get("pollTimeoutMs", "2000"))));
            nud.SetBounds(170, 10, 70, 24);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(90, 45, 70, 26);
            cancel.SetBounds(170, 45, 70, 26);
            ok.Click += (s, e) => { pref.set("pollTimeoutMs", nud.Value.ToString("0")); };
            Controls.AddRange(new Control[] { l, nud, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(250, 80);
        }
    }
}
