/*
 * Shows the database file size on open. On Compact, it measures the file, calls db.shrink,
 * measures again and reports both sizes before closing with OK. Every measurement uses the same
 * path, g.appPathDB joined to db.dbFile.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Compacts (shrinks) the database and shows its file size before and after.
    /// </summary>
    public partial class dlgDBShrink : Form
    {
        private cG g;
        private cDB db;

        public dlgDBShrink(ref cG pG, ref cDB pDB)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            lSize.Text = "Database size: " + g.gbToString(g.FileSize(g.appPathDB + db.dbFile));
        }

        private void btnCompact_Click(object sender, EventArgs e)
        {
            g.cursorWait(this);
            long before = g.FileSize(g.appPathDB + db.dbFile);
            db.shrink();
            // Read after shrink returns, so this figure is the compacted file's size.
            long after = g.FileSize(g.appPathDB + db.dbFile);
            g.cursorArrow(this);
            g.mb("Database size: " + g.gbToString(before) + " -> " + g.gbToString(after), "Compact Complete");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
