using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
	/// <summary>
	/// Shows one ESD test transaction of the log grid as a list of column titles and values.
	/// </summary>
	public partial class dlgESDTX : Form
	{
		cG g;

		public dlgESDTX(ref cG pG, ref DataGridView pDG, int pRow)
		{
			InitializeComponent();
			g = pG;
			g.formInit(this, true);

			DataTable dt = new DataTable();
			dt.Columns.Add("Item");
			dt.Columns.Add("Value");
			// Only the columns the log shows are listed, in the grid's order and formatting.
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				if (!c.Visible || c.HeaderText == "" || c is DataGridViewImageColumn) continue;
				dt.Rows.Add(g.crlfToSpace(c.HeaderText), pDG.Rows[pRow].Cells[c.Index].FormattedValue);
			}
			dg.DataSource = dt;
			g.dgInit(dg);
		}

		private void dlgESDTX_Shown(object sender, EventArgs e)
		{
			dg.AutoResizeColumns();
			g.dgFillLastCol(dg);
		}
	}
}
