/*
 * Builds a read-only grid once, in the constructor, with one row for each table the archive object
 * lists. Each row gives the row count and the earliest dt value in both the live database and the
 * archive database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Transaction counts and date ranges of the live and the archive database.
    /// </summary>
    public partial class dlgArchiveTotals : Form
    {
        private cG g;
        private cDB db;
        private cPref p;

        public dlgArchiveTotals(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            cDBArchive dba = new cDBArchive(ref g);
            // The archive connection is open only while these queries run and is closed before the
            // grid is bound.
            dba.connect();
            DataTable dt = new DataTable();
            foreach (string c in "Table,Current,Current First,Archive,Archive First".Split(',')) dt.Columns.Add(c);
            // Each name from dba.tables is queried in both databases, so every listed table needs
            // a dt column in both.
            foreach (string t in dba.tables)
            {
                dt.Rows.Add(t, db.selInt("select count(*) from " + t), db.sel("select min(dt) from " + t),
                    dba.SelectInt("select count(*) from " + t), dba.SelectString("select min(dt) from " + t));
            }
            dba.disconnect();
            dg.DataSource = dt;
        }
    }
}
