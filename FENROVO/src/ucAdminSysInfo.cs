/*
 * A system-information page whose grid stays empty until Refresh is pressed. The refresh handler
 * builds a new sysInfoDataTable from the lists that cEnvironment returns. It tags each "name =
 * value" item with a category and renames some names by category, then binds the table to the grid
 * and sorts it. The copy buttons hand the grid to cGDlg.dgCopy. _init sets isLoaded, so resizing
 * only adjusts the grid after initialisation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace FENROVO
{
    public partial class ucAdminSysInfo : UserControl
    {
        #region var
        cG g;
        cGDlg gd;
        cDB db;
        cPref p;
        bool isLoaded = false;
        DataSet.sysInfoDataTable dtS;

        cEnvironment env;
        #endregion
        #region init / main ------------------------------------------------------------
        public ucAdminSysInfo(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            #region init
            InitializeComponent();
            g = pG; g.initUserControl(this);
            gd = new cGDlg(ref g);
            // Only direct child controls are checked, and the name match ignores case, so a
            // control named "pnlDebug" would be hidden.
            foreach (Control c in Controls)
            {
                if (c.Name.ToLower().Contains("debug"))
                {
                    c.Visible = false;
                }
            }
            db = pDB; p = pP;
            Name = pName;
            env = new cEnvironment(ref g);
            #endregion

            List<string> w = env._memoryAll;
        }
        //
        public void _debugVis() { btnDBG.Visible = g.appDebug; }
        //
        public void _init()
        {
            btnDBG.Visible = g.appDebug;
            g.tsInit(tsS);
            isLoaded = true;
        }
        #endregion
        #region buttons
        //
        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dgS);
        }
        //
        private void btnCopyS_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dgS);
        }
        #endregion
        #region system info


        /// <summary>
        /// The " = " separator becomes a comma before splitting, so "Total = 8 GB" gives "Total,8
        /// GB". w[0] becomes the name and w[1] the value. An item with no second piece throws here,
        /// which ends that source's loop at the caller's try block.
        /// </summary>
        private void itemAddSys(string pCat, string pItem)
        {
            List<string> w = g.stringToList(pItem.Replace(" = ", ","));
            dtS.AddsysInfoRow(pCat, w[0], w[1]);
        }
        //
        private void btnRefreshSys_Click(object sender, EventArgs e)
        {
            g.cursorWait(this);
            // A new table on each refresh keeps rows from earlier refreshes from piling up.
            dtS = new DataSet.sysInfoDataTable();
            // Each source has its own try, so one failing list does not stop the others; rows
            // already added before a failure are kept.
            try
            {
                foreach (string s in env._sysSummary) { itemAddSys("summary", s); }
            }
            catch { }
            try
            {
                foreach (string s in env._startupMem) { itemAddSys("memstart", s); }
            }
            catch { }
            try
            {
                foreach (string s in env._memoryAvailable) { itemAddSys("memcur", s); }
            }
            catch { }
            // Hot fixes and updates share one try, so a throw in either adds the single fallback
            // row under the category "hot fix".
            try
            {
                foreach (string s in env._hotFixes) { itemAddSys("hotfix", s); }
                foreach (string s in env._updates) { itemAddSys("updates", s); }
            }
            catch
            {
                itemAddSys("hot fix", "Windows Update Service = Not Running");
            }
            // "start:mem" is first turned into "startMem" so both spellings get the same label.
            // For example, "start:mem" becomes "Memory Current " in memcur rows and "Memory
            // Startup " in every other category.
            foreach (DataSet.sysInfoRow r in dtS.Rows)
            {
                switch (r.cat)
                {
                    case "memcur":
                        r.parm = r.parm.Replace("start:mem", "startMem");
                        r.parm = r.parm.Replace("startMem", "Memory Current ");
                        r.parm = r.parm.Replace("memFree", "Memory Current Free ");
                        break;
                    default:
                        if (r.parm.Contains("Bit")) { r.parm = "Windows " + r.parm; }
                        r.parm = r.parm.Replace("Version", "Windows Version");
                        r.parm = r.parm.Replace("start:mem", "startMem");
                        r.parm = r.parm.Replace("startMem", "Memory Startup ");
                        r.parm = r.parm.Replace("memFree", "Memory Startup ");
                        break;
                }
            }

            // The first column is hidden and rows are sorted by the second, so any change to the
            // table's column order changes what is hidden and sorted.
            dgS.DataSource = dtS;
            dgS.Columns[0].Visible = false;
            dgS.Sort(dgS.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            g.dgInit(dgS);
            g.dgColHeaderText(dgS);
            dgS.AutoResizeColumns();
            g.dgRowPad(dgS);
            g.cursorArrow(this);
        }
        #endregion
        //
        private void ucAdminSysInfo_Resize(object sender, EventArgs e)
        {
            // Resize can fire before _init has run, so the grid is only resized after that.
            if (!isLoaded) { return; }
            g.dgDockFillResize(dgS);
        }
        //
        private void btnDBG_Click(object sender, EventArgs e)
        {
            g.mb("No Debug code");
        }

    }
}
