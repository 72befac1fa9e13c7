/*
 * Lists each column of opESDStatusDataTable as a read-only grid row holding its name, the text
 * from g.colText, and its type name.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Shows the columns of the ESD status export table: name, meaning and type.
    /// </summary>
    public partial class dlgViewStatusExportTable : Form
    {
        private cG g;

        public dlgViewStatusExportTable(ref cG pG)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            DataTable dt = new DataTable();
            dt.Columns.Add("Column"); dt.Columns.Add("Description"); dt.Columns.Add("Type");
            foreach (DataColumn c in new DataSet.opESDStatusDataTable().Columns)
                dt.Rows.Add(c.ColumnName, g.colText(c.ColumnName).Replace("\n", " "), c.DataType.Name);
            dg.DataSource = dt;
            g.dgInit(dg);
            // Sizing runs after binding, once the cells have content.
            dg.AutoResizeColumns();
        }
    }
}
