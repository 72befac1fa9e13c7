/*
 * Asks for one line of text. Three shorthand constructors fill in the full one, which sets the
 * title, label, starting value and validation flags. When shown, the form styles its tool strip
 * and selects the text. OK, or Enter in the box, runs btnSave_Click, which trims, validates and
 * closes only on valid input.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Asks for one line of text. _val holds the trimmed entry after OK. A blank entry is refused
    /// unless pBlankOK; with pNumeric only a number is taken.
    /// </summary>
    public partial class dlgTextEdit : Form
    {
        private cG g;
        private bool blankOK;
        private bool numeric;
        public string _val = "";

        /// <summary>
        /// Uses the title as the label too, with no number check.
        /// </summary>
        public dlgTextEdit(ref cG pG, string pTitle, string pVal, bool pBlankOK)
            : this(ref pG, pTitle, pTitle, pVal, pBlankOK, false) { }
        /// <summary>
        /// The same as the constructor above with the parameters in another order.
        /// </summary>
        public dlgTextEdit(ref cG pG, bool pBlankOK, string pTitle, string pVal)
            : this(ref pG, pTitle, pTitle, pVal, pBlankOK, false) { }
        public dlgTextEdit(ref cG pG, string pTitle, string pLabel, string pVal, bool pBlankOK)
            : this(ref pG, pTitle, pLabel, pVal, pBlankOK, false) { }
        public dlgTextEdit(ref cG pG, string pTitle, string pLabel, string pVal, bool pBlankOK, bool pNumeric)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            Text = pTitle;
            lCaption.Text = pLabel;
            tbVal.Text = pVal;
            // _val is preset to pVal, so a dialog closed without OK still hands back the original
            // value.
            _val = pVal;
            blankOK = pBlankOK;
            numeric = pNumeric;
        }
        private void dlgTextEdit_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
            tbVal.Focus();
            tbVal.SelectAll();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            string s = tbVal.Text.Trim();
            // The text is trimmed first, so an entry of only spaces counts as blank.
            if (s == "" && !blankOK)
            {
                g.mb("Enter a value", "Error");
                return;
            }
            // The number check runs after the blank check, on the trimmed text.
            if (numeric && !g.isNumeric(s))
            {
                g.mb("Enter a number", "Error");
                return;
            }
            _val = s;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void tbVal_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same validation as the OK button, so a refused entry also keeps the
            // dialog open.
            if (e.KeyCode == Keys.Enter) btnSave_Click(sender, e);
        }
    }
}
