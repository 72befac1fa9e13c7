/*
 * Builds a fixed-size dialog in code for one SmartLog record. The first constructor starts a new
 * record from pSL or from the defaults and blanks its identity fields; the second loads an
 * existing record by id. Both hand off to init, which lays out the controls and copies ip, loc and
 * ena into them. btnOK_Click validates the address, writes the fields back and saves, closing with
 * OK only when save succeeds.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Adds a SmartLog (from the defaults, or cloned from psl) or edits one by id: its address,
    /// location and enabled state. OK saves it with reload set, so the next sync sends it all.
    /// </summary>
    public class dlgSmartLogEdit : Form
    {
        private cG g;
        private cSmartLog sl;
        private TextBox tbIP = new TextBox();
        private TextBox tbLoc = new TextBox();
        private CheckBox cbxEna = new CheckBox { Text = "Enabled" };

        public dlgSmartLogEdit(ref cG pG, ref cDB pDB, ref cPref pP, cSmartLog pSL, bool pMonitor)
        {
            g = pG;
            // When pSL is given, sl refers to that same object, so the blanking below also changes
            // the caller's cSmartLog.
            sl = pSL ?? new cSmartLogDefaults(ref pG, ref pDB, ref pP).sl;
            // id, ip, loc and mac are cleared and ena is forced on, so none of the source record's
            // identity carries over; its other settings are kept.
            sl.id = "";
            sl.ip = "";
            sl.loc = "";
            sl.mac = "";
            sl.ena = true;
            init("New SmartLog", "ip");
        }
        public dlgSmartLogEdit(ref cG pG, ref cDB pDB, ref cPref pP, string pID, string pFocus, bool pMonitor)
        {
            g = pG;
            sl = new cSmartLog(ref pG, ref pDB, ref pP, pID);
            init("Edit SmartLog", pFocus);
        }
        private void init(string pTitle, string pFocus)
        {
            Text = pTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Controls.Add(new Label { Text = "IP Address", Left = 10, Top = 13, AutoSize = true });
            Controls.Add(new Label { Text = "Location", Left = 10, Top = 43, AutoSize = true });
            tbIP.SetBounds(90, 10, 200, 24);
            tbLoc.SetBounds(90, 40, 200, 24);
            cbxEna.SetBounds(90, 70, 200, 24);
            tbIP.Text = sl.ip;
            tbLoc.Text = sl.loc;
            cbxEna.Checked = sl.ena;
            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(140, 100, 70, 26);
            cancel.SetBounds(220, 100, 70, 26);
            ok.Click += btnOK_Click;
            Controls.AddRange(new Control[] { tbIP, tbLoc, cbxEna, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(300, 135);
            // "loc" focuses the location box; any other value, including "ip", focuses the address
            // box.
            ActiveControl = pFocus == "loc" ? tbLoc : tbIP;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The trimmed text is what gets validated. On failure the message shows the text as
            // typed and the dialog stays open.
            if (!g.isIPValid(tbIP.Text.Trim()))
            {
                g.mb("Invalid IP address: " + tbIP.Text, "SmartLog");
                return;
            }
            sl.ip = tbIP.Text.Trim();
            sl.loc = tbLoc.Text.Trim();
            sl.ena = cbxEna.Checked;
            // reload is set on every successful OK, even when no field changed.
            sl.reload = true;
            // If save fails, DialogResult is left unset and the dialog stays open with the edits
            // still in the controls.
            if (!sl.save("dlgSmartLogEdit"))
                return;
            DialogResult = DialogResult.OK;
        }
    }
}
