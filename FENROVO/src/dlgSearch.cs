/*
 * Works on a grid owned by the caller. The constructor restores the last text stored under
 * "search" plus the object name, and Find Next, or Enter, stores the trimmed text back before
 * scanning. On a hit it sets the grid's current cell, scrolls that row to the top and closes with
 * OK. On a miss it reports it and stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Finds the next grid cell, after the current one, whose shown text contains the entry
    /// (any case), in the given columns or else in every visible column, and moves to it. The
    /// last entry is kept per calling control.
    /// </summary>
    public partial class dlgSearch : Form
    {
        private cG g;
        private cPref p;
        private DataGridView dg;
        private string objName;
        private List<string> cols;

        public dlgSearch(ref cG pG, ref cPref pP, ref DataGridView pDG, string pObjName)
            : this(ref pG, ref pP, ref pDG, pObjName, "") { }
        public dlgSearch(ref cG pG, ref cPref pP, ref DataGridView pDG, string pObjName, string pCols)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
            dg = pDG;
            objName = pObjName;
            cols = g.stringToList(pCols);
            tbSearch.Text = p.get("search" + objName);
        }
        private void dlgSearch_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
            tbSearch.Focus();
            tbSearch.SelectAll();
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            string s = tbSearch.Text.Trim().ToLower();
            if (s == "") return;
            p.set("search" + objName, tbSearch.Text.Trim());
            int rows = dg.Rows.Count, ncol = dg.Columns.Count;
            if (rows < 1) return;
            // Cells are numbered row by row as row times column count plus column. With no current
            // cell the start is -1, so the scan begins at cell 0.
            int start = dg.CurrentCell == null ? -1 : dg.CurrentCell.RowIndex * ncol + dg.CurrentCell.ColumnIndex;
            for (int k = 1; k <= rows * ncol; k++)
            {
                // The modulo wraps past the last cell to the first, and k runs to rows times
                // columns, so every cell is tried once with the current cell last. For example, 3
                // rows by 4 columns from cell 10 visits 11, 0, 1 and on to 10.
                int i = (start + k) % (rows * ncol);
                DataGridViewCell c = dg.Rows[i / ncol].Cells[i % ncol];
                DataGridViewColumn col = dg.Columns[i % ncol];
                if (!col.Visible || (cols.Count > 0 && !cols.Contains(col.Name))) continue;
                if (c.FormattedValue == null || !c.FormattedValue.ToString().ToLower().Contains(s)) continue;
                dg.CurrentCell = c;
                dg.FirstDisplayedScrollingRowIndex = c.RowIndex;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            g.mb("\"" + tbSearch.Text.Trim() + "\" not found", "Search");
        }
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnFind_Click(sender, e);
        }
    }
}
