/*
 * Picks a tab-separated file and passes it to cOps.import. It reports the count imported and any
 * error text, and closes with OK only when at least one operator was imported.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Imports operators from a tab-separated text file through cOps.import.
    /// </summary>
    public partial class dlgOpImport : Form
    {
        private cG g;
        private cDB db;

        public dlgOpImport(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            lFormat.Text = "One operator a line, tab-separated:\n\nOperator ID, Badge ID, First Name, Last Name, Middle Name, Department[, Email, Shift, Group 1, Group 2]\n\nAn operator ID already present is updated.";
        }
        private void dlgOpImport_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
        }
        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text Files|*.txt|All Files|*.*";
            if (ofd.ShowDialog(this) != DialogResult.OK) return;
            g.cursorWait(this);
            cOps ops = new cOps(ref g, ref db);
            // n is the number of operators imported, and ops.err holds any error message.
            int n = ops.import(ofd.FileName, cG.threadType.ui);
            g.cursorArrow(this);
            g.mb(n + " Operator(s) imported" + (ops.err == "" ? "" : "\n\n" + ops.err), ops.err == "" ? "Import Complete" : "Import Error");
            // With none imported the dialog stays open so another file can be tried.
            if (n < 1) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
