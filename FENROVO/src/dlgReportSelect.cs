/*
 * Shows a tick-box grid of reports, filled either from every stored schedule or from a table the
 * caller supplies, and returns the ticked rows. Both constructors set dt before init, which binds
 * the grid to it and shows only the tick, name and day columns. Clicking any cell toggles its row,
 * or in single mode makes it the only ticked row. OK gathers the ids and line values of ticked
 * rows in table order and requires at least one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Picks reports: the stored report schedules (one, or several with pMulti), or the lines of an
    /// import file handed in as rows. OK returns the ticked ids and the rows' lines.
    /// </summary>
    public partial class dlgReportSelect : Form
    {
        private cG g;
        private bool multi = true;
        private DataSet.repSelDataTable dt;
        public List<string> _ids = new List<string>();
        public List<string> _lines = new List<string>();
        public string _reportID = "";

        public dlgReportSelect(ref cG pG, ref cDB pDB, ref cPref pP, bool pMulti)
        {
            dt = new DataSet.repSelDataTable();
            foreach (DataSet.schReportRow r in new cScheduledReports(ref pG, ref pDB, ref pP).dt.Rows)
            {
                cSchedule s = new cSchedule(ref pG, ref pDB, r.id);
                // Schedule rows get an empty line value and start unticked.
                dt.AddrepSelRow(false, s.id, s.name, s.eiType.ToString(), s.dow, s.tod, "");
            }
            init(ref pG, pMulti);
        }

        public dlgReportSelect(ref cG pG, ref cDB pDB, ref cPref pP, ref DataSet.repSelDataTable pDT)
        {
            // The caller's table is bound directly, so tick changes show up in it, and this form
            // always allows several ticks.
            dt = pDT;
            init(ref pG, true);
        }

        private void init(ref cG pG, bool pMulti)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            multi = pMulti;
            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColHeaderText(dg);
            g.dgColsShow(dg, "cbx,name,dow");
            g.tsInit(ts);
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // In single mode a click always ticks the row, after all others are cleared; clicking
            // an already ticked row leaves it ticked.
            bool cbx = !(bool)dt.Rows[e.RowIndex]["cbx"] || !multi;
            if (!multi) foreach (System.Data.DataRow r in dt.Rows) r["cbx"] = false;
            dt.Rows[e.RowIndex]["cbx"] = cbx;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _ids.Clear(); _lines.Clear();
            foreach (System.Data.DataRow r in dt.Rows)
                if ((bool)r["cbx"]) { _ids.Add(r["id"].ToString()); _lines.Add(r["line"].ToString()); }
            if (_ids.Count < 1) { g.mb("Select one or more reports", "Nothing Selected"); return; }
            // _reportID holds the first ticked id in table order.
            _reportID = _ids[0];
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
