/*
 * Collects an access code from the on-screen keypad into a label and returns it to the caller
 * through _code with DialogResult.OK, or closes with Cancel and leaves _code empty. Each keypad
 * press arrives through keyPress, which reads ucKP._key.
 */
using System;
using System.Windows.Forms;

#pragma warning disable 1591

namespace PRIVALIO
{
    public partial class dlgACCode : Form
    {
        DradaRa.ccGlobal g; DradaRa.ccPrefSLPXi psx;
        DradaRa.ccLangPRIVALIO l;
        public string _code = "";
        public dlgACCode(Cursor pCursor, ref DradaRa.ccGlobal pG, ref DradaRa.ccPrefSLPXi pPSX, ref DradaRa.ccLangPRIVALIO pL)
        {
            InitializeComponent();
            this.Cursor = pCursor;
            g = pG; psx = pPSX;
            ucKP._init(ref g, ref psx);
            l = pL;
            l.c(btnCancel);
            l.c(lTitle);
            l.c(lPrompt);
            ucKP._keyPress += new System.EventHandler(keyPress);
        }

        /// <summary>
        /// "C" empties the code, "E" commits whatever is shown, even an empty string, and any other
        /// key text is appended, so pressing 1, 2, E yields "12".
        /// </summary>
        private void keyPress(object sender, EventArgs e)
        {
            g.logTouch("dlgACCode:keyPress");
            switch (ucKP._key)
            {
                case "C": tbCode.Text = ""; break;
                case "E":
                    {
                        _code = tbCode.Text;
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }; break;
                default: tbCode.Text += ucKP._key; break;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgACCode:btnCancel_Click");
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void lTitle_Click(object sender, EventArgs e)
        {

        }
    }
}
