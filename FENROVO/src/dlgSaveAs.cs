/*
 * Collects a target folder and file name, starting from the values passed in. The Folder button
 * fills the folder box from a folder browser. Save checks both boxes, copies them into the public
 * _dir and _file fields and closes with OK. Those fields stay empty unless the result is OK.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Asks for a folder and a file name to save to.
    /// </summary>
    public partial class dlgSaveAs : Form
    {
        private cG g;
        public string _dir = "";
        public string _file = "";

        public dlgSaveAs(ref cG pG, ref cPref pP, string pDir, string pFile)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            tbDir.Text = pDir;
            tbFile.Text = pFile;
            g.tsInit(ts);
        }

        private void btnDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // A typed path that does not exist is not used as the browser's starting folder.
            if (g.dirExists(tbDir.Text)) fbd.SelectedPath = tbDir.Text;
            if (fbd.ShowDialog(this) == DialogResult.OK) tbDir.Text = fbd.SelectedPath;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!g.dirExists(tbDir.Text)) { g.mb("Directory does not exist: " + tbDir.Text, "Error"); return; }
            if (!g.isFileNameValid(tbFile.Text)) { g.mb("Invalid File Name: " + tbFile.Text, "Error"); return; }
            _dir = tbDir.Text;
            _file = tbFile.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
