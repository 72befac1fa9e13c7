/*
 * Fills a grid with one row per name in db.tables, holding the value db.selInt returns for a
 * count(*) query on that table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// The record count of every table of the database.
    /// </summary>
    public partial class dlg_DBTableRecordCountView : Form
    {
        private cG g;
        private cDB db;

        public dlg_DBTableRecordCountView(ref cG pG, ref cDB pDB)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            DataTable dt = new DataTable();
            dt.Columns.Add("Table");
            // The int type makes the grid sort counts numerically, e.g. 9 before 10, rather than
            // as text.
            dt.Columns.Add("Records", typeof(int));
            // One query runs per table in the constructor, so the dialog appears only after every
            // count has returned.
            foreach (string t in db.tables) dt.Rows.Add(t, db.selInt("select count(*) from " + t));
            dg.DataSource = dt;
        }
    }
}
