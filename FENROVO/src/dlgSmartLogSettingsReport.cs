/*
 * Shows a table with one row per setting name and one column per SmartLog. Values come from the
 * database, from live network queries to each SmartLog, or, in IDCount mode, only online status
 * and two ID counts. The constructor seeds rows from setting names. Shown adds a column per id
 * through addSL, addColumn and setValue, then decodes names, sorts and sizes the form. setValue
 * appends a row for any setting that is not yet listed. btnCompare drops rows whose values vary
 * between stations, hides offline stations, and marks and sorts first the rows whose visible
 * station values differ.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlgSmartLogSettingsReport : Form
    {
        #region . variables .
        cG g;
        cGDlg gd;
        cDB db;
        cPref p;
        /// <summary>
        /// addSL and addColumn reassign this field, and setValue writes into the column named by
        /// its id, so it must point at the station being added.
        /// </summary>
        cSmartLog sl;
        ccIPFns ipfn;
        /// <summary>
        /// Station columns are appended from index 2, after the setting column and a second column
        /// that is hidden.
        /// </summary>
        DataSet.slsValsDataTable dt = new DataSet.slsValsDataTable();
        public enum _dlgType { allSettings, IDCount };
        _dlgType dlgType = _dlgType.allSettings;
        bool fromDB = false;
        List<string> IDs = new List<string>();
        /// <summary>
        /// Upper limit on the form width used by resetWidth.
        /// </summary>
        int wMax = 0;
        /// <summary>
        /// Values under these setting names are parsed as dates and reformatted without seconds.
        /// </summary>
        List<string> dateCols = new List<string>() { "time", "restarttodnext" };
        #endregion . variables . 

        #region . init .
        public dlgSmartLogSettingsReport(ref cG pG, ref cDB pDB, ref cPref pP, List<string> pIDs, bool pFromDB, _dlgType pDLGType, int pWidthMax)
        {
            InitializeComponent();

            g = pG;
            g.formInit(this, true);
            gd = new cGDlg(ref g);
            p = pP;
            db = pDB;
            fromDB = pFromDB;
            dlgType = pDLGType;
            wMax = pWidthMax;

            ipfn = new ccIPFns(ref g);
            sl = new cSmartLog(ref g, ref db, ref p);
            if (dlgType == _dlgType.IDCount)
            {
                this.Text = "SmartLog ID Counts";
                string[] statInfo = { "countbadge", "countopid" };
                foreach (string nameI in statInfo)
                {
                    // Only the text before the first '=' is kept as the row name.
                    string name = nameI.Split('=')[0];
                    if (name != "") dt.AddslsValsRow(name, "");
                }
            }
            else
            {
                this.Text = this.Text + " (from " + (pFromDB ? "Database)" : "SmartLog(s))");
                // Each comma-separated entry contributes its name. Entries containing "file", in
                // any case, are skipped.
                string[] statInfo = sl.slpPrefString.Split(',');
                foreach (string nameI in statInfo)
                {
                    if (nameI.ToLower().Contains("file")) continue;
                    string name = nameI.Split('=')[0];
                    if (name != "") dt.AddslsValsRow(name, "");
                }
            }
            dg.DataSource = dt;
            g.dgInit(dg);
            dg.Columns[0].HeaderText = "Setting";
            dg.Columns[1].HeaderText = "";
            dg.Columns[1].Visible = false;
            // The ids are only stored here; no station is read until Shown.
            IDs = pIDs;
        }

        private void dlgSmartLogSettingsReport_Shown(object sender, EventArgs e)
        {
            g.dgDockFillResize(dg);
            g.cursorWait(this);
            // Columns are added in the order of IDs.
            foreach (string ID in IDs)
            {
                addSL(ID);
            }

            btnCompare.Visible = !(dlgType == _dlgType.IDCount);

            foreach (DataGridViewRow r in dg.Rows)
            {
                // colText is applied to each setting name before the names are decoded.
                g.dgSetVal(r, "setting", g.colText(g.dgGetValS(r, "setting")));
            }
            // Decoded before the sort: Mono's grid rebuilds its rows when a sorted row's name changes
            settingsDecode();
            dg.Sort(dg.Columns["setting"], System.ComponentModel.ListSortDirection.Ascending);
            // More than three columns means at least two station columns (2 + n > 3 gives n ≥ 2),
            // which is the least needed to compare.
            btnCompare.Visible = (dg.Columns.Count > 3);
            g.dgFillLastCol(dg);
            resetWidth();
            g.dgRowPad(dg);
            dg.AutoResizeColumns();
            g.formResize(this, dg);
            g.tsInit(ts);
            // Scrolls back to the top-left cell after sorting and resizing.
            dg.FirstDisplayedCell = dg.Rows[0].Cells[0];
            g.cursorArrow(this);
            sepCopy.Visible = btnCompare.Visible;
        }
        /// <summary>
        /// w is summed over the visible columns before AutoResizeColumns, and wc is read after it.
        /// For example, w = 420, wc = 130 and wMax = 800 give a width of 420 + 130 + 50 = 600. When
        /// w ≥ wMax, the width is wMax.
        /// </summary>
        private void resetWidth()
        {
            int w = 0;
            foreach (DataGridViewColumn c in dg.Columns) w += (c.Visible ? c.Width : 0);
            foreach (DataGridViewColumn c in dg.Columns)
            {
                c.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                c.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            }
            dg.AutoResizeColumns();
            int wc = dg.Columns[0].Width;
            this.Width = w < wMax ? w + wc + 50 : wMax;
            CenterToParent();
        }
        private void settingsDecode()
        {
            foreach (DataGridViewRow r in dg.Rows)
            {
                // Short names are mapped by settingDecode and then passed through capSplit.
                g.dgSetVal(r, "setting", g.capSplit(settingDecode(g.dgGetValS(r, "setting"))));
            }
        }
        /// <summary>
        /// pStatusPref holds '|'-separated name=value entries. Entries without '=' are ignored, and
        /// any exception drops only that entry.
        /// </summary>
        private void addColumn(cSmartLog pSL, string pStatusPref)
        {
            sl = pSL;
            dt.Columns.Add(new System.Data.DataColumn(sl.id));
            // Mono's grid adds no column for a column added to its bound table; Windows' does
            if (dg.Columns[sl.id] == null) dg.Columns.Add(new DataGridViewTextBoxColumn { Name = sl.id, DataPropertyName = sl.id });
            // The header reads "ip - loc".
            dg.Columns[sl.id].HeaderText = sl.ip + " - " + sl.loc;
            string[] sls = pStatusPref.Split('|');
            foreach (string slI in sls)
            {
                try
                {
                    string[] sla = slI.Split('=');
                    if (sla.Length > 1)
                    {
                        if (dateCols.Contains(sla[0].ToLower())) sla[1] = g.sToDt(sla[1]).ToString(g.dtTimeStampNoSec);
                        setValue(sla[0], sla[1]);
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// The name is matched case-insensitively against column 0. If it is missing, a row is
        /// added and the recursive call finds it in the bound grid and writes the value. Names
        /// containing "file" are never added.
        /// </summary>
        private void setValue(string pSetting, string pValue)
        {
            int i = 0;
            bool found = false;
            foreach (DataGridViewRow r in dg.Rows)
            {
                if (r.Cells[0].Value.ToString().ToLower() == pSetting.ToLower())
                {
                    g.dgSetVal(r, sl.id, valDecode(pSetting, pValue));
                    found = true;
                    break;
                }
            }
            if (!found && i == 0)
            {
                if (pSetting.ToLower().Contains("file")) return;
                i++;
                dt.AddslsValsRow(pSetting, "");
                setValue(pSetting, pValue);
            }
        }
        private void addSL(string pID)
        {
            // Each station gets its own cSmartLog, loaded by id.
            sl = new cSmartLog(ref g, ref db, ref p, pID);
            if (fromDB)
            {
                // Both stored pref strings are joined, and their commas become the '|' separator
                // that addColumn expects.
                string ss = sl.slpPrefString + "," + sl.slpPrefStringOther;
                addColumn(sl, ss.Replace(",", "|"));
            }
            else if (dlgType == _dlgType.IDCount)
            {
                // Disabled stations are not queried.
                if (!sl.ena)
                {
                    addColumn(sl, "-Status=Disabled");
                    return;
                }
                if (ipfn.sockSR(ccDataTypes.ipCMD.syncGet, sl.ip, g.slpPortSync))
                {
                    // The idcount and uidcount fields of the sync reply fill the two seeded count
                    // rows.
                    addColumn(sl, "-Status=Online" + "|countbadge=" + g.getS(ipfn.rcvS, "idcount") + "|countopid=" + g.getS(ipfn.rcvS, "uidcount"));
                }
                else addColumn(sl, "-Status=Offline");

            }
            else
            {
                if (ipfn.sockSR(ccDataTypes.ipCMD.statuspref, sl.ip, g.slpPortSync))
                {
                    string s = ipfn.rcvS;
                    // fix the mispelling
                    s = s.Replace("pinRetry", "pinRetries");
                    // If statusinfo fails, the statuspref values are still added.
                    if (ipfn.sockSR(ccDataTypes.ipCMD.statusinfo, sl.ip, g.slpPortSync))
                    {
                        string si = "";
                        foreach (string sis in ipfn.rcvS.Split('|'))
                        {
                            // Entries containing "apppath" are left out.
                            if (sis.ToLower().Contains("apppath")) continue;
                            si += sis + "|";
                        }
                        // The trailing '|' leaves an empty entry, which addColumn ignores because
                        // it has no '='.
                        s += "|" + si;
                    }
                    addColumn(sl, "-Status=Online" + "|" + s);
                }
                else addColumn(sl, "-Status=Offline");
            }
        }

        private string settingDecode(string pSetting)
        {
            switch (pSetting.ToLower())
            {
                case "rkeypad": return "Kepad";
                case "levfh": return "Level Foot High";
                case "levfl": return "Level Foot Low";
                case "levwh": return "Level Wrist High";
                case "levwl": return "Level Wrist Low";
                // Names not listed come back unchanged.
                default: return pSetting;

            }
        }
        /// <summary>
        /// Level and test settings are turned into readable text by the helpers on g; other values
        /// pass through unchanged.
        /// </summary>
        private string valDecode(string pSetting, string pVal)
        {
            switch (pSetting.ToLower())
            {
                case "levfh": return g.levelFootHighToString(pVal);
                case "levfl": return g.levelFootLowToString(pVal);
                case "levwh": return g.levelWristHighToString(pVal);
                case "levwl": return g.levelWristLowToString(pVal);
                case "nologintest": return g.ESDReqToString(pVal);
                case "unknownidtest": return g.ESDReqToString(pVal);
                default: return pVal;
            }
        }
        #endregion . init .

        #region . resize ..
        private void dlgSmartLogSettingsReport_Resize(object sender, EventArgs e)
        {
            g.dgDockFillResize(dg);
        }
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copying is handed to the cGDlg helper.
            gd.dgCopy(dg);
        }

        #endregion . resize .
        private void btnCompare_Click(object sender, EventArgs e)
        {
            string cols = "location name,humidity last,network ip,network mac,temp last,transaction count,slp sn, serail";
            foreach (string col in cols.Split(','))
            {
                // Rows are walked from the end so that removing one does not skip the next. Names
                // are lowercased and matched by prefix.
                for (int i = dg.RowCount - 1; i > -1; i--)
                {
                    string val = dg.Rows[i].Cells["setting"].Value.ToString().ToLower();
                    if (val.StartsWith(col)) dg.Rows.RemoveAt(i);
                }
            }
            // The removals cannot be undone, so the button is hidden to stop a second run.
            btnCompare.Visible = false;

            // Database values carry no live status, so station columns are hidden only for live
            // reads.
            if (!fromDB)
            {
                foreach (DataGridViewRow r in dg.Rows)
                {
                    if (r.Cells[0].Value.ToString().ToLower().Contains("status"))
                    {
                        for (int i = dg.Columns.Count - 1; i > 1; i--)
                        {
                            // The first row whose name contains "status" decides visibility: a
                            // station column stays visible only if its value there is "online".
                            dg.Columns[i].Visible = (r.Cells[i].Value.ToString().ToLower() == "online");
                        }
                        break;
                    }
                }
            }
            bool diff = false;
            // Alternate rows are made white so the orange marker is the only row colour.
            dg.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            foreach (DataGridViewRow r in dg.Rows)
            {
                // Each visible station column from index 2 is checked against the first visible
                // station. The first mismatch marks the row and ends the check.
                string f0 = null;
                for (int i = 2; i < dg.Columns.Count; i++)
                {
                    if (!dg.Columns[i].Visible) continue;
                    string v = r.Cells[i].Value.ToString();
                    if (f0 == null) f0 = v;
                    if (f0 != v)
                    {
                        diff = true;
                        g.dgSetVal(r, "diference", "< = >");
                        g.dgCellBackColor(r, "diference", g.colOrange);
                        break;
                    }
                }
            }
            // With no differences, the marker column stays hidden, but the removed rows stay
            // removed.
            if (!diff)
            {
                g.mb("All Settings Match", "No Differences");
                return;
            }

            DataGridViewColumn colUse = dg.Columns["diference"];
            colUse.Visible = true;
            colUse.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            g.dgColWidthSet(dg, colUse.Name, 50);
            // Sorting descending puts the marked "< = >" rows before the unmarked ones, then
            // orders by setting name.
            dt.DefaultView.Sort = "diference desc, setting asc";
            dg.FirstDisplayedCell = dg.Rows[0].Cells[0];
            resetWidth();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // The value is shown between colons, so blank space at its ends is visible.
            g.mb($":{dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()}:", "cell value");
        }
    }
}
