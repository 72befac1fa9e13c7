using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Settings shared by all SmartLogs and FENROVO: the temperature scale (tempScale, which f
    /// hands to every SmartLog) and the 24-hour clock (time24Hour, which cPref.timeFormat reads).
    /// _tempScaleChange and _timeFormatChange tell the caller which of them OK changed.
    /// </summary>
    public class dlgSmartLogGlobal : Form
    {
        public bool _tempScaleChange = false;
        public bool _timeFormatChange = false;

        public dlgSmartLogGlobal(ref cG g, ref cDB db, ref cPref pP)
        {
            cPref p = pP;
            Text = "Global Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            bool c = p.get(cPref.gps.tempScale, "F") == "C", h24 = p.time24Hour;
            CheckBox cbxC = new CheckBox { Text = "Temperature in Celsius", Checked = c, AutoSize = true, Left = 10, Top = 10 };
            CheckBox cbx24 = new CheckBox { Text = "24-hour time", Checked = h24, AutoSize = true, Left = 10, Top = 40 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(90, 75, 70, 26);
            cancel.SetBounds(170, 75, 70, 26);
            ok.Click += (s, e) =>
            {
                _tempScaleChange = cbxC.Checked != c;
                _timeFormatChange = cbx24.Checked != h24;
                p.set(cPref.gps.tempScale, cbxC.Checked ? "C" : "F");
                p.time24Hour = cbx24.Checked;
            };
            Controls.AddRange(new Control[] { cbxC, cbx24, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(250, 110);
        }
    }
}
