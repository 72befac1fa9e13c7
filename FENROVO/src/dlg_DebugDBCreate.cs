/*
 * Lists db.tables in a checked list. Re-Create collects the checked names, needs at least one name
 * and a Yes answer, then passes the names to db.createTables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Drops and re-creates the checked tables of the database, emptying them.
    /// </summary>
    public partial class dlg_DebugDBCreate : Form
    {
        cG g;
        cDB db;

        public dlg_DebugDBCreate(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            foreach (string t in db.tables) clb.Items.Add(t);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> tables = new List<string>();
            // Names are collected in list order.
            foreach (object o in clb.CheckedItems) tables.Add(o.ToString());
            // With nothing checked, the handler returns and the dialog stays open.
            if (tables.Count < 1) { g.mb("Select one or more tables", "Nothing Selected"); return; }
            // Any answer other than Yes returns without changes and leaves the dialog open.
            if (g.mbyesno("Re-create " + tables.Count.ToString() + " tables?\nAll their data is deleted.", "Confirm") != DialogResult.Yes) return;
            // A false result shows db.err, and the dialog still closes with OK, so OK does not
            // imply success.
            if (!db.createTables(tables)) g.mb(db.err, "Error");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
