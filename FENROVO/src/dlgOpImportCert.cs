/*
 * Reads a user-chosen text file line by line and, for each line, loads the operator named in the
 * first tab-separated field, sets its certification date from the second field and saves it. Blank
 * lines are skipped but still counted, so messages give the file's own line numbers. Lines saved
 * before a failing line stay saved. The message box reports the count and any error, and the
 * dialog closes with OK only if at least one line was saved.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Sets operators' certification expiry dates from a file of "Operator ID [tab] yyyy/MM/dd"
    /// lines. The first line in error stops the import.
    /// </summary>
    public partial class dlgOpImportCert : Form
    {
        private cG g;
        private cDB db;
        private const string dateFormat = "yyyy/MM/dd";

        public dlgOpImportCert(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            lFormat.Text = "One operator a line, tab-separated:\n\nOperator ID, Certification Expire Date (" + dateFormat + ")";
        }
        private void dlgOpImportCert_Shown(object sender, EventArgs e)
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
                string[] v = l.Split('\t');
                DateTime dt;
                // A missing tab and a date not exactly in dateFormat give the same message; a
                // single-digit month fails because MM needs two digits, and fields after the
                // second are ignored.
                if (v.Length < 2 || !DateTime.TryParseExact(v[1].Trim(), dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) { err = "Line " + line + ": invalid line"; break; }
                cOp op = new cOp(ref g, ref db, v[0].Trim(), 1);
                if (op.isUnknown) { err = "Line " + line + ": Unknown ID " + v[0].Trim(); break; }
                op.cert = dt;
                // op.err carries the save failure text into the error message.
                if (!op.save()) { err = "Line " + line + ": " + op.err; break; }
                n++;
            }
            g.mb(n + " Certification date(s) imported" + (err == "" ? "" : "\n\n" + err), err == "" ? "Import Complete" : "Import Error");
            if (n < 1) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
