/*
 * Shows every e-mail list from cEmailLists as a checkbox grid, pre-ticks those whose id appears in
 * pEmailLists, and on OK gathers the ticked ids into _emailLists as strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Picks the e-mail lists an alert is sent to. With pOneRequired, OK needs at least one list.
    /// </summary>
    public partial class dlgEmailListSelect : Form
    {
        private cG g;
        private cEmailLists lists;
        private bool oneRequired;
        public List<string> _emailLists = new List<string>();

        public dlgEmailListSelect(ref cG pG, ref cDB pDB, List<string> pEmailLists, bool pOneRequired)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            oneRequired = pOneRequired;
            lists = new cEmailLists(ref g, ref pDB);
            // Ids are compared as strings, so pEmailLists must hold id.ToString() forms, and the
            // same form comes back out.
            foreach (DataSet.emaillistRow r in lists.dt.Rows) r.cbx = pEmailLists.Contains(r.id.ToString());
            dg.DataSource = lists.dt;
            g.dgInit(dg);
            g.dgColHeaderText(dg);
            g.dgColVisibleSet(dg, "id", false);
            g.tsInit(ts);
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored; a click on any cell of a row toggles that row's
            // checkbox.
            if (e.RowIndex < 0) return;
            g.dgCBXToggle(dg, e.RowIndex);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox still in edit so its value reaches lists.dt before the
            // rows are read.
            dg.EndEdit();
            _emailLists.Clear();
            foreach (DataSet.emaillistRow r in lists.dt.Rows) if (r.cbx) _emailLists.Add(r.id.ToString());
            if (oneRequired && _emailLists.Count < 1) { g.mb("Select one or more Email Lists", "Nothing Selected"); return; }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
