/*
 * Compares a typed password with the administrator password parsed from the stored preference
 * value, and closes with OK only on a match.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Asks for the administrator password; OK only when it matches the stored one.
    /// </summary>
    public partial class dlgAdminPW : Form
    {
        private cG g;
        private cPref p;
        private cAdminPassword apw;

        public dlgAdminPW(ref cG pG, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
            // p.adminPW is parsed once here, so the check uses the value that was stored when the
            // dialog opened.
            apw = new cAdminPassword(ref g);
            apw.parse(p.adminPW);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This is an exact, case-sensitive string comparison; on a mismatch the box is cleared
            // and the dialog stays open.
            if (tbPW.Text != apw.adminPassword)
            {
                g.mb("Invalid Password", "Error");
                tbPW.Text = "";
                tbPW.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
