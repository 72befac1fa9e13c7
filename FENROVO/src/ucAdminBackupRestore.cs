/*
 * A WinForms admin control for backing up and restoring the database and for editing automatic
 * backup settings and schedules. A manual backup copies the database file into a chosen folder
 * under a timestamped name. A manual restore copies a chosen backup next to the database, writes
 * marker files and raises _close. The auto-backup half reads its settings and schedule table from
 * a cAutoBackup into check boxes, numeric boxes and the grid dg, and each edit writes back through
 * cab.save() or a cSchedule. _init must run before any settings handler, because cab is first
 * created there.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
namespace FENROVO
{
    public class ucAdminBackupRestore : UserControl
    {
        /// <summary>
        /// Used as keys with p.get and p.set to remember the last manual backup and restore
        /// locations.
        /// </summary>
        private enum valType { manualbackup, manualrestore }
        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;
        /// <summary>
        /// Holds the settings and schedule table the controls are bound to. _init replaces it on
        /// each call, and schedule add and remove set it to null so that getSch builds a new one.
        /// </summary>
        private cAutoBackup cab;
        /// <summary>
        /// Shared across the branches of dg_CellClick so the common tail can set dtlastproc and
        /// save whichever schedule the branch loaded by id.
        /// </summary>
        private cSchedule sch;
        /// <summary>
        /// Raised after a restore is staged and after a support ZIP is created. It is invoked
        /// without a null check, so a handler must be attached before either button is used.
        /// </summary>
        public event EventHandler _close;

        /// <summary>
        /// Only wiring happens here: g prepares this control and gd is built from it. No settings
        /// are read until _init.
        /// </summary>
        public ucAdminBackupRestore(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG; g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            this.Name = pName;
        }

        public void _debugVis()
        {
            // These schedule-test buttons are shown only when g.appDebug is set.
            btnDBG.Visible = g.appDebug;
            btnDBGAuto.Visible = g.appDebug;
        }
        /// <summary>
        /// Until the first _init finishes, the numeric ValueChanged handlers return early. Filling
        /// the controls from cab therefore does not save back.
        /// </summary>
        bool isLoaded = false;
        /// <summary>
        /// Toolstrip setup and column widths run only on the first load. The rest reloads settings
        /// from a freshly built cAutoBackup on every call.
        /// </summary>
        public void _init()
        {
            if (!isLoaded)
            {
                g.tsInit(tsManual);
                g.tsInit(tsSch);
            }
            // Any earlier cab object is dropped, so the controls show what the new instance reads,
            // not edits still held in memory.
            cab = new cAutoBackup(ref g, ref db, ref p);
            cbxAutoBackup.Checked = cab.proc.ena;
            // cab is not null at this point, so getSch reuses this instance rather than building
            // another.
            getSch();
            cbxAutoArchive.Checked = cab.autoArchive;
            cbxBackupDelete.Checked = cab.backupDelete;
            // Each panel's enabled state follows its check box, so its inner settings can only be
            // edited while that option is on.
            pnlBackupDelete.Enabled = cab.backupDelete;
            pnlArchive.Enabled = cab.autoArchive;
            // Setting Value raises ValueChanged. On the first call isLoaded is false, so nothing
            // is saved. On later calls a changed value is saved straight back through cab. A value
            // outside the designer range of 1 to 182500 makes the Value setter throw.
            nudArchiveDays.Value = cab.autoArchiveDays;
            nudBackupRetainDays.Value = cab.backupRetainDays;
            cbxTXAC.Checked = cab.txArchAC;
            cbxTXESD.Checked = cab.txArchESD;
            cbxTXTC.Checked = cab.txArchTC;
            if (!isLoaded)
            {
                g.dgRowPad(dg);
                g.dgColWidthSet(dg, "ena", 50);
                g.dgColWidthSet(dg, "dtlastproc", 150);
                g.dgColWidthSet(dg, "tod", 60);
                g.dgColWidthSet(dg, "dowstr", 180);
                g.dgRowPad(dg);
            }
            // Runs on every call so the grid fills the space after a reload.
            g.dgDockFillResize(dg);
            dg.AutoResizeRows();
            isLoaded = true;
        }
        public void _refresh()
        {
            // Clearing the flag repeats the one-time setup and keeps the numeric handlers quiet
            // while the values are reloaded.
            isLoaded = false;
            _init();
            isLoaded = true;
        }

        #region "Manual Backup"
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (g.mbyesno("Do you want to replace current database with a previous backup?", "Confirm Database Replace") != DialogResult.Yes) return;
            OpenFileDialog dlg = new OpenFileDialog();
            string loc = p.get(valType.manualrestore);
            if (g.dirExists(loc)) dlg.InitialDirectory = loc;
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            g.cursorWait(this);
            string file = dlg.FileName;
            // SafeFileName has no folder part. For "FENROVO.sdf.240131120000.backup" the split
            // gives four parts, and f[2] is "240131120000".
            string[] f = dlg.SafeFileName.Split('.');
            if (f.Length < 3)
            {
                g.mb("Invalid Backup File", "Error");
                return;
            }
            // Backup names follow the pattern built in btnBackup_Click,
            // "FENROVO.sdf.yyMMddHHmmss.backup", so the third dot-separated part is the timestamp.
            // Names with fewer than three parts are rejected above.
            string backupfiledt = f[2];
            // The parsed time is used only for the message shown to the user.
            DateTime backupdt = g.sToDt(backupfiledt);
            // The live database is not touched here. Only the marker, the copy and the restore
            // flag are written. The message below says the swap happens when TEAM is restarted.
            g.FileWriteAllText(g.appPathDB + backupfiledt + ".restoredate", backupfiledt, cG.threadType.ui, "ucAdminBackupRestore:btnRestore_Click");
            // The location is remembered before the copy is attempted.
            p.set(valType.manualrestore, file);
            // The chosen backup is copied next to the database as FENROVO.sdf.restore. The
            // "restore" flag file is written only after this copy.
            g.FileCopy(file, g.appPathDB + "FENROVO.sdf.restore", cG.threadType.ui, "ucAdminBackupRestor:btnRestor_Click");
            g.cursorArrow(this);
            // The flag file goes in the application folder, while the copy and the marker above go
            // in the database folder.
            g.FileWriteAllText(g.appPath + "restore", "restore", cG.threadType.ui, this);
            g.mb("Database from: " + backupdt.ToString("dd-MMM-yyyy " + p.timeFormat) + "\nwill be restored when TEAM is restarted.\n\nTEAM will now shutdown.", "Restore");
            // Control returns to the owner through _close once the message is dismissed.
            _close(this, e);
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // The last folder a manual backup went to, used as the starting selection.
            string loc = p.get(valType.manualbackup);
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.SelectedPath = loc;
            dlg.Description = "Select Backup Location";
            if (dlg.ShowDialog(this) != DialogResult.OK) { g.cursorArrow(this); return; }
            g.cursorWait(this);
            // loc is joined to bakfil by plain concatenation below, so the result of dirFix is
            // what supplies any path separator.
            loc = g.dirFix(dlg.SelectedPath);
            // Folders reserved for automatic backups are refused for a manual backup.
            if (g.isDirReserved(loc, cG.eiType.autoBU)) return;
            string file = g.appPathDB + db.dbFile;
            // The timestamp has one-second resolution, so two backups in the same second to the
            // same folder get the same name.
            string bakfil = "FENROVO.sdf." + DateTime.Now.ToString("yyMMddHHmmss") + ".backup";
            g.FileCopy(file, loc + bakfil, cG.threadType.ui, "ucAdminBackupRestore:btnBackup_Click");
            // The folder is remembered even if the size check below then reports a failure.
            p.set(valType.manualbackup, loc);
            FileInfo f1 = new FileInfo(file);
            FileInfo f2 = new FileInfo(loc + bakfil);
            g.cursorArrow(this);
            // Success is judged only by the copy existing with the same file size as the source.
            if (f2.Exists && f1.Length == f2.Length)
            {
                g.mbMultiLine("Database backed up to:\n\nLocation:\n" + loc + "\n\nFile Name:\n" + bakfil, "Backup Complete");
            }
            else
            {
                g.mb("Unable to backup data to:\n" + loc, "Error");
            }
        }
        #endregion

        #region "Auto Backup Stuff"
        private void cbxAutoBackup_Click(object sender, EventArgs e)
        {
            // The enabled flag lives on cab.proc. It is saved at once, and the schedule area is
            // then enabled or disabled to match.
            cab.proc.ena = cbxAutoBackup.Checked;
            cab.save();
            enaDisSch();
        }
        private void cbxBackupDelete_Click(object sender, EventArgs e)
        {
            cab.backupDelete = cbxBackupDelete.Checked;
            cab.save();
            pnlBackupDelete.Enabled = cab.backupDelete;
        }
        /// <summary>
        /// One handler serves all three transaction boxes, so all three flags are written and saved
        /// together on any click.
        /// </summary>
        private void cbxTx_Click(object sender, EventArgs e)
        {
            cab.txArchAC = cbxTXAC.Checked;
            cab.txArchESD = cbxTXESD.Checked;
            cab.txArchTC = cbxTXTC.Checked;
            cab.save();
        }
        private void cbxAutoArchive_Click(object sender, EventArgs e)
        {
            cab.autoArchive = cbxAutoArchive.Checked;
            cab.save();
            // A full reload is used so that pnlArchive and the other controls match the saved
            // state.
            _init();
        }
        private void getSch()
        {
            // Add and remove set cab to null so the schedule table is reloaded here with the new
            // rows.
            if (cab == null) cab = new cAutoBackup(ref g, ref db, ref p);
            // Rows are listed by time of day, earliest first.
            cab.dtSchs.DefaultView.Sort = "tod asc";
            // The grid shows the DataTable's DefaultView, so the sort set above controls the row
            // order.
            dg.DataSource = cab.dtSchs;
            g.dgInit(dg);
            g.dgColHeaderText(dg);
            g.dgColWidth(dg, "ena", 50, true);
            g.dgColFormat(dg, "dtlastproc", p.dateTimeFormat);
            // Only these columns are visible. id and dow stay hidden but are still read by the
            // click handlers.
            g.dgColsShow(dg, "cbx,ena,dtlastproc,tod,dowstr,vals");
            g.dgColHeaderText(dg, "vals", "Backup Location");
            g.dgFillLastCol(dg);
            foreach (DataGridViewRow r in dg.Rows)
            {
                // The display column is derived from the dow digit string. Rows whose ena is false
                // are drawn grey.
                g.dgSetVal(r, "dowstr", g.dowNosToNamesShort(g.dgGetValS(r, "dow")));
                if (!g.dgGetValB(r, "ena")) foreach (DataGridViewCell c in r.Cells) c.Style.ForeColor = g.colGray;
            }
            enaDisSch();
            cbxAllCheck();
            dg.ColumnHeadersDefaultCellStyle.Padding = g.colHeadPaddingSch;
            g.dgDockFillResize(dg);
            dg.AutoResizeColumns();
            // Positions the header check box over the grid's selection column.
            g.cbxAllLoc(dg, cbxAll);
        }
        private void enaDisSch()
        {
            tlpSch.Enabled = cab.proc.ena;
            // Same as cab.proc.ena && cbxAutoBackup.Checked. The grid is enabled only when
            // scheduling is on.
            g.dgEnaDis(dg, cab.proc.ena ? cbxAutoBackup.Checked : cab.proc.ena);
        }
        private void btnSchAdd_Click(object sender, EventArgs e)
        {
            // A blank schedule passed by ref, so the dialog can fill in its fields.
            cSchedule sch = new cSchedule(ref g, ref db);
            dlgAutoBackup d = new dlgAutoBackup(ref g, ref p, ref sch);
            if (d.ShowDialog(this) != DialogResult.OK) return;
            // Whatever the dialog set, a new entry is always saved enabled and typed as a backup
            // schedule.
            sch.ena = true;
            sch.eiType = cSchedule.schTyp.backup;
            sch.save();
            cab = null;
            getSch();
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Nothing happens unless at least one row is checked.
            if (g.dgCBXCount(dg) < 1) return;
            List<string> ids = new List<string>();
            // Ids are gathered before the confirmation, so the count in the prompt matches what
            // will be deleted.
            foreach (DataGridViewRow r in dg.Rows) if (g.dgCbxRowChecked(r)) ids.Add(g.dgGetValS(r, "id"));
            if (g.mbyesno("Do you want to remove " + ids.Count().ToString() + " backup time(s)?", "Confirm Remove") != DialogResult.Yes) return;
            foreach (string id in ids)
            {
                // Each schedule is loaded by id and deleted on its own, and the grid is rebuilt
                // only after all of them.
                cSchedule sch = new cSchedule(ref g, ref db, id);
                sch.delete();
            }
            cab = null;
            getSch();

        }
        private void cbxAll_Click(object sender, EventArgs e)
        {
            // With no rows the header box cannot stay checked.
            if (dg.RowCount < 1) { cbxAll.Checked = false; return; }
            // Sets every row's selection box to the header box's new state.
            g.cbxAll(dg, cbxAll.Checked);
        }
        private void cbxAllCheck()
        {
            // "All" is checked only when every row is checked and there is at least one row.
            cbxAll.Checked = (g.dgCBXCount(dg) == dg.RowCount && dg.RowCount > 0);
        }
        private void dg_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Resets the cursor that dg_CellMouseEnter may have set to a hand.
            this.Cursor = g.CursorArrow;
        }
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int r = e.RowIndex;
            // A negative row index is the header row, which has no schedule behind it.
            if (r < 0) return;
            int c = e.ColumnIndex;
            // Read before any branch runs, so the dialogs are seeded with the cell's current
            // value.
            object cell = dg.Rows[r].Cells[c].Value;
            string id = g.dgGetValS(dg.Rows[r], "id");
            DataGridViewCell cc = dg.Rows[r].Cells[e.ColumnIndex];
            bool changed = false;
            // Column names choose the edit. A click on any other column saves nothing but still
            // falls through to the reload at the end.
            switch (dg.Columns[c].Name)
            {
                case "cbx":

                    // Only toggles the selection box. Nothing is saved and no reload happens.
                    g.dgCBXToggle(dg, r); return;

                case "ena":
                    // Enable and disable is saved at once and leaves the last-processed stamp
                    // unchanged.
                    bool b = g.dgColToggle(dg, r, "ena");
                    g.dgRowColor(dg, r, b ? g.colBlack : g.colGray);
                    // The schedule is loaded fresh by id, so only ena changes in the saved record.
                    sch = new cSchedule(ref g, ref db, id);
                    sch.ena = b;
                    sch.save();
                    break;
                case "tod":
                    // Opens with the current time of day and offers one-minute steps.
                    dlgTOD dtod = new dlgTOD(ref g, ref p, cell.ToString(), ctrlTOD.minuteInterval.oneMinute, "Backup Time");
                    if (dtod.ShowDialog(this) != DialogResult.OK) return;
                    // The grid cell is updated at once. The _init at the end rebuilds the grid
                    // from saved data anyway.
                    cc.Value = dtod._tod;
                    sch = new cSchedule(ref g, ref db, id);
                    sch.tod = dtod._tod;
                    changed = true;
                    break;
                case "vals":
                    string str = cell.ToString();
                    FolderBrowserDialog dlg = new FolderBrowserDialog();
                    dlg.Description = "Select Backup Location";
                    // The dialog starts in the current folder only when that folder still exists.
                    if (g.dirExists(str)) dlg.SelectedPath = str;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    // Picking the same folder again is a no-op.
                    if (str == g.dirFix(dlg.SelectedPath)) return;
                    str = g.dirFix(dlg.SelectedPath);
                    // A reserved folder is refused with no save and no reload.
                    if (g.isDirReserved(str, cG.eiType.autoBU)) return;
                    cc.Value = str;
                    sch = new cSchedule(ref g, ref db, id);
                    sch.vals = str;
                    changed = true;
                    break;
                case "dowstr":
                    string dow = g.dgGetValS(dg.Rows[r], "dow");
                    // Seeded with the row's hidden dow digit string, not the display text.
                    dlgDOW dDOW = new dlgDOW(ref g, dow, "");
                    if (dDOW.ShowDialog(this) != DialogResult.OK) return;

                    string newDOW = dDOW._dow;
                    if (dow == newDOW) return;
                    // An unchanged day set is a no-op. An empty set is refused, so every saved
                    // schedule keeps at least one day.
                    if (newDOW == "") { g.mb("No Days Selected", "Error"); return; }
                    sch = new cSchedule(ref g, ref db, id);
                    sch.dow = newDOW;
                    changed = true;
                    break;
            }
            if (changed)
            {
                DateTime n = DateTime.Now;
                // Stores the most recent past occurrence of the new time as the last-processed
                // stamp. It is today's time if that is already behind now, otherwise yesterday's.
                // At 14:00 with tod 09:30 the stamp is today 09:30; with tod 18:00 it is yesterday
                // 18:00. An exact match with now counts as not yet passed.
                sch.dtlastproc = g.tod(n, sch.tod) < n ? g.tod(n, sch.tod) : g.tod(n.AddDays(-1), sch.tod);
                sch.save();
            }
            // Reloads after every edit so the grid shows what was saved.
            _init();
        }
        private void dg_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows with a negative index are the header, which is not editable, so it gets the
            // arrow cursor.
            if (e.RowIndex < 0) { this.Cursor = g.CursorArrow; return; }
            try
            {
                // Names are lowercased before matching, so only the three editable columns get the
                // hand cursor.
                switch (dg.Columns[e.ColumnIndex].Name.ToLower())
                {
                    case "tod":
                    case "dowstr":
                    case "vals":
                        this.Cursor = g.CursorHand;
                        break;
                    default:
                        this.Cursor = g.CursorArrow;
                        break;
                }
            }
            catch
            { }
        }
        #endregion

        #region "Events"
        private void nudArchiveDays_ValueChanged(object sender, EventArgs e)
        {
            // Skips the save while _init or _refresh is filling the control on its first load.
            if (!isLoaded) return;
            // Value is a decimal, and the designer range of 1 to 182500 fits in an int.
            cab.autoArchiveDays = (int)nudArchiveDays.Value;
            cab.save();
        }
        private void nudBackupRetainDays_ValueChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            cab.backupRetainDays = (int)nudBackupRetainDays.Value;
            cab.save();
        }
        private void ucAdminBackupRestore_Resize(object sender, EventArgs e)
        {
            // Before the first load the grid has not been set up, so resizing is skipped.
            if (!isLoaded) return;
            g.dgDockFillResize(dg);
        }
        private void btnSupportZIP_Click(object sender, EventArgs e)
        {
            // reset
            p.set("T5AskBU", false);
            // The previous choice is read before the prompt and becomes its default.
            bool t5deliver = p.getB("T5ZipBU");
            bool t5 = false;
            if (g.dirExists("C:\\Program Files\\TEAM5") && !p.getB("T5AskBU"))
            {
                dlgT5BackupAsk d = new dlgT5BackupAsk(ref g,t5deliver);
                if (d.ShowDialog(this) != DialogResult.OK) return;
                // The choice made in the prompt decides which ZIP dialog opens.
                t5 = d._T5;
                p.set("T5AskBU", d._T5AskBU);
                // The choice is stored and passed as the default the next time the prompt opens.
                p.set("T5ZipBU", d._T5);
            }
            // t5 stays false when the TEAM5 folder is absent, so the standard support ZIP is used.
            if (t5)
            {
                dlg_SupportZIPT5 d = new dlg_SupportZIPT5(ref g, ref db, ref p);
                if (d.ShowDialog(this) != DialogResult.OK) return;
            }
            else
            {
                dlg_SupportZIP d = new dlg_SupportZIP(ref g, ref db, ref p);
                if (d.ShowDialog(this) != DialogResult.OK ) return;
            }
            
            // Cancelling either dialog returns early. Only a created ZIP shuts TEAM down and opens
            // the support folder.
            g.mb("TEAM will now shutdown.", "Support ZIP Created");
            // Opens the support folder where the ZIP was written.
            g.FileExplore(g.appPathSupport);
            _close(this, e);
        }

        #endregion
        private void btnManageBackupFolders_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the folder dialog is ignored.
                new dlgAdminManageBackupFolders(ref g).ShowDialog(this);
            }
            catch { }
        }
        private void btnDBG_Click(object sender, EventArgs e)
        {
            cSchedule sch = new cSchedule(ref g, ref db);
            dlgAutoBackup d = new dlgAutoBackup(ref g, ref p, ref sch);
            // A schedule two minutes ahead on all seven days, so it falls due shortly after being
            // added.
            sch.tod = g.dtNow.AddMinutes(2).ToString("HH:mm");
            sch.dow = "1234567";
            sch.vals = "C:\\__ESD\\abu";
            sch.ena = true;
            sch.eiType = cSchedule.schTyp.backup;
            sch.save(); cab = null; getSch();
        }
        private void btnClearData_Click(object sender, EventArgs e)
        {
            dlgDBClear d = new dlgDBClear(ref g, ref db);
            // The result is not checked, and the grid and settings are not reloaded afterwards.
            d.ShowDialog(this);
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds cab and the grid from stored data, discarding nothing that was already
            // saved.
            _init();
        }

        private void btnDBGAuto_Click(object sender, EventArgs e)
        {
            cSchedule sch = new cSchedule(ref g, ref db);
            dlgAutoBackup d = new dlgAutoBackup(ref g, ref p, ref sch);
            sch.tod = g.dtNow.AddMinutes(2).ToString("HH:mm");
            sch.dow = "1234567";
            sch.vals = "C:\\__ESD\\abu";
            sch.ena = true;
            sch.eiType = cSchedule.schTyp.backup;
            sch.save(); cab = null; getSch();
            // A new cab is built after the save so that process sees the schedule just added.
            cab = new cAutoBackup(ref g, ref db, ref p);
            // Runs the auto-backup processing immediately after adding the test schedule.
            cab.process(true);
        }

        #region "Designer"
        private IContainer components = null;
        private Label label2;
        private Panel pnlManual;
        private Panel pnlShutdown;
        private TableLayoutPanel tlpSch;
        private ToolStrip tsSch;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnRemove;
        private DataGridView dg;
        private CheckBox cbxAutoBackup;
        private Label label5;
        private CheckBox cbxAutoArchive;
        private Panel pnlArchive;
        private TableLayoutPanel tlpSch1;
        private ToolStrip tsManual;
        private ToolStripButton btnBackup;
        private ToolStripButton btnRestore;
        private ToolStripSeparator toolStripSeparator2;
        private Label label1;
        private ToolStripSeparator toolStripSeparator3;
        private Panel pnlSch;
        private CheckBox cbxAll;
        private Label label3;
        private CheckBox cbxTXTC;
        private Label label4;
        private CheckBox cbxTXESD;
        private CheckBox cbxTXAC;
        private NumericUpDown nudArchiveDays;
        private NumericUpDown nudBackupRetainDays;
        private Panel pnlBackupDelete;
        private CheckBox cbxBackupDelete;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnDBG;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem btnManageBackupFolders;
        private TableLayoutPanel tlpBackup;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem btnClearData;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem btnSupportZIP;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnDBGAuto;

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, then lets the base class
            // release the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. tlpBackup at the top holds the title, the manual toolstrip and help
        /// text. tlpSch1 below holds cbxAutoBackup over tlpSch, whose rows are the settings panel,
        /// the schedule toolstrip and the grid panel. Both numeric boxes allow 1 to 182500 and
        /// start at 365 and 31 until _init loads the stored values. All click, value and grid
        /// events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucAdminBackupRestore));
            this.label2 = new Label();
            this.pnlManual = new Panel();
            this.tlpBackup = new TableLayoutPanel();
            this.label1 = new Label();
            this.tsManual = new ToolStrip();
            this.btnBackup = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnRestore = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.btnManageBackupFolders = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.btnClearData = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.btnSupportZIP = new ToolStripMenuItem();
            this.pnlShutdown = new Panel();
            this.pnlBackupDelete = new Panel();
            this.nudBackupRetainDays = new NumericUpDown();
            this.label3 = new Label();
            this.pnlArchive = new Panel();
            this.nudArchiveDays = new NumericUpDown();
            this.cbxTXTC = new CheckBox();
            this.label4 = new Label();
            this.cbxTXESD = new CheckBox();
            this.label5 = new Label();
            this.cbxTXAC = new CheckBox();
            this.cbxBackupDelete = new CheckBox();
            this.cbxAutoArchive = new CheckBox();
            this.tlpSch = new TableLayoutPanel();
            this.tsSch = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnRemove = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.btnDBG = new ToolStripButton();
            this.pnlSch = new Panel();
            this.cbxAll = new CheckBox();
            this.dg = new DataGridView();
            this.cbxAutoBackup = new CheckBox();
            this.tlpSch1 = new TableLayoutPanel();
            this.btnDBGAuto = new ToolStripButton();
            this.pnlManual.SuspendLayout();
            this.tlpBackup.SuspendLayout();
            this.tsManual.SuspendLayout();
            this.pnlShutdown.SuspendLayout();
            this.pnlBackupDelete.SuspendLayout();
            ((ISupportInitialize)(this.nudBackupRetainDays)).BeginInit();
            this.pnlArchive.SuspendLayout();
            ((ISupportInitialize)(this.nudArchiveDays)).BeginInit();
            this.tlpSch.SuspendLayout();
            this.tsSch.SuspendLayout();
            this.pnlSch.SuspendLayout();
            ((ISupportInitialize)(this.dg)).BeginInit();
            this.tlpSch1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = Color.LightSteelBlue;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(0, 0);
            this.label2.Margin = new Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(5, 0, 0, 0);
            this.label2.Size = new Size(811, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "Manual Backup / Restore";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlManual
            // 
            this.pnlManual.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlManual.BackColor = Color.White;
            this.pnlManual.Controls.Add(this.tlpBackup);
            this.pnlManual.Location = new Point(0, 0);
            this.pnlManual.Margin = new Padding(0);
            this.pnlManual.Name = "pnlManual";
            this.pnlManual.Size = new Size(811, 114);
            this.pnlManual.TabIndex = 1;
            // 
            // tlpBackup
            // 
            this.tlpBackup.ColumnCount = 1;
            this.tlpBackup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpBackup.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpBackup.Controls.Add(this.label1, 0, 2);
            this.tlpBackup.Controls.Add(this.label2, 0, 0);
            this.tlpBackup.Controls.Add(this.tsManual, 0, 1);
            this.tlpBackup.Dock = DockStyle.Fill;
            this.tlpBackup.Location = new Point(0, 0);
            this.tlpBackup.Margin = new Padding(0);
            this.tlpBackup.Name = "tlpBackup";
            this.tlpBackup.RowCount = 3;
            this.tlpBackup.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpBackup.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpBackup.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpBackup.Size = new Size(811, 114);
            this.tlpBackup.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(3, 60);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(15);
            this.label1.Size = new Size(805, 54);
            this.label1.TabIndex = 4;
            this.label1.Text = "Create or restore a complete system backup.\r\nBackup includes all transactions. operator data and system preferences.";
            // 
            // tsManual
            // 
            this.tsManual.AutoSize = false;
            this.tsManual.Dock = DockStyle.None;
            this.tsManual.GripStyle = ToolStripGripStyle.Hidden;
            this.tsManual.Items.AddRange(new ToolStripItem[] {
            this.btnBackup,
            this.toolStripSeparator2,
            this.btnRestore,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1,
            this.btnDBGAuto});
            this.tsManual.Location = new Point(0, 30);
            this.tsManual.Name = "tsManual";
            this.tsManual.Size = new Size(811, 30);
            this.tsManual.TabIndex = 11;
            this.tsManual.Text = "toolStrip1";
            // 
            // btnBackup
            // 
            this.btnBackup.Image = FENROVO.Properties.Resources.img_dbBackup;
            this.btnBackup.ImageScaling = ToolStripItemImageScaling.None;
            this.btnBackup.ImageTransparentColor = Color.WhiteSmoke;
            this.btnBackup.Margin = new Padding(10, 1, 0, 2);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Padding = new Padding(15, 0, 0, 0);
            this.btnBackup.Size = new Size(85, 27);
            this.btnBackup.Text = "Backup";
            this.btnBackup.Click += new EventHandler(this.btnBackup_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 30);
            // 
            // btnRestore
            // 
            this.btnRestore.Image = FENROVO.Properties.Resources.img_dbRestore;
            this.btnRestore.ImageScaling = ToolStripItemImageScaling.None;
            this.btnRestore.ImageTransparentColor = Color.WhiteSmoke;
            this.btnRestore.Margin = new Padding(10, 1, 0, 2);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new Size(70, 27);
            this.btnRestore.Text = "Restore";
            this.btnRestore.Click += new EventHandler(this.btnRestore_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 30);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
            this.btnManageBackupFolders,
            this.toolStripSeparator5,
            this.btnClearData,
            this.toolStripSeparator6,
            this.btnSupportZIP});
            this.toolStripDropDownButton1.Image = FENROVO.Properties.Resources.img_gear;
            this.toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = Color.WhiteSmoke;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new Size(77, 27);
            this.toolStripDropDownButton1.Text = "Utilities";
            // 
            // btnManageBackupFolders
            // 
            this.btnManageBackupFolders.Image = FENROVO.Properties.Resources.img_fileOpen;
            this.btnManageBackupFolders.ImageScaling = ToolStripItemImageScaling.None;
            this.btnManageBackupFolders.ImageTransparentColor = Color.WhiteSmoke;
            this.btnManageBackupFolders.Name = "btnManageBackupFolders";
            this.btnManageBackupFolders.Size = new Size(245, 22);
            this.btnManageBackupFolders.Text = "Manage Backup Folders";
            this.btnManageBackupFolders.Click += new EventHandler(this.btnManageBackupFolders_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(242, 6);
            // 
            // btnClearData
            // 
            this.btnClearData.Image = FENROVO.Properties.Resources.img_delete;
            this.btnClearData.ImageScaling = ToolStripItemImageScaling.None;
            this.btnClearData.ImageTransparentColor = Color.WhiteSmoke;
            this.btnClearData.Name = "btnClearData";
            this.btnClearData.Size = new Size(245, 22);
            this.btnClearData.Text = "Remove / Clear Selected Data ";
            this.btnClearData.Click += new EventHandler(this.btnClearData_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(242, 6);
            // 
            // btnSupportZIP
            // 
            this.btnSupportZIP.Image = FENROVO.Properties.Resources.img_zip;
            this.btnSupportZIP.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSupportZIP.ImageTransparentColor = Color.WhiteSmoke;
            this.btnSupportZIP.Name = "btnSupportZIP";
            this.btnSupportZIP.Size = new Size(245, 22);
            this.btnSupportZIP.Text = "ZIP Backup for Support";
            this.btnSupportZIP.Click += new EventHandler(this.btnSupportZIP_Click);
            // 
            // pnlShutdown
            // 
            this.pnlShutdown.BackColor = Color.White;
            this.pnlShutdown.Controls.Add(this.pnlBackupDelete);
            this.pnlShutdown.Controls.Add(this.pnlArchive);
            this.pnlShutdown.Controls.Add(this.cbxBackupDelete);
            this.pnlShutdown.Controls.Add(this.cbxAutoArchive);
            this.pnlShutdown.Dock = DockStyle.Fill;
            this.pnlShutdown.Location = new Point(0, 0);
            this.pnlShutdown.Margin = new Padding(0);
            this.pnlShutdown.Name = "pnlShutdown";
            this.pnlShutdown.Size = new Size(811, 183);
            this.pnlShutdown.TabIndex = 3;
            // 
            // pnlBackupDelete
            // 
            this.pnlBackupDelete.Controls.Add(this.nudBackupRetainDays);
            this.pnlBackupDelete.Controls.Add(this.label3);
            this.pnlBackupDelete.Location = new Point(25, 137);
            this.pnlBackupDelete.Margin = new Padding(2);
            this.pnlBackupDelete.Name = "pnlBackupDelete";
            this.pnlBackupDelete.Size = new Size(465, 31);
            this.pnlBackupDelete.TabIndex = 10;
            // 
            // nudBackupRetainDays
            // 
            this.nudBackupRetainDays.Location = new Point(7, 8);
            this.nudBackupRetainDays.Margin = new Padding(2);
            this.nudBackupRetainDays.Maximum = new decimal(new int[] { 182500, 0, 0, 0 });
            this.nudBackupRetainDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudBackupRetainDays.Name = "nudBackupRetainDays";
            this.nudBackupRetainDays.Size = new Size(60, 20);
            this.nudBackupRetainDays.TabIndex = 9;
            this.nudBackupRetainDays.TextAlign = HorizontalAlignment.Center;
            this.nudBackupRetainDays.Value = new decimal(new int[] { 31, 0, 0, 0 });
            this.nudBackupRetainDays.ValueChanged += new EventHandler(this.nudBackupRetainDays_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(73, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(256, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Days to retain redundant backup files before deleting";
            // 
            // pnlArchive
            // 
            this.pnlArchive.Controls.Add(this.nudArchiveDays);
            this.pnlArchive.Controls.Add(this.cbxTXTC);
            this.pnlArchive.Controls.Add(this.label4);
            this.pnlArchive.Controls.Add(this.cbxTXESD);
            this.pnlArchive.Controls.Add(this.label5);
            this.pnlArchive.Controls.Add(this.cbxTXAC);
            this.pnlArchive.Location = new Point(25, 38);
            this.pnlArchive.Name = "pnlArchive";
            this.pnlArchive.Size = new Size(412, 73);
            this.pnlArchive.TabIndex = 8;
            // 
            // nudArchiveDays
            // 
            this.nudArchiveDays.Location = new Point(7, 8);
            this.nudArchiveDays.Margin = new Padding(2);
            this.nudArchiveDays.Maximum = new decimal(new int[] { 182500, 0, 0, 0 });
            this.nudArchiveDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudArchiveDays.Name = "nudArchiveDays";
            this.nudArchiveDays.Size = new Size(60, 20);
            this.nudArchiveDays.TabIndex = 9;
            this.nudArchiveDays.TextAlign = HorizontalAlignment.Center;
            this.nudArchiveDays.Value = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudArchiveDays.ValueChanged += new EventHandler(this.nudArchiveDays_ValueChanged);
            // 
            // cbxTXTC
            // 
            this.cbxTXTC.AutoSize = true;
            this.cbxTXTC.Location = new Point(261, 49);
            this.cbxTXTC.Margin = new Padding(2);
            this.cbxTXTC.Name = "cbxTXTC";
            this.cbxTXTC.Size = new Size(79, 17);
            this.cbxTXTC.TabIndex = 9;
            this.cbxTXTC.Text = "Time Clock";
            this.cbxTXTC.UseVisualStyleBackColor = true;
            this.cbxTXTC.Click += new EventHandler(this.cbxTx_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(73, 30);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(119, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Transactions to Archive";
            // 
            // cbxTXESD
            // 
            this.cbxTXESD.AutoSize = true;
            this.cbxTXESD.Location = new Point(181, 49);
            this.cbxTXESD.Margin = new Padding(2);
            this.cbxTXESD.Name = "cbxTXESD";
            this.cbxTXESD.Size = new Size(72, 17);
            this.cbxTXESD.TabIndex = 9;
            this.cbxTXESD.Text = "ESD Test";
            this.cbxTXESD.UseVisualStyleBackColor = true;
            this.cbxTXESD.Click += new EventHandler(this.cbxTx_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(73, 8);
            this.label5.Name = "label5";
            this.label5.Size = new Size(233, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Days to retain transaction data before archiving.";
            // 
            // cbxTXAC
            // 
            this.cbxTXAC.AutoSize = true;
            this.cbxTXAC.Location = new Point(75, 49);
            this.cbxTXAC.Margin = new Padding(2);
            this.cbxTXAC.Name = "cbxTXAC";
            this.cbxTXAC.Size = new Size(97, 17);
            this.cbxTXAC.TabIndex = 9;
            this.cbxTXAC.Text = "Access Control";
            this.cbxTXAC.UseVisualStyleBackColor = true;
            this.cbxTXAC.Click += new EventHandler(this.cbxTx_Click);
            // 
            // cbxBackupDelete
            // 
            this.cbxBackupDelete.AutoSize = true;
            this.cbxBackupDelete.Location = new Point(25, 116);
            this.cbxBackupDelete.Name = "cbxBackupDelete";
            this.cbxBackupDelete.Size = new Size(231, 17);
            this.cbxBackupDelete.TabIndex = 1;
            this.cbxBackupDelete.Text = "Automatically delete redundant backup files";
            this.cbxBackupDelete.UseVisualStyleBackColor = true;
            this.cbxBackupDelete.Click += new EventHandler(this.cbxBackupDelete_Click);
            // 
            // cbxAutoArchive
            // 
            this.cbxAutoArchive.AutoSize = true;
            this.cbxAutoArchive.Location = new Point(25, 17);
            this.cbxAutoArchive.Name = "cbxAutoArchive";
            this.cbxAutoArchive.Size = new Size(212, 17);
            this.cbxAutoArchive.TabIndex = 1;
            this.cbxAutoArchive.Text = "Automatically archive older transactions";
            this.cbxAutoArchive.UseVisualStyleBackColor = true;
            this.cbxAutoArchive.Click += new EventHandler(this.cbxAutoArchive_Click);
            // 
            // tlpSch
            // 
            this.tlpSch.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpSch.ColumnCount = 1;
            this.tlpSch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpSch.Controls.Add(this.tsSch, 0, 1);
            this.tlpSch.Controls.Add(this.pnlShutdown, 0, 0);
            this.tlpSch.Controls.Add(this.pnlSch, 0, 2);
            this.tlpSch.Location = new Point(0, 27);
            this.tlpSch.Margin = new Padding(0);
            this.tlpSch.Name = "tlpSch";
            this.tlpSch.RowCount = 3;
            this.tlpSch.RowStyles.Add(new RowStyle(SizeType.Absolute, 183F));
            this.tlpSch.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpSch.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpSch.Size = new Size(811, 406);
            this.tlpSch.TabIndex = 5;
            // 
            // tsSch
            // 
            this.tsSch.Dock = DockStyle.Fill;
            this.tsSch.GripStyle = ToolStripGripStyle.Hidden;
            this.tsSch.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.btnAdd,
            this.toolStripSeparator3,
            this.btnRemove,
            this.toolStripSeparator7,
            this.btnRefresh,
            this.btnDBG});
            this.tsSch.Location = new Point(0, 183);
            this.tsSch.Name = "tsSch";
            this.tsSch.Size = new Size(811, 27);
            this.tsSch.TabIndex = 11;
            this.tsSch.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new Padding(10, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(80, 24);
            this.toolStripLabel1.Text = "Backup Times";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 27);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = FENROVO.Properties.Resources.img_new;
            this.btnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = Color.WhiteSmoke;
            this.btnAdd.Margin = new Padding(10, 1, 0, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(45, 24);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnSchAdd_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 27);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = FENROVO.Properties.Resources.img_delete;
            this.btnRemove.ImageScaling = ToolStripItemImageScaling.None;
            this.btnRemove.ImageTransparentColor = Color.WhiteSmoke;
            this.btnRemove.Margin = new Padding(10, 1, 0, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(69, 24);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 27);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = FENROVO.Properties.Resources.img_refresh;
            this.btnRefresh.ImageScaling = ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = Color.WhiteSmoke;
            this.btnRefresh.Margin = new Padding(10, 1, 0, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(65, 24);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnDBG.Image = ((Image)(resources.GetObject("btnDBG.Image")));
            this.btnDBG.ImageTransparentColor = Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new Size(32, 24);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new EventHandler(this.btnDBG_Click);
            // 
            // pnlSch
            // 
            this.pnlSch.Controls.Add(this.cbxAll);
            this.pnlSch.Controls.Add(this.dg);
            this.pnlSch.Dock = DockStyle.Fill;
            this.pnlSch.Location = new Point(0, 210);
            this.pnlSch.Margin = new Padding(0);
            this.pnlSch.Name = "pnlSch";
            this.pnlSch.Size = new Size(811, 196);
            this.pnlSch.TabIndex = 12;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new Point(3, 3);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new Size(15, 14);
            this.cbxAll.TabIndex = 13;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new EventHandler(this.cbxAll_Click);
            // 
            // dg
            // 
            this.dg.BackgroundColor = Color.White;
            this.dg.BorderStyle = BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = DockStyle.Fill;
            this.dg.Location = new Point(0, 0);
            this.dg.Margin = new Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new Size(811, 196);
            this.dg.TabIndex = 12;
            this.dg.CellClick += new DataGridViewCellEventHandler(this.dg_CellClick);
            this.dg.CellMouseEnter += new DataGridViewCellEventHandler(this.dg_CellMouseEnter);
            this.dg.CellMouseLeave += new DataGridViewCellEventHandler(this.dg_CellMouseLeave);
            // 
            // cbxAutoBackup
            // 
            this.cbxAutoBackup.AutoSize = true;
            this.cbxAutoBackup.BackColor = Color.LightSteelBlue;
            this.cbxAutoBackup.Dock = DockStyle.Fill;
            this.cbxAutoBackup.Location = new Point(0, 0);
            this.cbxAutoBackup.Margin = new Padding(0);
            this.cbxAutoBackup.Name = "cbxAutoBackup";
            this.cbxAutoBackup.Padding = new Padding(10, 0, 0, 0);
            this.cbxAutoBackup.Size = new Size(811, 27);
            this.cbxAutoBackup.TabIndex = 1;
            this.cbxAutoBackup.Text = "Scheduled Backup Enabled";
            this.cbxAutoBackup.UseVisualStyleBackColor = false;
            this.cbxAutoBackup.Click += new EventHandler(this.cbxAutoBackup_Click);
            // 
            // tlpSch1
            // 
            this.tlpSch1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpSch1.ColumnCount = 1;
            this.tlpSch1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpSch1.Controls.Add(this.cbxAutoBackup, 0, 0);
            this.tlpSch1.Controls.Add(this.tlpSch, 0, 1);
            this.tlpSch1.Location = new Point(0, 118);
            this.tlpSch1.Margin = new Padding(0);
            this.tlpSch1.Name = "tlpSch1";
            this.tlpSch1.RowCount = 2;
            this.tlpSch1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpSch1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpSch1.Size = new Size(811, 433);
            this.tlpSch1.TabIndex = 6;
            // 
            // btnDBGAuto
            // 
            this.btnDBGAuto.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnDBGAuto.Image = ((Image)(resources.GetObject("btnDBGAuto.Image")));
            this.btnDBGAuto.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDBGAuto.ImageTransparentColor = Color.Magenta;
            this.btnDBGAuto.Name = "btnDBGAuto";
            this.btnDBGAuto.Size = new Size(75, 27);
            this.btnDBGAuto.Text = "Debug Auto";
            this.btnDBGAuto.Click += new EventHandler(this.btnDBGAuto_Click);
            // 
            // ucAdminBackupRestore
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.tlpSch1);
            this.Controls.Add(this.pnlManual);
            this.Name = "ucAdminBackupRestore";
            this.Size = new Size(811, 551);
            this.Resize += new EventHandler(this.ucAdminBackupRestore_Resize);
            this.pnlManual.ResumeLayout(false);
            this.tlpBackup.ResumeLayout(false);
            this.tsManual.ResumeLayout(false);
            this.tsManual.PerformLayout();
            this.pnlShutdown.ResumeLayout(false);
            this.pnlShutdown.PerformLayout();
            this.pnlBackupDelete.ResumeLayout(false);
            this.pnlBackupDelete.PerformLayout();
            ((ISupportInitialize)(this.nudBackupRetainDays)).EndInit();
            this.pnlArchive.ResumeLayout(false);
            this.pnlArchive.PerformLayout();
            ((ISupportInitialize)(this.nudArchiveDays)).EndInit();
            this.tlpSch.ResumeLayout(false);
            this.tlpSch.PerformLayout();
            this.tsSch.ResumeLayout(false);
            this.tsSch.PerformLayout();
            this.pnlSch.ResumeLayout(false);
            this.pnlSch.PerformLayout();
            ((ISupportInitialize)(this.dg)).EndInit();
            this.tlpSch1.ResumeLayout(false);
            this.tlpSch1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
