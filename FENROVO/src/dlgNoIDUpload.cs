/*
 * Builds a yes/no dialog in code, with no designer file, that toggles the noIDUpload preference.
 * The question shown depends on the flag's current value.
 */
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Asks to switch the prevention of ID uploads to the SmartLogs; Yes turns it over and returns OK.</summary>
    public class dlgNoIDUpload : Form
    {
        public dlgNoIDUpload(ref cG g, ref cDB db, ref cPref p)
        {
            // A ref parameter cannot be captured by a lambda, so this local holds the same object
            // for the Yes handler.
            cPref pref = p;
            Text = "Prevent ID Upload";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Label l = new Label { Left = 10, Top = 10, Width = 300, Height = 40,
                Text = p.noIDUpload ? "IDs are not uploaded to the SmartLogs. Allow ID upload?" : "Prevent IDs from being uploaded to the SmartLogs?" };
            Button yes = new Button { Text = "Yes", DialogResult = DialogResult.OK, Left = 150, Top = 55 };
            Button no = new Button { Text = "No", DialogResult = DialogResult.Cancel, Left = 235, Top = 55 };
            // The flag flips only on Yes. That button's DialogResult of OK then closes the form.
            // No or Escape leaves the flag as it was and returns Cancel.
            yes.Click += (s, e) => pref.noIDUpload = !pref.noIDUpload;
            Controls.AddRange(new Control[] { l, yes, no });
            AcceptButton = yes;
            CancelButton = no;
            ClientSize = new System.Drawing.Size(320, 90);
        }
    }
}
