/*
 * Edits one outside address on a fresh cEmailExternal copied from the one passed in, and on Save
 * writes the name and address into _ex only after the address passes g.isEmailValid.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Enters or edits one outside e-mail address; an invalid address is refused.
    /// </summary>
    public partial class dlgEmailExternal : Form
    {
        private cG g;
        public cEmailExternal _ex;

        /// <summary>
        /// With no existing address the dialog starts from a new cEmailExternal.
        /// </summary>
        public dlgEmailExternal(ref cG pG, ref cDB pDB) : this(ref pG, ref pDB, new cEmailExternal(ref pG, ref pDB)) { }

        public dlgEmailExternal(ref cG pG, ref cDB pDB, cEmailExternal pEx)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            // Editing a copy leaves pEx untouched when the dialog is cancelled; the caller reads
            // _ex after DialogResult.OK.
            _ex = new cEmailExternal(ref pG, ref pDB, pEx.email, pEx.name);
            tbName.Text = _ex.name;
            tbEmail.Text = _ex.email;
            g.tsInit(ts);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A refused address keeps the dialog open and _ex unchanged.
            if (!g.isEmailValid(tbEmail.Text)) { g.mb("Invalid Email Address: " + tbEmail.Text, "Error"); return; }
            _ex.name = tbName.Text;
            _ex.email = tbEmail.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
