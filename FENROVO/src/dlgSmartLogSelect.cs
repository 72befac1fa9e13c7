/*
 * Lets the user pick SmartLogs from a grid of every loaded SmartLog and hands the checked ids back
 * in _ids when the dialog closes with OK. init fills a typed table from cSmartLogs, binds it to
 * the grid and sets which columns show and their headers. The Shown handler applies _preSelectIDs,
 * sizes the columns and form, and only then sets isLoaded, so sort-time row padding starts after
 * setup. Clicks toggle the "cbx" checkbox column: in multi-select mode rows toggle independently,
 * while in single-select mode clicking a row clears every other row.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace FENROVO
{
    public partial class dlgSmartLogSelect : Form
    {
        #region . variables .
        cG g;
        cDB db;
        cPref p;
        cSmartLogs sls;
        /// <summary>
        /// Bound to the grid, with one row per SmartLog and the checkbox value in its first field.
        /// </summary>
        private DataSet.smartLogSelectWithCalDataTable dt;
        private bool multiSelect = false;
        /// <summary>
        /// Stays false until Shown finishes, so dg_Sorted does no padding while the grid is being
        /// set up.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Rebuilt by btnSave_Click with the checked ids; the caller reads it after
        /// DialogResult.OK.
        /// </summary>
        public List<string> _ids = new List<string>();
        /// <summary>
        /// The caller must fill this after construction but before the dialog is shown, because it
        /// is only read in the Shown handler.
        /// </summary>
        public List<string> _preSelectIDs = new List<string>();
        #endregion . variables .

        #region . init .
        /// <summary>
        /// With pExtraColumn "cal", the mode column is swapped for calibration expiry, sorted
        /// latest first. Any other value keeps the layout from init.
        /// </summary>
        public dlgSmartLogSelect(ref cG pG, ref cDB pDB, ref cPref pP, bool pMultiSelect, string pTitle, string pSort, string pExtraColumn)
        {
            init(ref pG, ref pDB, ref pP, pMultiSelect, pTitle, pSort);
            switch (pExtraColumn)
            {
                case "cal":
                    g.dgColVisibleSet(dg, "mode", false);
                    // Replaces the pSort order that init set.
                    dt.DefaultView.Sort = "calexp desc";
                    g.dgColVisibleSet(dg, "calexp", true);
                    g.dgColFormat(dg, "calexp", g.dtDay);
                    break;
            }
            // Grid setup is run again because the set of visible columns has changed since init.
            g.dgInit(dg);
            g.dgFillLastVisibleCol(dg);
            g.formCenterToParent(this);
        }
        public dlgSmartLogSelect(ref cG pG, ref cDB pDB, ref cPref pP, bool pMultiSelect, string pTitle, string pSort)
        {
            init(ref pG, ref pDB, ref pP, pMultiSelect, pTitle, pSort);
        }
        public dlgSmartLogSelect(ref cG pG, ref cDB pDB, ref cPref pP, bool pMultiSelect, string pSort)
        {
            // An empty title makes init choose a default title from pMultiSelect.
            init(ref pG, ref pDB, ref pP, pMultiSelect, "", pSort);
        }
        private void init(ref cG pG, ref cDB pDB, ref cPref pP, bool pMultiSelect, string pTitle, string pSort)
        {
            // Must run before anything below touches dg, cbxAll or lStatus.
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            multiSelect = pMultiSelect;

            sls = new cSmartLogs(ref g, ref db, ref p);
            dt = new DataSet.smartLogSelectWithCalDataTable();
            // Every row starts unchecked, with an empty updatestatus field.
            foreach (cSmartLog slt in sls.sls)
                dt.AddsmartLogSelectWithCalRow(false, slt.id, slt.ip, slt.mac, slt.macloc, slt.loc, g.colText(slt.mode.ToString()), "", slt.calexp);
            // The form is made wider when the MAC column is shown.
            this.Width = sls.macloc ? 550 : 450;

            dt.DefaultView.Sort = pSort;
            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColVisibleSet(dg, "id", false);
            g.dgColVisibleSet(dg, "mac", sls.macloc);
            g.dgColVisibleSet(dg, "macloc", false);
            g.dgColVisibleSet(dg, "updatestatus", false);
            g.dgColVisibleSet(dg, "calexp", false);
            g.dgColHeaderText(dg, "ip", "IP Address");
            g.dgColHeaderText(dg, "mac", "MAC Address");
            g.dgColHeaderText(dg, "loc", "Location Name");
            g.dgColHeaderText(dg, "mode", "Operation Mode");
            g.dgColHeaderText(dg, "calexp", "Calibration Expires");

            if (pTitle == "")
                this.Text = multiSelect ? "Select One or More SmartLogs" : "Select One SmartLog";
            else
                this.Text = pTitle;
            cbxAll.Visible = multiSelect;
            // A single row is checked automatically in either mode, and cbxAll is checked even
            // when it is hidden.
            if (dg.RowCount == 1)
            {
                cbxAll.Checked = true;
                g.cbxAll(dg, true);
            }
            g.dgFillLastVisibleCol(dg);
            summary();
        }
        private void dlgSmartLogSelect_Shown(object sender, EventArgs e)
        {
            // A non-empty list sets every row to match it, which replaces the automatic single-row
            // check made in init.
            if (_preSelectIDs.Count > 0)
            {
                foreach (DataGridViewRow r in dg.Rows)
                {
                    r.Cells["cbx"].Value = _preSelectIDs.Contains(r.Cells["id"].Value.ToString());
                }
            }
            g.dgRowPad(dg);
            g.dgColWidthSet(dg, "cbx", 50);
            dg.AutoResizeColumns();

            g.formResize(this, dg);
            g.tsInit(ts);
            isLoaded = true;
            g.cbxAllLocate(dg, cbxAll);
            // With zero or one row, the form is made 50 pixels taller.
            if (dg.RowCount < 2) this.Height += 50;
        }
        private void summary()
        {
            // For example, three checked rows show "3 SmartLogs(s) Selected".
            lStatus.Text = g.dgCBXCount(dg).ToString() + " SmartLogs(s) Selected";
        }
        #endregion . init .
        #region . events .
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has RowIndex -1, so sorting never toggles a checkbox.
            if (e.RowIndex < 0) return;
            if (multiSelect)
            {
                g.dgCBXToggle(dg, e.RowIndex);
                // The header checkbox is shown checked only when every row is checked.
                cbxAll.Checked = g.dgCBXCount(dg) == dg.RowCount;
            }
            else
            {
                foreach (DataGridViewRow r in dg.Rows)
                {
                    // The clicked row is inverted and all others are cleared, so clicking the
                    // checked row leaves nothing selected.
                    g.dgSetVal(r, "cbx", r.Index == e.RowIndex ? !g.dgGetValB(r, "cbx") : false);
                }
            }
            summary();
        }

        #endregion . events .
        #region . continue .
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (g.dgCBXCount(dg) < 1)
            {
                g.mb("Select one or more SmartLogs", "Nothing Selected");
                return;
            }
            _ids = new List<string> { };
            foreach (DataGridViewRow r in dg.Rows)
            {
                // Rows for which this yields an empty string are skipped, so only checked ids are
                // collected.
                String val = g.dgCheckedRowCellVal(r, "id").ToString();
                if (val != "") _ids.Add(val);
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }
        #endregion . continue .
        #region . all .
        private void cbxAll_Click(object sender, EventArgs e)
        {
            // Click is raised after the checkbox has toggled, so Checked already holds the new
            // state.
            g.cbxAll(dg, cbxAll.Checked);
        }
        #endregion
        #region . resize / fill .

        private void dlgSmartLogSelect_Resize(object sender, EventArgs e)
        {
            g.dgDockFillResize(dg);
        }
        private void dg_Sorted(object sender, EventArgs e)
        {
            if (isLoaded == false) return;
            g.dgRowPad(dg);
        }
        #endregion . resize / fill .
    }
}
