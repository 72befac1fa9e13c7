/*
 * Shows the current license and takes a new key. The constructor reads the license mode and expiry
 * from a cKeylok built on the shared cG. When no license mode is recognised, it shows the
 * workstation ID instead. The caller reads _newKey only after the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlgLicense : Form
    {

        private cG g;
        private cKeylok kl;

        /// <summary>
        /// Holds whatever was typed when Update was clicked, even if the key then fails to decode.
        /// </summary>
        public string _newKey = "";

        public dlgLicense(ref cG pG)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            this.Text = "TEAM6 V" + g.appVer;
            kl = new cKeylok(g);
            // Mode 9 shows the Server label and mode 8 the Desktop label; any other mode leaves
            // the text empty, which the branch below treats as unlicensed.
            lMessage.Text = (kl._licMode() == 9) ? "TEAM6 Server" : (kl._licMode() == 8) ? "TEAM6 Desktop" : "";
            if (lMessage.Text != "")
            {
                // An expiry at or before g.dtFirst is shown as "Never" rather than as a date.
                lMessage.Text += "\nExpire Date: " + ((kl._licExpDate <= g.dtFirst) ? "Never" : kl._licExpDate.ToString("dddd,  dd-MMM-yyyy"));
            }
            else
            {
                // With no license, the message label takes the title's place and grows to 120 px
                // so the multi-line workstation ID text fits.
                lMessage.Location = lTitle.Location;
                lTitle.Visible = false;
                lMessage.Height = 120;
                string wsid = g.kl._getWSID();
                lMessage.Text = "To obtain a license key,\nsend your MELLELOR representative\nWorkstation ID:\n\n" + wsid;
            }
            tbLicense.Text = "";
            tbLicense.Focus();
            lTitle.BackColor = g.colHead;
        }


        private void btnUpdate_Click(object sender, EventArgs e)
        {
            _newKey = tbLicense.Text;
            // Only a key that _decode accepts as a license closes the dialog with OK; otherwise
            // the dialog stays open with focus back in the box.
            bool key = kl._decode(cKeylok._typKey.license, _newKey);
            if (!key)
            {
                g.mb("Enter a valid key.", "Invalid License Key");
                tbLicense.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }


        private void btnCopy_Click(object sender, EventArgs e)
        {
            g.clipBoard(g.kl._getWSID());
        }

        private void dlgLicense_Shown(object sender, EventArgs e)
        {
            g.formSetFixed(this);
        }
    }
}
