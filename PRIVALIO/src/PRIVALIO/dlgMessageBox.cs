/*
 * Sets up one modal form for both kinds of prompt: any button choice other than YesNo gives a
 * single OK button, while YesNo gives a Yes button beside a visible No button.
 */
using System;
using System.Windows.Forms;

namespace PRIVALIO
{
    /// <summary>Full-width touch message box; OK gives DialogResult.OK, Yes/No give Yes/No.</summary>
    public partial class dlgMessageBox : Form
    {
        public dlgMessageBox(Cursor pCursor, ref DradaRa.ccLangPRIVALIO pL, string pMsg, string pTitle, MessageBoxButtons pButtons)
        {
            InitializeComponent();
            Cursor = pCursor;
            lTitle.Text = pTitle;
            lMsg.Text = pMsg;
            bool yesNo = pButtons == MessageBoxButtons.YesNo;
            pL.c(btnOK, yesNo ? "Yes" : "OK");
            pL.c(btnNo, "No");
            btnOK.DialogResult = yesNo ? DialogResult.Yes : DialogResult.OK;
            btnNo.Visible = yesNo;
        }
    }
}
