/*
 * Lists the names of files in a folder that match a pattern and returns the chosen file's full
 * path in _file. Double-click and OK share one handler, which refuses when nothing is selected.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Picks one file matching pPattern in pDir; _file is its full path.
    /// </summary>
    public partial class dlgFileSelect : Form
    {
        private cG g;
        private cPref p;
        private string dir;
        public string _file = "";

        public dlgFileSelect(ref cG pG, ref cPref pP, string pTitle, string pDir, string pPattern)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
            Text = pTitle;
            dir = g.dirFix(pDir);
            foreach (string f in g.dirGetFiles(dir, pPattern, cG.threadType.ui, this)) lb.Items.Add(new FileInfo(f).Name);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lb.SelectedIndex < 0) { g.mb("Select a file", "Nothing Selected"); return; }
            // The folder from g.dirFix and the file name are joined by plain concatenation, and no
            // separator is added here.
            _file = dir + lb.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
