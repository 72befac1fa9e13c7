/*
 * Shows an error message in a read-only box, with OK to close and Copy to the clipboard.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlg__appWideError : Form
    {
        public dlg__appWideError(string pMsg)
        {
            InitializeComponent();
            // Tabs become line breaks; e.g. "a\r\nb\tc" becomes "a\r\r\nb\r\r\nc" after the second
            // Replace, and the third restores "a\r\nb\r\nc".
            tbError.Text = pMsg.Replace("\t", "\r\n").Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");
        }

        public dlg__appWideError(ref cG pG, string pMsg) : this(pMsg)
        {
            pG.formInit(this, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(tbError.Text);
        }
    }
}
