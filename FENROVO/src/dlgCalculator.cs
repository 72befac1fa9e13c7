/*
 * Builds the whole form in code: three number boxes with labels and a result label. One shared
 * handler recomputes the longest wait whenever any of the three values changes.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// SmartLog wait time: how long the last of the operators arriving at once waits, given the
    /// number of operators, the SmartLogs they share and the seconds one test takes.
    /// </summary>
    public class dlgCalculator : Form
    {
        public dlgCalculator(ref cG g, ref cPref p)
        {
            Text = "Calculator (SmartLog Wait Time)";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            // Every minimum is 1, so the division below never divides by zero.
            NumericUpDown ops = new NumericUpDown { Minimum = 1, Maximum = 100000, Value = 100 };
            NumericUpDown sls = new NumericUpDown { Minimum = 1, Maximum = 1000, Value = 1 };
            NumericUpDown sec = new NumericUpDown { Minimum = 1, Maximum = 600, Value = 10 };
            Label result = new Label { AutoSize = true, Left = 10, Top = 100 };
            string[] names = { "Operators", "SmartLogs", "Seconds per test" };
            NumericUpDown[] nuds = { ops, sls, sec };
            EventHandler calc = (s, e) =>
            {
                // The last operator waits ceil(operators / SmartLogs) tests. For example, 100
                // operators, 3 SmartLogs and 10 s give ceil(33.33) = 34, times 10 = 340 s.
                decimal wait = Math.Ceiling(ops.Value / sls.Value) * sec.Value;
                // 340 s shows as 00:05:40. At the maxima, 100000 × 600 s runs past a day and shows
                // with a day part, as 694.10:40:00.
                result.Text = "Longest wait: " + TimeSpan.FromSeconds((double)wait).ToString();
            };
            for (int i = 0; i < nuds.Length; i++)
            {
                Controls.Add(new Label { Text = names[i], AutoSize = true, Left = 10, Top = 13 + i * 30 });
                // Each row of label and box sits 30 pixels below the previous one.
                nuds[i].SetBounds(150, 10 + i * 30, 90, 24);
                nuds[i].ValueChanged += calc;
                Controls.Add(nuds[i]);
            }
            Controls.Add(result);
            // Runs once so the result label is filled before the user changes any value.
            calc(null, null);
            ClientSize = new System.Drawing.Size(250, 130);
        }
    }
}
