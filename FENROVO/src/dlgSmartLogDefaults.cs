/*
 * Builds a small layout in code: a question label and a button that saves the cSmartLogDefaults
 * object and closes with OK. setVals hands a SmartLog to that same object, so the caller should
 * call it before showing the dialog.
 */
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Stores the settings new SmartLogs start from; setVals takes them from an existing SmartLog.</summary>
    public class dlgSmartLogDefaults : Form
    {
        private cSmartLogDefaults defaults;

        public dlgSmartLogDefaults(ref cG g, ref cDB db, ref cPref p)
        {
            defaults = new cSmartLogDefaults(ref g, ref db, ref p);
            Text = "SmartLog Defaults";
            StartPosition = FormStartPosition.CenterParent;
            Button ok = new Button { Text = "Save as Defaults", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // The button's DialogResult closes the form with OK after this save runs.
            ok.Click += (s, e) => defaults.save();
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Save the current settings as the defaults for new SmartLogs?" });
            Controls.Add(ok);
            ClientSize = new System.Drawing.Size(300, 90);
        }
        public void setVals(cSmartLog pSL)
        {
            defaults.sl = pSL;
        }
    }
}
