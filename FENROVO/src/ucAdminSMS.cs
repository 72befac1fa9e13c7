/*
 * A settings page for SMS: it loads the carrier country list, shows the SMS values stored in the
 * shared cPref object, and writes each change back to that object as soon as it is made. _refresh
 * fills every control from p and sets isLoaded only when it finishes, so the country combo's
 * change handler does not write while the page is loading. The From Address and Email Server
 * labels act as buttons: each opens a modal edit dialog and stores the new value only after it
 * passes a check. Sending a test message needs email enabled and all three fields filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace FENROVO
{
    public partial class ucAdminSMS : UserControl
    {
        cG g;
        cPref p;
        cSMSCarriers carriers;
        /// <summary>
        /// False while _refresh fills the controls, so filling and selecting the country combo does
        /// not overwrite p.smsCountry.
        /// </summary>
        bool isLoaded = false;
        public ucAdminSMS(ref cG pG, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG; g.initUserControl(this);
            p = pP;
            Name = pName;
            _refresh();
            // The whole page stays disabled unless g.licServer is true.
            Enabled = g.licServer;
        }
        //
        public void _debugVis() { btnDBG.Visible = g.appDebug; }
        //
        public void _init() { _refresh(); }
        //
        public void _refresh() {
            btnDBG.Visible = g.appDebug;
            // Cleared before cbCountry is refilled and selected below; the change events those
            // steps raise are then ignored.
            isLoaded = false;
            btnDBG.Visible = g.appDebug;
            carriers = new cSMSCarriers(ref g, true);
            cbCountry.Items.Clear();
            cbCountry.Items.AddRange(carriers.countryList);
            cbxSMS.Checked = p.smsEna;
            cbCountry.SelectedIndex = g.cbFindStartWith(cbCountry, p.smsCountry);
            tbFrom.Text = p.smsFrom;
            tbServer.Text = p.smsServer;
            // Must follow the Checked assignment above, because the panel's enabled state comes
            // from the checkbox.
            enaDis();
            g.tsInit(ts);
            isLoaded = true;
        }
        //
        private void cbxSMS_Click(object sender, EventArgs e) {
            // Besides the enable flag, the current country text is saved too, so a country that
            // was shown but never changed still ends up in p.
            enaDis();
            p.smsEna = cbxSMS.Checked;
            p.smsCountry = cbCountry.Text;
        }
        //
        void enaDis()
        {
            pnlSMS.Enabled = cbxSMS.Checked;
        }
        //
        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoaded) { return; }
            p.smsCountry = cbCountry.Text;
        }
        //
        private void btnAddSMSCarrier_Click(object sender, EventArgs e)
        {
            dlgSMSCarrierAdd f = new dlgSMSCarrierAdd(ref g, ref p);
            if (f.ShowDialog(this) != DialogResult.OK)
            {
            }

        }
        //
    private void btnEditCarriers_Click(object sender, EventArgs e)
        {
            dlgSMSCarrierEdit f = new dlgSMSCarrierEdit(ref g, ref p);
            if (f.ShowDialog(this) != DialogResult.OK)
            {
            }
        }
        //
        private void btnSendTest_Click(object sender, EventArgs e)
        {
            if (!p.emailEna)
            {
                g.mb("Enable Email on Admin - Email Page", "Email Not Emailed");
                return;
            }
            // Every missing field adds its own line, so the user sees them all in one message; for
            // example, an empty country and server give two lines.
            string s = "";
            if (cbCountry.Text == "") { s += "Select Country / Region\r\n"; }
            if (tbFrom.Text == "") { s += "Enter From Address\r\n"; }
            if (tbServer.Text == "") { s += "Enter Email Server"; }
            if (s != "")
            {
                g.mb(s, "Error");
                return;
            }
            try
            {
                dlgSMSSendTest f = new dlgSMSSendTest(ref g, ref p);
                f.ShowDialog(this);
            }
            catch { }
        }
        //
        private void tbFrom_Click(object sender, EventArgs e)
        {
            // The dialog starts from the stored p.smsFrom, not from the label. Cancel or an
            // invalid address leaves both the label and the preference unchanged.
            dlgTextEdit f = new dlgTextEdit(ref g, true, "SMS From Address", p.smsFrom);
            if (f.ShowDialog(this) != DialogResult.OK) { return; }
            string s = f._val;
            if (!g.isEmailValid(s))
            {
                g.mb("Invalid Email Address: " + s, "Error");
                return;
            }
            tbFrom.Text = s;
            p.smsFrom = f._val;
        }
        //
        private void tbServer_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the SMTP check. On failure the arrow cursor comes back before
            // the yes/no prompt, and the value is kept only on Yes.
            dlgTextEdit f = new dlgTextEdit(ref g, "Server Address", p.smsServer, true);
            if (f.ShowDialog(this) != DialogResult.OK) { return; }
            string s = f._val;
            g.cursorWait(this);
            cEmailServer e1 = new cEmailServer(ref g, ref p);
            e1.server = s;
            if (!e1.isValidSMTP(s))
            {
                g.cursorArrow(this);
                if (g.mbyesno("SMTP server did not respond.\n\nDo you want to save (" + s + ") anyway?", "Error") != DialogResult.Yes) { return; }
            }
            g.cursorArrow(this);
            tbServer.Text = s;
            p.smsServer = f._val;
        }
        //
        private void btnDBG_Click(object sender, EventArgs e)
        {
            // Only reachable when g.appDebug shows the button. It writes fixed values straight
            // into p and skips the checks done by the label click handlers.
            cbCountry.SelectedIndex = g.cbFindStartWith(cbCountry, "America");
            tbFrom.Text = "tester@mail.example";
            tbServer.Text = "mail.charter.net";
            p.smsServer = tbServer.Text;
            p.smsFrom = tbFrom.Text;
        }
    }
}
