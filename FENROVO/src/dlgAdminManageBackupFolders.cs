/*
 * Lists the *.backup files of the auto-backup folder in a grid with a checkbox column, and deletes
 * the checked ones after a confirmation. load builds a new DataTable from the folder on every call
 * and binds it to the grid. After a removal the list is rebuilt from disk rather than by dropping
 * rows. btnRemove_Click reads the checked state back from that same bound table.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// The database backups in the auto-backup folder; checked ones can be removed.
    /// </summary>
    public partial class dlgAdminManageBackupFolders : Form
    {
        private cG g;

        public dlgAdminManageBackupFolders(ref cG pG)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            load();
        }

        private void load()
        {
            DataTable dt = new DataTable();
            // The bool column shows as a checkbox and every row starts unchecked; btnRemove_Click
            // casts it straight back to bool.
            dt.Columns.Add("cbx", typeof(bool));
            dt.Columns.Add("file");
            dt.Columns.Add("date", typeof(DateTime));
            dt.Columns.Add("size");
            foreach (string f in g.dirGetFiles(g.appPathAutoBackup, "*.backup", cG.threadType.ui, this))
            {
                FileInfo fi = new FileInfo(f);
                // The full path is kept because btnRemove_Click deletes by this value; the size is
                // stored as already formatted text.
                dt.Rows.Add(false, fi.FullName, fi.LastWriteTime, g.gbToString(fi.Length));
            }
            dg.DataSource = dt;
            lDir.Text = g.appPathAutoBackup + ": " + dt.Rows.Count.ToString() + " backup(s)";
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Comes before the table is read because a DataGridView checkbox click can still be in
            // edit mode and not yet in the DataTable.
            g.endEdit(ref dg);
            DataTable dt = (DataTable)dg.DataSource;
            int n = 0;
            foreach (DataRow r in dt.Rows) n += (bool)r["cbx"] ? 1 : 0;
            // With no row checked, the method returns without asking or deleting anything.
            if (n < 1) return;
            if (g.mbyesno("Do you want to remove " + n.ToString() + " backup(s)?", "Confirm Remove") != DialogResult.Yes) return;
            foreach (DataRow r in dt.Rows) if ((bool)r["cbx"]) g.FileDelete(r["file"].ToString(), cG.threadType.ui, this);
            load();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            g.FileExplore(g.appPathAutoBackup);
        }
    }
}
