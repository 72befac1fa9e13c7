/*
 * Takes a new administrator password typed twice and, once both checks pass, writes it back into
 * the preference value.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Sets a new administrator password (entered twice) and stores it in p.adminPW.
    /// </summary>
    public partial class dlgAdminPWChange : Form
    {
        private cG g;
        private cPref p;

        public dlgAdminPWChange(ref cG pG, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty password is refused first; only then is the confirmation compared.
            if (tbPW.Text == "") { g.mb("Enter a password", "Error"); return; }
            if (tbPW.Text != tbPW2.Text) { g.mb("Passwords do not match", "Error"); return; }
            cAdminPassword apw = new cAdminPassword(ref g);
            // The stored value is parsed before the password is replaced, so apw.vals is rebuilt
            // from it with only adminPassword changed.
            apw.parse(p.adminPW);
            apw.adminPassword = tbPW.Text;
            p.adminPW = apw.vals;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
