/*
 * Hands each non-blank line of a user-chosen file to the shared leave-time importer, whose
 * settings also set the column list and separator shown in the help label. The import stops at the
 * first line importLine rejects. Earlier lines stay imported, and the count plus that line's error
 * are shown. The dialog returns OK only if at least one line went in.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Imports leave time from a file laid out as the Leave Time File import settings say,
    /// through cNetImportLTFile.importLine. The first line in error stops the import.
    /// </summary>
    public partial class dlgOpImportLeave : Form
    {
        private cG g;
        private cNetImportLTFile lt;

        public dlgOpImportLeave(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            lt = new cNetImportLTFile(ref g, ref pDB, ref pP);
            // A column is listed only when its setting is on; with only the badge column on, the
            // text reads "Badge ID, Leave Date (...), Leave Type".
            string cols = (lt.colUserID ? "Operator ID, " : "") + (lt.colBadgeID ? "Badge ID, " : "") + "Leave Date (" + lt.dateFormat + "), Leave Type";
            // Any delim other than "TSV" is described as comma.
            lFormat.Text = "One leave day a line, " + (lt.delim == "TSV" ? "tab" : "comma") + "-separated:\n\n" + cols;
        }
        private void dlgOpImportLeave_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
        }
        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text Files|*.txt|All Files|*.*";
            if (ofd.ShowDialog(this) != DialogResult.OK) return;
            int n = 0, line = 0;
            string err = "";
            foreach (string l in g.FileReadAllLines(ofd.FileName, cG.threadType.ui, this))
            {
                line++;
                if (l.Trim() == "") continue;
                if (!lt.importLine(l)) { err = "Line " + line + ": " + lt.err; break; }
                n++;
            }
            g.mb(n + " Leave day(s) imported" + (err == "" ? "" : "\n\n" + err), err == "" ? "Import Complete" : "Import Error");
            if (n < 1) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
