/*
 * Gives a window where the user picks a database file, shrinks or repairs it through cDBRepair and
 * sees the result in a label. cPref supplies the last file path at startup and places the window
 * on load. Closing the form writes its size, position and file path back to cPref and saves them.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FENROVO_DBRepair
{
    /// <summary>
    /// Main window: picks the database file, shrinks or repairs it through cDBRepair and shows the
    /// outcome; its place, size, last file and folder are kept by cPref.
    /// </summary>
    public partial class f : Form
    {
        cG g;
        cPref p;
        cDBRepair db = new cDBRepair();

        public f()
        {
            InitializeComponent();
            g = new cG();
            p = new cPref(ref g);
            tbFile.Text = p.fileDB;
        }

        private void f_Load(object sender, EventArgs e)
        {
            p.formLocate(this);
        }

        private void f_FormClosing(object sender, FormClosingEventArgs e)
        {
            p.H = Height;
            p.W = Width;
            p.X = Left;
            p.Y = Top;
            // The textbox is saved rather than the browse result, so a path typed by hand is kept
            // too.
            p.fileDB = tbFile.Text;
            p.save();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.InitialDirectory = p.dirLast;
            d.FileName = db.dbFile;
            d.Filter = "Database (*.sdf)|*.sdf|All files (*.*)|*.*";
            // A cancelled dialog leaves the textbox and preferences unchanged.
            if (d.ShowDialog(this) != DialogResult.OK) return;
            tbFile.Text = d.FileName;
            p.fileDB = d.FileName;
            p.dirLast = Path.GetDirectoryName(d.FileName);
        }

        private void btnShrink_Click(object sender, EventArgs e)
        {
            show("Shrink", db.shrink(tbFile.Text));
        }

        private void btnRepair_Click(object sender, EventArgs e)
        {
            show("Repair", db.repair(tbFile.Text));
        }

        private void show(string pWhat, bool pOK)
        {
            // For example, a failed repair shows "Repair failed: " followed by db.err.
            lResult.Text = pOK ? pWhat + " complete" : pWhat + " failed: " + db.err;
        }
    }
}
