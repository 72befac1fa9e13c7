using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Shows all rows of one database table, chosen from the tables the database creates.
    /// </summary>
    public partial class dlg_DebugDBDataView : Form
    {
        cG g;
        cDB db;

        public dlg_DebugDBDataView(ref cG pG, ref cDB pDB, ref cPref pP, string pTable)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            foreach (string t in db.tables) cbTables.Items.Add(t);
            // A table not in the list (or "") leaves the grid empty until one is chosen.
            cbTables.SelectedIndex = cbTables.Items.IndexOf(pTable);
        }

        private void cbTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            db.getDA("select * from " + cbTables.Text).Fill(dt);
            dg.DataSource = dt;
            g.dgInit(dg);
            Text = cbTables.Text + " - " + dt.Rows.Count.ToString() + " Rows";
        }
    }
}
