/*
 * Holds the admin settings panel for autostart, the startup polling mode, scheduled shutdowns and
 * the operating system monitor. Each checkbox and radio button is first loaded from the preference
 * object p, and its Click handler writes the new state straight back to it. The shutdown grid
 * shows the tsd_schedule rows of shutdown type, which _init loads into dt. Cell clicks and the Add
 * and Remove buttons edit or delete those rows through a cSchedule and then call _init to reload
 * them. Hosts subscribe to the three events to reset startup timing and to start or stop the
 * monitor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO {
    public partial class ucAdminAutoStartShutdown : UserControl {
        /// <summary>
        /// Set true only at the end of _init, so the cursor and resize handlers do nothing until
        /// the grid has been filled once.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Replaced on every _init call, so grid edits last only through the database rows that
        /// cSchedule saves.
        /// </summary>
        DataSet.scheduleDataTable dt = new DataSet.scheduleDataTable();
        cG g;
        cDB db;
        cPref p;
        /// <summary>
        /// Every handler that uses this assigns a new cSchedule first, so it carries no state from
        /// one click to the next.
        /// </summary>
        cSchedule sch;

        /// <summary>
        /// _startupTimeReset is raised after each non-header grid click; _osmStart and _osmStop
        /// follow the monitor checkbox and bracket the report dialog.
        /// </summary>
        public event EventHandler _startupTimeReset;
        public event EventHandler _osmStart;
        public event EventHandler _osmStop;

        /// <summary>
        /// Only copies preferences into the controls; the schedule grid stays empty until _init is
        /// called.
        /// </summary>
        public ucAdminAutoStartShutdown(ref cG pG, ref cDB pDB, ref cPref pP, string pName) {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            Name = pName;

            cbxAutoStart.Checked = p.autoStart;

            // All three are cleared first so exactly one is checked after the switch; any
            // pollStart other than off or on, including last, selects the default button.
            rbStartupOFF.Checked = false;
            rbStartupON.Checked = false;
            rbStartupDefault.Checked = false;
            switch (p.pollStart) {
                case cPref.pollStartEnum.off:
                    rbStartupOFF.Checked = true;
                    break;
                case cPref.pollStartEnum.on:
                    rbStartupON.Checked = true;
                    break;
                default:
                    rbStartupDefault.Checked = true;
                    break;
            }

            cbxAutoShutdown.Checked = p.autoShutdown;

            g.menuInit(menu);

            cbxOSM.Checked = p.OSM;
            osmEnaDis();
        }

        /// <summary>
        /// Sets visibility for both debug buttons, while _init resets only btnDBG.
        /// </summary>
        public void _debugVis() {
            btnDBG.Visible = g.appDebug;
            btnDBG2.Visible = g.appDebug;
        }

        public void _init() {
            btnDBG.Visible = g.appDebug;

            // A fresh table is built before Fill so reloading does not add the rows a second time.
            dt = new DataSet.scheduleDataTable();
            db.getDA("select * from tsd_schedule where typ = '" + cSchedule.schTyp.shutdown.ToString() + "'").Fill(dt);
            // Unchecks the cbx selection column on every row before binding, so a reload, such as
            // after Remove, starts with nothing selected.
            cbxClear();
            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColsHide(dg, "id,typ,dow,elists,filterdepts,filtershifts,filterg1s,filterg2s");
            g.dgColHeaderText(dg);
            g.dgColFormat(dg, "dtlastproc", p.dateTimeFormat);
            g.dgColHeaderText(dg, "vals", "Duration (Hours:Minutes)");

            // Fills the display column dowstr from the hidden dow numbers and grays each row whose
            // ena is false.
            foreach (DataGridViewRow row in dg.Rows) {
                g.dgSetVal(row, "dowstr", g.dowNosToNamesShort(g.dgGetValS(row, "dow")));
                if (!g.dgGetValB(row, "ena")) {
                    g.dgRowGray(dg, row.Index);
                }
            }

            g.dgColWidth(dg, "ena", 50, true);
            g.dgFillLastCol(dg);
            dg.ColumnHeadersDefaultCellStyle.Padding = g.colHeadPaddingSch;

            // Runs after binding so the newly loaded grid follows the current state of the enable
            // checkboxes.
            enaDisAutoStart();
            enaDisAutoShutdown();
            g.dgRowPad(dg);

            g.dgColWidthSet(dg, "ena", 50);
            g.dgColWidthSet(dg, "dtlastproc", 150);
            g.dgColWidthSet(dg, "tod", 60);
            g.dgColWidthSet(dg, "dowstr", 180);

            g.cbxAllLoc(dg, cbxAll);



            isLoaded = true;
        }

        /// <summary>
        /// Click fires after Checked has already toggled, so undoing the user's action means
        /// flipping Checked back.
        /// </summary>
        private void cbxAutoStart_Click(object sender, EventArgs e) {
            if (!g.isAdministrator) {
                if (g.mbyesno("This function modifies the Windows Registry.\nThe winodws id currently logged in (" + g.windowsID + ")\ndoes not have Windows Administrative privileges,\nand may not have Registry Edit Privileges.\n\nDo you want to try modifying the Registry anyway?", "Error") != DialogResult.Yes) {
                    cbxAutoStart.Checked = !cbxAutoStart.Checked;
                    return;
                }
            }

            string registryPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run"; 
            try { 
                Microsoft.Win32.RegistryKey key;
                // The value TEAM6 under the machine-wide Run key is set to the autostart exe path
                // when checked, or to an empty string when unchecked.
                key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryPath, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree); 
                string appPathEXE = (g.appPath) + @"FENROVO_Autostart.exe";
                string appPathToRegsitry = (cbxAutoStart.Checked) ? appPathEXE : "";
                key.SetValue("TEAM6", appPathToRegsitry);

                // Reads the value back to confirm the write; the default "?" means a missing value
                // never counts as a match. On a mismatch it reverts the checkbox and returns
                // without touching p.autoStart.
                if ((string)key.GetValue("TEAM6", "?") != appPathToRegsitry) {     // path does not match
                    cbxAutoStart.Checked = !cbxAutoStart.Checked;
                    g.mb("The current Windows Operator does not have Registry Update privileges to:\n\n" + registryPath, "Windows Registry - Insufficient Privileges");
                    return;
                }
            }
            catch (Exception ex) { 
                // After reverting, control still falls through, so p.autoStart receives the
                // restored state and the panel is refreshed to match.
                cbxAutoStart.Checked = !cbxAutoStart.Checked;
                g.mb(ex.Message + "\r\n" + registryPath, "Windows Registry Error"); 
            } 

            p.autoStart = cbxAutoStart.Checked;
            enaDisAutoStart();
        }

        private void enaDisAutoStart() {
            pnlAutoStart.Enabled = cbxAutoStart.Checked;
        }

        /// <summary>
        /// Unlike autostart, this only stores the preference and touches no registry.
        /// </summary>
        private void cbxAutoShutdown_Click(object sender, EventArgs e) {
            p.autoShutdown = cbxAutoShutdown.Checked;
            enaDisAutoShutdown();
        }

        private void enaDisAutoShutdown() {
            pnlShutdown.Enabled = cbxAutoShutdown.Checked;
            g.dgEnaDis(dg, cbxAutoShutdown.Checked);
        }

        private void dg_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            if (!(isLoaded)) { return; }
            // The header row (RowIndex -1) gets the arrow. Only tod, dowstr and vals, which open
            // dialogs in dg_CellClick, show the hand. Any exception is swallowed, leaving the
            // cursor unchanged.
            if (e.RowIndex < 0) { Cursor = g.CursorArrow; return; }
            try {
                switch (dg.Columns[e.ColumnIndex].Name.ToLower()) {
                    case "tod":
                    case "dowstr":
                    case "vals":
                        Cursor = g.CursorHand;
                        break;
                    default:
                        Cursor = g.CursorArrow;
                        break;
                }
            }
            catch { }
        }

        private void dg_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {
            Cursor = g.CursorArrow;
        }

        private void cbxClear() {
            foreach (DataRow row in dt.Rows) { row["cbx"] = false; }
        }

        /// <summary>
        /// cbx only toggles the selection and returns without a reload. ena, tod, vals and dowstr
        /// each change one field of a freshly loaded cSchedule. Cancelling a dialog, leaving the
        /// days unchanged or choosing no days returns before anything is saved.
        /// </summary>
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e) {
            int rowIndex = e.RowIndex;
            if (rowIndex < 0) { return; }
            int colIndex = e.ColumnIndex;
            object originalVal = dg.Rows[rowIndex].Cells[colIndex].Value;
            string id = g.dgGetValS(dg.Rows[rowIndex], "id");
            DataGridViewCell c = dg.Rows[rowIndex].Cells[e.ColumnIndex];
            bool saveData = false;

            switch (dg.Columns[colIndex].Name) {
                case "cbx":
                    g.dgCBXToggle(dg, rowIndex);
                    return;
                case "ena":
                    bool ena = g.dgColToggle(dg, rowIndex, "ena");
                    g.dgRowColor(dg, rowIndex, (ena) ? g.colBlack : g.colGray);
                    sch = new cSchedule(ref g, ref db, id);
                    sch.ena = ena;
                    saveData = true;
                    break;
                case "tod":
                    // This local dt is a dlgTOD and hides the table field inside this case; both
                    // times use one-minute steps.
                    dlgTOD dt = new dlgTOD(ref g, ref p, originalVal.ToString(), ctrlTOD.minuteInterval.oneMinute, "Shutdown Time");
                    if (dt.ShowDialog(this) != DialogResult.OK) { return; }
                    c.Value = dt._tod;
                    sch = new cSchedule(ref g, ref db, id);
                    sch.tod = dt._tod;
                    saveData = true;
                    break;
                case "vals":
                    dlgTOD du = new dlgTOD(ref g, ref p, originalVal.ToString(), ctrlTOD.minuteInterval.oneMinute, "Duration (Hours : Minutes)");
                    if (du.ShowDialog(this) != DialogResult.OK) { return; }
                    c.Value = du._tod;
                    sch = new cSchedule(ref g, ref db, id);
                    sch.vals = du._tod;
                    saveData = true;
                    break;
                case "dowstr":
                    string originalValStr = g.dgGetValS(dg.Rows[rowIndex], "dow");
                    dlgDOW ddow = new dlgDOW(ref g, originalValStr, "");
                    if (ddow.ShowDialog(this) != DialogResult.OK) { return; }
                    string newDow = ddow._dow;
                    if (originalValStr == newDow) { return; }
                    if (newDow == "") { g.mb("No Days Selected", "Error"); return; }
                    sch = new cSchedule(ref g, ref db, id);
                    sch.dow = newDow;
                    saveData = true;
                    break;
            }

            // Before saving, dtlastproc is set to yesterday's date passed through g.dt0000.
            if (saveData) {
                DateTime now = DateTime.Now;
                sch.dtlastproc = g.dt0000(now.AddDays(-1));
                sch.save();
            }

            // Runs after every non-header click other than cbx, including columns with no case, so
            // the grid reloads and hosts are notified even when nothing was saved.
            _init();
            _startupTimeReset(this, e);
        }

        /// <summary>
        /// The dialog fills the new cSchedule. On OK it is marked enabled and of shutdown type. If
        /// today's occurrence of its time is already past, dtlastproc is set to now: adding a 02:00
        /// shutdown at 14:00 records it as processed at 14:00.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            sch = new cSchedule(ref g, ref db);
            dlgAutoShutdown d = new dlgAutoShutdown(ref g, ref p, ref sch);
            if (d.ShowDialog(this) != DialogResult.OK) { return; }
            sch.ena = true;
            sch.eiType = cSchedule.schTyp.shutdown;
            DateTime now = DateTime.Now;
            if (g.tod(now, sch.tod) < now) {
                sch.dtlastproc = now;
            }
            sch.save();
            _init();
        }

        /// <summary>
        /// Returns if no row is checked, then asks for confirmation showing the checked count. Each
        /// checked row is deleted by its id before one reload.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e) {
            if (g.isCBXSelectedMoreTHanZero(dg) == false) { return; }      // no rows selected
            if (g.mbyesno("Do you want to remove " + g.dgCBXCount(dg).ToString() + " Shutdown times?", "Confirm Remove") != DialogResult.Yes) { return; }

            foreach (DataGridViewRow row in dg.Rows) {
                if (g.dgCbxRowChecked(row)) {
                    sch = new cSchedule(ref g, ref db, g.dgGetValS(row, "id"));
                    sch.delete();
                }
            }
            _init();
        }

        /// <summary>
        /// Applies the header checkbox state to every row's selection column.
        /// </summary>
        private void cbxAll_Click(object sender, EventArgs e) {
            g.cbxAll(dg, cbxAll.Checked);
        }

        private void ucAdminAutoStartShutdown_Resize(object sender, EventArgs e) {
            if (!isLoaded) { return; }
            g.dgDockFillResize(dg);
        }

        private void btnDBG_Click(object sender, EventArgs e) {
            g.mb("No Debug code");
        }

        /// <summary>
        /// Each polling radio button stores its mode in p as soon as it is clicked.
        /// </summary>
        private void rbStartupDefault_Click(object sender, EventArgs e) {
            p.pollStart = cPref.pollStartEnum.last;
        }

        private void rbStartupON_Click(object sender, EventArgs e) {
            p.pollStart = cPref.pollStartEnum.on;
        }

        private void rbStartupOFF_Click(object sender, EventArgs e) {
            p.pollStart = cPref.pollStartEnum.off;
        }

        /// <summary>
        /// Checked has already toggled here. Turning off stores false, updates the panel and raises
        /// _osmStop. Turning on asks first; if refused, the box is flipped back, false is stored
        /// and no event is raised.
        /// </summary>
        private void cbxOSM_Click(object sender, EventArgs e) {
            if (!cbxOSM.Checked) {      // turning OFF
                lOSM.Enabled = false;
                p.OSM = false;
                osmEnaDis();
                _osmStop(this, e);
                return;
            }

            if (g.mbyesno("The System Monitor uses significant system resources.\nEnable this only as a temporary diagnostic measure.\n\nDo you want to enable the System Monitor?", "Enable System Monitor?") != DialogResult.Yes) {
                cbxOSM.Checked = !cbxOSM.Checked;
                lOSM.Enabled = false;
                p.OSM = false;
                return;
            }

            p.OSM = true;
            osmEnaDis();
            _osmStart(this, e);
        }

        private void osmEnaDis() {
            pnlOSM.Enabled = cbxOSM.Checked;
        }

        /// <summary>
        /// Stops the monitor while the report dialog is open, then restarts it only if the
        /// preference is still on after the dialog closes.
        /// </summary>
        private void btnOSMReport_Click(object sender, EventArgs e) {
            _osmStop(this, e);
            new dlgOSM(ref g, ref db, ref p, g.dt0000(g.dtNow)).ShowDialog(this);
            if (p.OSM) { _osmStart(this, e); }
        }

        private void btnDBG2_Click(object sender, EventArgs e) {
            // Builds today's log file name as osm.<yyMMdd>.log under appPathLog and passes it to
            // g.FileDelete.
            g.FileDelete(g.appPathLog + "osm." + g.dtNow.ToString("yyMMdd") + ".log", cG.threadType.debug, this);
        }

        /// <summary>
        /// The dialog starts in the stored dirprocimport folder, or C: if that setting or folder is
        /// missing. The name check is case-insensitive and only tests the ending, so a name such as
        /// myprocs.txt passes.
        /// </summary>
        private void btnImportProcessDescList_Click(object sender, EventArgs e) {
            OpenFileDialog d = new OpenFileDialog();
            string dirProcList = p.get("dirprocimport", "C:");
            if (g.dirExists(dirProcList) == false) { dirProcList = "C:"; }
            d.InitialDirectory = g.dirFix(dirProcList);
            d.Filter = "TXT Text|*.txt";
            if (d.ShowDialog() != DialogResult.OK) { return; }
            System.IO.FileInfo fi = new System.IO.FileInfo(d.FileName);
            if (!fi.Name.ToLower().EndsWith("procs.txt")) { g.mb("Import file must be named: procs.txt", "Invalid File Name"); return; }

            // Counts lines that split into exactly two tab-separated fields. More than three other
            // lines rejects the file: 10 lines with 7 valid passes, but 10 lines with 6 valid
            // fails.
            int colCount = 0;
            int lineNo = 0;
            foreach (string line in g.FileReadAllLines(fi.FullName, cG.threadType.debug, this)) {
                lineNo++;
                if (line.Split('\t').Length == 2) { colCount++; }
            }
            if (lineNo - colCount > 3) { g.mb("This file is not in the correct format.", "Invalid File Format"); return; }

            // After confirmation, the chosen file is copied over procs.txt in appPath; a failed
            // copy shows g.err.
            if (g.mbyesno("Do you want to replace the existing file?", "Replace Existing Description File?") != DialogResult.Yes) { return; }
            if (!g.FileCopy(fi.FullName, g.appPath + "procs.txt", cG.threadType.debug, this)) { g.mb("File copy error:\n\n" + g.err, "Error"); return; }
        }
    }
}
