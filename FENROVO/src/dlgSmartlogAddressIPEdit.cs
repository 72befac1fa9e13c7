/*
 * Builds a fixed dialog in code with one text box. OK trims and validates the entry with
 * g.isIPValid. On success the address goes to _ip and the dialog closes with OK; otherwise a
 * message is shown and the dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Edits one IP address; OK hands the valid address back in _ip.
    /// </summary>
    public class dlgSmartlogAddressIPEdit : Form
    {
        private cG g;
        private TextBox tbIP = new TextBox();
        /// <summary>
        /// Stays "" unless OK succeeds; pIP is not copied here, so a cancelled dialog leaves _ip
        /// empty.
        /// </summary>
        public string _ip = "";

        public dlgSmartlogAddressIPEdit(ref cG pG, string pIP)
        {
            g = pG;
            Text = "IP Address";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            tbIP.SetBounds(10, 10, 200, 24);
            tbIP.Text = pIP;
            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(60, 40, 70, 26);
            cancel.SetBounds(140, 40, 70, 26);
            ok.Click += btnOK_Click;
            Controls.AddRange(new Control[] { tbIP, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(220, 75);
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the trimmed text is validated and stored, so surrounding spaces never reach
            // _ip.
            if (!g.isIPValid(tbIP.Text.Trim()))
            {
                g.mb("Invalid IP address: " + tbIP.Text, "IP Address");
                return;
            }
            _ip = tbIP.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
