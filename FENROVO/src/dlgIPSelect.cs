/*
 * Lists the IP addresses of the network interfaces returned by g.ipNICs, preselects pIP and
 * returns the user's choice in _ip. If pIP is not in the list, nothing is selected, and OK refuses
 * until the user picks an address.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlgIPSelect : Form
    {
        private cG g;
        private cPref p;

        public string _ip = "";

        public dlgIPSelect(ref cG pG, ref cPref pP, string pIP)
        {
            InitializeComponent();
            g = pG;
            p = pP;
            g.formInit(this, true);
            foreach (cNIC nic in g.ipNICs())
            {
                lbIP.Items.Add(nic.ip);
            }
            lbIP.SelectedItem = pIP;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lbIP.SelectedItem == null)
            {
                g.mb("Select the IP address of this computer.", "Server IP Address");
                return;
            }
            _ip = lbIP.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
