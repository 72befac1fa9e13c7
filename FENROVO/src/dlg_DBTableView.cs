/*
 * Fills a grid with every row of the named table through pDBIO.getDA and puts the row count in the
 * title. A failed query is passed to g.mb and leaves an empty grid titled "<table> - 0 Rows".
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Shows all rows of one table of an export / import database (ODBC).
    /// </summary>
    public partial class dlg_DBTableView : Form
    {
        cG g;

        public dlg_DBTableView(ref cG pG, ref cDB pDB, ref cPref pP, ref cDBIO pDBIO, string pTable)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            DataTable dt = new DataTable();
            try { pDBIO.getDA("select * from " + pTable).Fill(dt); }
            catch (Exception ex) { g.mb(ex.Message, pTable); }
            dg.DataSource = dt;
            g.dgInit(dg);
            Text = pTable + " - " + dt.Rows.Count.ToString() + " Rows";
        }
    }
}
