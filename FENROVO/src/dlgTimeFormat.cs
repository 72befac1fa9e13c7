/*
 * Builds a small fixed dialog entirely in code: a text box holding the format, a label previewing
 * the current time in that format, and OK and Cancel buttons. Every edit reruns the preview.
 * Within the dialog, _format changes from the passed-in pFormat only when OK is clicked.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Edits a date/time format string with a live sample; the format is in _format after OK.</summary>
    public class dlgTimeFormat : Form
    {
        public string _format;

        public dlgTimeFormat(ref cG g, string pFormat)
        {
            // Seeded with the incoming format, so a caller that gets Cancel still reads the
            // original value.
            _format = pFormat;
            Text = "Time Format";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            TextBox tb = new TextBox { Text = pFormat };
            Label sample = new Label { AutoSize = true, Left = 10, Top = 40 };
            tb.SetBounds(10, 10, 260, 24);
            // An invalid format leaves the sample showing why.
            EventHandler upd = (s, e) => { try { sample.Text = DateTime.Now.ToString(tb.Text); } catch (Exception ex) { sample.Text = ex.Message; } };
            tb.TextChanged += upd;
            // Runs once by hand so the sample is filled before the first edit.
            upd(null, null);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(120, 70, 70, 26);
            cancel.SetBounds(200, 70, 70, 26);
            // The Click handler runs before ShowDialog returns, so _format is already set when the
            // caller sees OK.
            ok.Click += (s, e) => _format = tb.Text;
            Controls.AddRange(new Control[] { tb, sample, ok, cancel });
            // Enter clicks OK, which also runs the Click handler above, and Escape cancels.
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(280, 105);
        }
    }
}
