/*
 * Two independent sections drive two export objects (cNetWebOpStatus in ws and cNetWebTestLog in
 * wl), each holding an enabled flag and a network folder that are saved as soon as they change.
 * The constructor only stores the shared g, db and p objects. _init must run before any handler,
 * because it creates ws and wl and loads the checkboxes from them; until then both fields are
 * null. A checkbox click validates the change, deletes exported .htm files when disabling, asks
 * for a folder when enabling, then saves and updates the section's enabled state. Reload, view,
 * access test, options and history actions reload the export object from saved settings before
 * use, except the status access test and status history, which use the current ws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENROVO.Properties;

namespace FENROVO
{
    /// <summary>
    /// Admin panel for the two web exports: operator status (ws) and the day's test log (wl). Each
    /// section saves its enabled flag and folder straight away.
    /// </summary>
    public class ucAdminWeb : UserControl
    {
        /// <summary>
        /// Used throughout for message boxes, file and folder checks, cursor changes and toolstrip
        /// setup.
        /// </summary>
        private cG g;
        /// <summary>
        /// Only isOps is read here; otherwise it is just passed on to the export objects and
        /// dialogs.
        /// </summary>
        private cDB db;
        private cPref p;

        /// <summary>
        /// Null until getWS or getWL first runs. Each reload replaces the instance, so unsaved
        /// changes on the old one are dropped.
        /// </summary>
        private cNetWebOpStatus ws;
        private cNetWebTestLog wl;
        /// <summary>
        /// Only the validation getters read and write these, and they reset them on every call.
        /// </summary>
        private string errWS = "";
        private string errWL = "";

        #region Declarations
        private Panel pnlTestLog;
        private Label label2;
        private Panel pnlOpStatus;
        private ToolStrip tsOpStatus;
        private Label label1;
        private CheckBox cbxOpStatus;
        private CheckBox cbxWebTestLog;
        private Label tbTestLogDir;
        private Label btnTestLogDir;
        private Label tbOpStatusDir;
        private Label btnOpStatusDir;
        private ToolStrip tsTestLog;
        private ToolStripButton btnHistLog;
        private ToolStripButton btnHistStatus;
        private TableLayoutPanel tlpWS;
        private TableLayoutPanel tlpWTL;
        private ToolStripDropDownButton btnManageWS;
        private ToolStripMenuItem btnRefreshWS;
        private ToolStripMenuItem btnViewWS;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem btnOptionsWS;
        private ToolStripMenuItem btnTestAccessWS;
        private ToolStripDropDownButton btnManageWL;
        private ToolStripMenuItem btnRefreshWL;
        private ToolStripMenuItem btnViewWL;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem btnOptionsWL;
        private ToolStripMenuItem btnTestAccessWL;
        private ToolStripButton btnDBG;
        private ToolStripButton btnDBG2;

        #endregion

        /// <summary>
        /// The ref parameters are only copied into fields. The test-log section stays disabled
        /// unless g.licServer is set.
        /// </summary>
        public ucAdminWeb(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            // Must run first, because the lines below use tsOpStatus, tsTestLog and tlpWTL, which
            // are null until it creates them.
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            this.Name = pName;
            g.tsInit(tsOpStatus);
            g.tsInit(tsTestLog);
            // Disabling the table also disables its checkbox, toolstrip and panel, so the admin
            // cannot enable the test-log export at all.
            tlpWTL.Enabled = g.licServer;
        }

        /// <summary>
        /// Reads g.appDebug when called; _init is the only caller shown.
        /// </summary>
        public void _debugVis()
        {
            btnDBG.Visible  = g.appDebug;
            btnDBG2.Visible = g.appDebug;
        }

        /// <summary>
        /// Setting Checked from code does not raise Click. So loading the saved state never
        /// triggers the delete prompt or a save.
        /// </summary>
        public void _init()
        {
            _debugVis();
            getWS();
            // ws must be loaded by getWS on the line above before its flag can be read here.
            cbxOpStatus.Checked = ws.proc.ena;
            // enaDisWS reads Checked, so it has to follow the assignment above it.
            enaDisWS();
            tbOpStatusDir.Text = ws.dirNet;
            getWL();
            
            cbxWebTestLog.Checked = wl.proc.ena;
            
            enaDisWL();
            tbTestLogDir.Text = wl.dirNet;
        }

        #region WebStatus

        /// <summary>
        /// Both loaders pass the same shared g, db and p, so a new instance reflects whatever was
        /// last saved.
        /// </summary>
        private void getWS() { ws = new cNetWebOpStatus(ref g, ref db, ref p); }

        private void getWL() { wl = new cNetWebTestLog(ref g, ref db, ref p); }

        /// <summary>
        /// Returns true when there are no .htm files, or when the admin answers No (files are left
        /// in place). Returns false at the first file that still exists after deletion; files
        /// before it are already gone.
        /// </summary>
        private bool filesDelete(string pDir)
        {
            string[] fs = g.dirGetFiles(pDir, "*.htm", cG.threadType.ui, this);
            if (fs.Length == 0) return true;
            // The count shown is the number of .htm files found, for example 3 files gives "remove
            // 3 files".
            if (g.mbyesno("Do you want to remove " + fs.Length.ToString() + " files from Network Location?\n\n" + pDir, "Confirm File Delete") == DialogResult.Yes)
            {
                foreach (string f in fs)
                {
                    g.FileDelete(f, cG.threadType.ui, this);
                    // Success is judged by testing whether the file still exists, not by any
                    // result from FileDelete.
                    if (g.FileExists(f))
                    {
                        g.mb("Unable to remove file:\n\n" + f, "Error");
                        return false;
                    }
                }
            }
            // Reached both after every file is removed and when the admin answers No.
            return true;
        }

        private void btnRefreshWS_Click(object sender, EventArgs e)
        {
            // A fresh instance reloads the saved settings, so changes made in the options dialog
            // are picked up before reloading.
            ws = new cNetWebOpStatus(ref g, ref db, ref p);
            g.cursorWait(this);
            // A missing or unreachable folder forces a new choice. Every exit must restore the
            // arrow cursor.
            if (ws.dirNet == "" || !g.dirExists(ws.dirNet))
            {
                if (!getDirStatus(ws.dirNet))
                {
                    g.mb("Web Pages not Reloaded", "Canceled");
                    g.cursorArrow(this);
                    return;
                }
            }
            // This runs only when dirNet names a folder that exists, or after a new folder was
            // picked and saved.
            ws.processManual();
            // Shows the history dialog for the current ws.pid straight after the manual run.
            procHistStatus();
            g.cursorArrow(this);
        }

        /// <summary>
        /// Checked already holds the new state when Click fires. Enabling is refused outright when
        /// db.isOps is false, and nothing is saved.
        /// </summary>
        private void cbxOpStatus_Click(object sender, EventArgs e)
        {
            if (cbxOpStatus.Checked)
            {
                // Checked is restored before returning, so no save or enaDisWS call is needed.
                if (!db.isOps) { cbxOpStatus.Checked = false; return; }
            }
            if (!cbxOpStatus.Checked)
            {
                // If file removal fails, the export stays enabled and unsaved. Disabling clears
                // the folder, so dirNet is saved as "".
                if (!filesDelete(ws.dirNet))
                {
                    cbxOpStatus.Checked = true;
                    return;
                }
                // The cleared textbox is what gets saved into dirNet below.
                tbOpStatusDir.Text = "";
            }
            else
            {
                if (!g.dirExists(ws.dirNet))
                {
                    // If the folder picker is cancelled or refused, the export is saved as
                    // disabled with no folder.
                    if (!getDirStatus(ws.dirNet)) { cbxOpStatus.Checked = false; tbOpStatusDir.Text = ""; }
                }
            }

            // getDirStatus may have replaced ws with a reloaded instance. These values go onto
            // whichever instance is current.
            ws.proc.ena = cbxOpStatus.Checked;
            // The textbox, not ws, is the source of the saved folder in this handler.
            ws.dirNet = tbOpStatusDir.Text;
            ws.save(true);

            enaDisWS();
        }

        /// <summary>
        /// Only the panel and the Manage Export drop-down follow the checkbox. The checkbox and the
        /// Process History button stay usable.
        /// </summary>
        private void enaDisWS()
        {
            bool bEnable = cbxOpStatus.Checked;
            pnlOpStatus.Enabled = bEnable;
            btnManageWS.Enabled = bEnable;
        }

        /// <summary>
        /// The return value is ignored, so cancelling the picker changes nothing here.
        /// </summary>
        private void btnOpStatusDir_Click(object sender, EventArgs e)
        {
            string dir = tbOpStatusDir.Text;
            getDirStatus(dir);
        }

        /// <summary>
        /// Returns true without saving when the same folder is picked again, compared after
        /// g.dirFix. A reserved folder returns false with no message. Any other choice is saved at
        /// once.
        /// </summary>
        private bool getDirStatus(string pDir)
        {
            string dir = pDir;
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = "Select Network Location";
            // Preselects the old folder only when it still exists; otherwise the dialog opens at
            // its default.
            if (g.dirExists(dir)) { fb.SelectedPath = dir; }
            if (fb.ShowDialog(this) != DialogResult.OK) { return false; }
            // The match is against the dirFix form of the pick, so pDir only matches when it is
            // already in that form.
            if (dir == g.dirFix(fb.SelectedPath)) { return true; }
            dir = g.dirFix(fb.SelectedPath);
            // This check comes before any change, so a refusal leaves the textbox, ws and the
            // saved settings untouched.
            if (g.isDirReserved(dir, cG.eiType.ws)) { return false; }
            tbOpStatusDir.Text = dir;
            // Reloading before the change means the save writes the stored settings plus the new
            // folder, not any other in-memory edits to ws.
            getWS();
            ws.dirNet = tbOpStatusDir.Text;
            ws.save(true);
            return true;
        }

        private void btnOptionsWS_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog is swallowed, so a failure here shows nothing.
            try { new dlgWebOpStatusOptions(ref g, ref db, ref p).ShowDialog(this); } catch { }
        }

        private void btnHistStatus_Click(object sender, EventArgs e) { procHistStatus(); }

        /// <summary>
        /// Uses the pid of whichever ws instance is current; any exception from the dialog is
        /// swallowed.
        /// </summary>
        private void procHistStatus()
        {
            try
            {
                new dlgProcessHistory(ref g, ref db, ref p, ws.pid).ShowDialog(this);
            }
            catch { }
        }

        private void btnTestAccessWS_Click(object sender, EventArgs e)
        {
            // This property check shows its own error box. The write test runs only on a folder
            // that exists.
            if (!areParmsOKWS) return;
            // An empty string means the write, modify and delete test passed.
            string errWrite = g.FileReadWriteModifyTest(ws.dirNet);
            if (errWrite != "") g.mb("File write, modify, delete test failed\n\n" + errWrite, "Error");
            else g.mb("File write, modify, delete test passed\n\n" + ws.dirNet, "Test Passed");
        }

        /// <summary>
        /// Has a side effect: it rebuilds errWS and shows a message box when invalid. Unlike
        /// areParmsOKWL, it checks the current ws without reloading it.
        /// </summary>
        private bool areParmsOKWS
        {
            get
            {
                // Reset on each call so errors from an earlier check do not carry over.
                errWS = "";

                // An empty folder and a missing folder each add one line, so at most one error
                // line is ever produced.
                if (ws.dirNet == "")
                {
                    errWS += "No Web Status Location Selected\r\n";
                }
                else
                {
                    if (!g.dirExists(ws.dirNet)) 
                    {
                        errWS += "Unable to access folder: " + ws.dirNet + g.crlf;
                    }
                }

                if (errWS != "") { g.mb("Invalid Web Export Values:\n\n" + errWS, "Error"); }

                // True only when neither check added a line.
                return errWS == "";
            }
        }

        private void btnViewWS_Click(object sender, EventArgs e) 
        {
            // Reloading makes the page open from the saved folder rather than from any unsaved
            // value on ws.
            getWS();
            // The file name is appended directly, so this relies on dirNet already ending in a
            // separator.
            g.openURL(ws.dirNet + "index.htm");
        }

        #endregion

        #region WebTestLog

        /// <summary>
        /// Reloads wl from saved settings before checking, then shows a message box when invalid.
        /// </summary>
        private bool areParmsOKWL
        {
            get
            {
                // Because of this reload, callers always validate the saved folder, not the
                // in-memory wl.
                getWL();
                errWL = "";

                if (wl.dirNet == "")
                {
                    errWL += "No Web Status Location Selected\r\n";
                }
                else
                {
                    if (!g.dirExists(wl.dirNet)) 
                    {
                        errWL += "Unable to access folder: " + wl.dirNet + g.crlf;
                    }
                }

                if (errWL != "") { g.mb("Invalid Web Export Values:\n\n" + errWL, "Error"); }

                return errWL == "";
            }
        }

        private void btnTestAccessWL_Click(object sender, EventArgs e)
        {
            getWL();
            if (!areParmsOKWL) return;
            // Runs only after areParmsOKWL has confirmed that the saved folder exists.
            string errWrite = g.FileReadWriteModifyTest(wl.dirNet);
            if (errWrite != "") g.mb("File write, modify, delete test failed\n\n" + errWrite, "Error");
            else g.mb("File write, modify, delete test passed\n\n" + wl.dirNet, "Test Passed");
        }

        private void btnOptionsWL_Click(object sender, EventArgs e)
        {
            getWL();
            try { new dlgWebTestLogOptions(ref g, ref db, ref p).ShowDialog(this); } catch { }
        }

        private void btnViewWL_Click(object sender, EventArgs e) 
        {
            // Uses the saved folder, and, as in the status section, appends index.htm directly.
            getWL();
            g.openURL(wl.dirNet + "index.htm");
        }

        private void btnRefreshWL_Click(object sender, EventArgs e)
        {
            // A fresh instance picks up changes saved from the options dialog.
            getWL();
            g.cursorWait(this);
            if (wl.dirNet == "" || !g.dirExists(wl.dirNet))
            {
                // Cursor is restored before the message box here, but after it in the status
                // section.
                if (!getDirLog(wl.dirNet)) 
                {
                    g.cursorArrow(this);
                    g.mb("Web Pages not Reloaded", "Canceled");
                    return;
                }
            }
            // Runs only when the folder exists or a new one was just chosen and saved.
            wl.processManual();
            // Opens history for the current wl.pid once the manual run returns.
            procHistLog();
            g.cursorArrow(this);
        }

        private void cbxWebTestLog_Click(object sender, EventArgs e)
        {
            if (cbxWebTestLog.Checked)
            {
                // As in the status section, enabling is refused when db.isOps is false and nothing
                // is saved.
                if (!db.isOps) { cbxWebTestLog.Checked = false; return; }
            }
            if (!cbxWebTestLog.Checked)
            {
                // Same rules as the status checkbox: a failed delete keeps the export enabled, and
                // disabling clears the folder.
                if (!filesDelete(wl.dirNet))
                {
                    cbxWebTestLog.Checked = true;
                    return;
                }
                tbTestLogDir.Text = "";
            }
            else
            {
                if (!g.dirExists(wl.dirNet))
                {
                    // On cancel or a reserved folder, the export is saved as disabled with no
                    // folder.
                    if (!getDirLog(wl.dirNet)) 
                    { 
                        cbxWebTestLog.Checked = false; 
                        tbTestLogDir.Text = ""; 
                    }
                }
            }

            // getDirLog may have replaced wl, so these values go onto the reloaded instance.
            wl.proc.ena = cbxWebTestLog.Checked;
            wl.dirNet = tbTestLogDir.Text;
            wl.save(true);

            enaDisWL();
        }

        /// <summary>
        /// Mirrors enaDisWS: the checkbox and the history button stay usable.
        /// </summary>
        private void enaDisWL()
        {
            bool bEnable = cbxWebTestLog.Checked;
            pnlTestLog.Enabled = bEnable;
            btnManageWL.Enabled = bEnable;
        }

        /// <summary>
        /// Also wired to the path label, so clicking the displayed path opens the picker too.
        /// </summary>
        private void btnTestLogDir_Click(object sender, EventArgs e)
        {
            string dir = tbTestLogDir.Text;
            getDirLog(dir);
        }

        /// <summary>
        /// Same flow as getDirStatus but checks reservation for the test-log type. Both the field
        /// and the textbox end up holding the fixed path.
        /// </summary>
        private bool getDirLog(string pDir)
        {
            string dir = pDir;
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = "Select Network Location";
            if (g.dirExists(dir)) { fb.SelectedPath = dir; }
            if (fb.ShowDialog(this) != DialogResult.OK) { return false; }
            if (dir == g.dirFix(fb.SelectedPath)) { return true; }
            dir = g.dirFix(fb.SelectedPath);
            // Reservation is checked against the test-log type, unlike getDirStatus, which uses
            // the status type.
            if (g.isDirReserved(dir, cG.eiType.wl)) { return false; }
            tbTestLogDir.Text = dir;
            getWL();
            // dir is the same fixed value just shown in the textbox.
            wl.dirNet = dir;
            wl.save(true);
            return true;
        }

        private void btnHistLog_Click(object sender, EventArgs e) { procHistLog(); }

        /// <summary>
        /// Shows history for the pid of the last loaded wl.
        /// </summary>
        private void procHistLog()
        {
            try
            {
                // Uses wl.pid from the last loaded instance; exceptions are swallowed.
                new dlgProcessHistory(ref g, ref db, ref p, wl.pid).ShowDialog(this);
            }
            catch { }
        }

        //make test page
        private void btnDBG_Click(object sender, EventArgs e) 
        {
            // These buttons are visible only when g.appDebug is set. They call process(), not the
            // processManual() used by the reload buttons.
            cNetWebOpStatus web = new cNetWebOpStatus(ref g, ref db, ref p);
            // Uses a local instance, so the ws field and the displayed state are unchanged.
            web.process();
        }

        private void btnDBG2_Click(object sender, EventArgs e)
        {
            // Same as btnDBG_Click, for the test-log export.
            cNetWebTestLog web = new cNetWebTestLog(ref g, ref db, ref p);
            web.process();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Stays null unless components are added to it; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container's components when disposing, then defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two matching three-row tables: a 30-pixel checkbox row, a 30-pixel toolstrip row
        /// and a panel filling the rest. The status table sits at the top and the test-log table at
        /// y=165. In each section, both the "Network Location" label and the path label are wired
        /// to the same folder-picker handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAdminWeb));
            this.pnlTestLog = new System.Windows.Forms.Panel();
            this.tbTestLogDir = new System.Windows.Forms.Label();
            this.btnTestLogDir = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tsTestLog = new System.Windows.Forms.ToolStrip();
            this.btnManageWL = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnRefreshWL = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewWL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOptionsWL = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTestAccessWL = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHistLog = new System.Windows.Forms.ToolStripButton();
            this.pnlOpStatus = new System.Windows.Forms.Panel();
            this.tbOpStatusDir = new System.Windows.Forms.Label();
            this.btnOpStatusDir = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tsOpStatus = new System.Windows.Forms.ToolStrip();
            this.btnManageWS = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnRefreshWS = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewWS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOptionsWS = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTestAccessWS = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHistStatus = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.cbxOpStatus = new System.Windows.Forms.CheckBox();
            this.cbxWebTestLog = new System.Windows.Forms.CheckBox();
            this.tlpWS = new System.Windows.Forms.TableLayoutPanel();
            this.tlpWTL = new System.Windows.Forms.TableLayoutPanel();
            this.btnDBG2 = new System.Windows.Forms.ToolStripButton();
            this.pnlTestLog.SuspendLayout();
            this.tsTestLog.SuspendLayout();
            this.pnlOpStatus.SuspendLayout();
            this.tsOpStatus.SuspendLayout();
            this.tlpWS.SuspendLayout();
            this.tlpWTL.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTestLog
            // 
            this.pnlTestLog.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTestLog.Controls.Add(this.tbTestLogDir);
            this.pnlTestLog.Controls.Add(this.btnTestLogDir);
            this.pnlTestLog.Controls.Add(this.label2);
            this.pnlTestLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTestLog.Location = new System.Drawing.Point(0, 60);
            this.pnlTestLog.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTestLog.Name = "pnlTestLog";
            this.pnlTestLog.Size = new System.Drawing.Size(626, 90);
            this.pnlTestLog.TabIndex = 1;
            // 
            // tbTestLogDir
            // 
            this.tbTestLogDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTestLogDir.BackColor = System.Drawing.Color.White;
            this.tbTestLogDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTestLogDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbTestLogDir.Location = new System.Drawing.Point(15, 54);
            this.tbTestLogDir.Name = "tbTestLogDir";
            this.tbTestLogDir.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbTestLogDir.Size = new System.Drawing.Size(569, 23);
            this.tbTestLogDir.TabIndex = 21;
            this.tbTestLogDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbTestLogDir.Click += new System.EventHandler(this.btnTestLogDir_Click);
            // 
            // btnTestLogDir
            // 
            this.btnTestLogDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTestLogDir.Image = global::FENROVO.Properties.Resources.img_fileOpen;
            this.btnTestLogDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTestLogDir.Location = new System.Drawing.Point(15, 35);
            this.btnTestLogDir.Name = "btnTestLogDir";
            this.btnTestLogDir.Size = new System.Drawing.Size(240, 13);
            this.btnTestLogDir.TabIndex = 20;
            this.btnTestLogDir.Text = "      Network Location";
            this.btnTestLogDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTestLogDir.Click += new System.EventHandler(this.btnTestLogDir_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(470, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Web Test Log Monitor is a web page showing a sequential list of all ESD Tests for" +
    " the current day.";
            // 
            // tsTestLog
            // 
            this.tsTestLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsTestLog.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsTestLog.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTestLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnManageWL,
            this.btnHistLog,
            this.btnDBG2});
            this.tsTestLog.Location = new System.Drawing.Point(0, 30);
            this.tsTestLog.Name = "tsTestLog";
            this.tsTestLog.Size = new System.Drawing.Size(626, 30);
            this.tsTestLog.TabIndex = 3;
            this.tsTestLog.Text = "toolStrip1";
            // 
            // btnManageWL
            // 
            this.btnManageWL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefreshWL,
            this.btnViewWL,
            this.toolStripSeparator1,
            this.btnOptionsWL,
            this.btnTestAccessWL});
            this.btnManageWL.Image = global::FENROVO.Properties.Resources.img_gear;
            this.btnManageWL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnManageWL.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnManageWL.Name = "btnManageWL";
            this.btnManageWL.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnManageWL.Size = new System.Drawing.Size(138, 27);
            this.btnManageWL.Text = "Manage Export";
            // 
            // btnRefreshWL
            // 
            this.btnRefreshWL.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnRefreshWL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefreshWL.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefreshWL.Name = "btnRefreshWL";
            this.btnRefreshWL.Size = new System.Drawing.Size(198, 22);
            this.btnRefreshWL.Text = "Reload Web Pages";
            this.btnRefreshWL.Click += new System.EventHandler(this.btnRefreshWL_Click);
            // 
            // btnViewWL
            // 
            this.btnViewWL.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnViewWL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnViewWL.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnViewWL.Name = "btnViewWL";
            this.btnViewWL.Size = new System.Drawing.Size(198, 22);
            this.btnViewWL.Text = "View Web Pages";
            this.btnViewWL.Click += new System.EventHandler(this.btnViewWL_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // btnOptionsWL
            // 
            this.btnOptionsWL.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnOptionsWL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOptionsWL.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnOptionsWL.Name = "btnOptionsWL";
            this.btnOptionsWL.Size = new System.Drawing.Size(198, 22);
            this.btnOptionsWL.Text = "Manage Web Options";
            this.btnOptionsWL.Click += new System.EventHandler(this.btnOptionsWL_Click);
            // 
            // btnTestAccessWL
            // 
            this.btnTestAccessWL.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnTestAccessWL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnTestAccessWL.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnTestAccessWL.Name = "btnTestAccessWL";
            this.btnTestAccessWL.Size = new System.Drawing.Size(198, 22);
            this.btnTestAccessWL.Text = "Test Web Folder Access";
            this.btnTestAccessWL.Click += new System.EventHandler(this.btnTestAccessWL_Click);
            // 
            // btnHistLog
            // 
            this.btnHistLog.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnHistLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHistLog.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHistLog.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnHistLog.Name = "btnHistLog";
            this.btnHistLog.Size = new System.Drawing.Size(110, 27);
            this.btnHistLog.Text = "Process History";
            this.btnHistLog.Click += new System.EventHandler(this.btnHistLog_Click);
            // 
            // pnlOpStatus
            // 
            this.pnlOpStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlOpStatus.Controls.Add(this.tbOpStatusDir);
            this.pnlOpStatus.Controls.Add(this.btnOpStatusDir);
            this.pnlOpStatus.Controls.Add(this.label1);
            this.pnlOpStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOpStatus.Location = new System.Drawing.Point(0, 60);
            this.pnlOpStatus.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOpStatus.Name = "pnlOpStatus";
            this.pnlOpStatus.Size = new System.Drawing.Size(626, 90);
            this.pnlOpStatus.TabIndex = 2;
            // 
            // tbOpStatusDir
            // 
            this.tbOpStatusDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOpStatusDir.BackColor = System.Drawing.Color.White;
            this.tbOpStatusDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOpStatusDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbOpStatusDir.Location = new System.Drawing.Point(15, 54);
            this.tbOpStatusDir.Name = "tbOpStatusDir";
            this.tbOpStatusDir.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbOpStatusDir.Size = new System.Drawing.Size(569, 23);
            this.tbOpStatusDir.TabIndex = 21;
            this.tbOpStatusDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbOpStatusDir.Click += new System.EventHandler(this.btnOpStatusDir_Click);
            // 
            // btnOpStatusDir
            // 
            this.btnOpStatusDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpStatusDir.Image = global::FENROVO.Properties.Resources.img_fileOpen;
            this.btnOpStatusDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpStatusDir.Location = new System.Drawing.Point(15, 35);
            this.btnOpStatusDir.Name = "btnOpStatusDir";
            this.btnOpStatusDir.Size = new System.Drawing.Size(240, 13);
            this.btnOpStatusDir.TabIndex = 20;
            this.btnOpStatusDir.Text = "      Network Location";
            this.btnOpStatusDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpStatusDir.Click += new System.EventHandler(this.btnOpStatusDir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(406, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Web Status Monitor is a set of web pages showing the current status of all operat" +
    "ors.";
            // 
            // tsOpStatus
            // 
            this.tsOpStatus.AutoSize = false;
            this.tsOpStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsOpStatus.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsOpStatus.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOpStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnManageWS,
            this.btnHistStatus,
            this.btnDBG});
            this.tsOpStatus.Location = new System.Drawing.Point(0, 30);
            this.tsOpStatus.Name = "tsOpStatus";
            this.tsOpStatus.Size = new System.Drawing.Size(626, 30);
            this.tsOpStatus.TabIndex = 3;
            this.tsOpStatus.Text = "toolStrip1";
            // 
            // btnManageWS
            // 
            this.btnManageWS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefreshWS,
            this.btnViewWS,
            this.toolStripSeparator4,
            this.btnOptionsWS,
            this.btnTestAccessWS});
            this.btnManageWS.Image = global::FENROVO.Properties.Resources.img_gear;
            this.btnManageWS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnManageWS.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnManageWS.Name = "btnManageWS";
            this.btnManageWS.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnManageWS.Size = new System.Drawing.Size(138, 27);
            this.btnManageWS.Text = "Manage Export";
            // 
            // btnRefreshWS
            // 
            this.btnRefreshWS.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnRefreshWS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefreshWS.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefreshWS.Name = "btnRefreshWS";
            this.btnRefreshWS.Size = new System.Drawing.Size(198, 22);
            this.btnRefreshWS.Text = "Reload Web Pages";
            this.btnRefreshWS.Click += new System.EventHandler(this.btnRefreshWS_Click);
            // 
            // btnViewWS
            // 
            this.btnViewWS.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnViewWS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnViewWS.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnViewWS.Name = "btnViewWS";
            this.btnViewWS.Size = new System.Drawing.Size(198, 22);
            this.btnViewWS.Text = "View Web Pages";
            this.btnViewWS.Click += new System.EventHandler(this.btnViewWS_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(195, 6);
            // 
            // btnOptionsWS
            // 
            this.btnOptionsWS.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnOptionsWS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOptionsWS.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnOptionsWS.Name = "btnOptionsWS";
            this.btnOptionsWS.Size = new System.Drawing.Size(198, 22);
            this.btnOptionsWS.Text = "Manage Web Options";
            this.btnOptionsWS.Click += new System.EventHandler(this.btnOptionsWS_Click);
            // 
            // btnTestAccessWS
            // 
            this.btnTestAccessWS.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnTestAccessWS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnTestAccessWS.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnTestAccessWS.Name = "btnTestAccessWS";
            this.btnTestAccessWS.Size = new System.Drawing.Size(198, 22);
            this.btnTestAccessWS.Text = "Test Web Folder Access";
            this.btnTestAccessWS.Click += new System.EventHandler(this.btnTestAccessWS_Click);
            // 
            // btnHistStatus
            // 
            this.btnHistStatus.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnHistStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHistStatus.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHistStatus.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnHistStatus.Name = "btnHistStatus";
            this.btnHistStatus.Size = new System.Drawing.Size(110, 27);
            this.btnHistStatus.Text = "Process History";
            this.btnHistStatus.Click += new System.EventHandler(this.btnHistStatus_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG.Image")));
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 27);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // cbxOpStatus
            // 
            this.cbxOpStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxOpStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxOpStatus.Location = new System.Drawing.Point(0, 0);
            this.cbxOpStatus.Margin = new System.Windows.Forms.Padding(0);
            this.cbxOpStatus.Name = "cbxOpStatus";
            this.cbxOpStatus.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxOpStatus.Size = new System.Drawing.Size(626, 30);
            this.cbxOpStatus.TabIndex = 1;
            this.cbxOpStatus.Text = "Enable Web Status Monitor";
            this.cbxOpStatus.UseVisualStyleBackColor = false;
            this.cbxOpStatus.Click += new System.EventHandler(this.cbxOpStatus_Click);
            // 
            // cbxWebTestLog
            // 
            this.cbxWebTestLog.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxWebTestLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxWebTestLog.Location = new System.Drawing.Point(0, 0);
            this.cbxWebTestLog.Margin = new System.Windows.Forms.Padding(0);
            this.cbxWebTestLog.Name = "cbxWebTestLog";
            this.cbxWebTestLog.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxWebTestLog.Size = new System.Drawing.Size(626, 30);
            this.cbxWebTestLog.TabIndex = 1;
            this.cbxWebTestLog.Text = "Enable Web Test Log Monitor";
            this.cbxWebTestLog.UseVisualStyleBackColor = false;
            this.cbxWebTestLog.Click += new System.EventHandler(this.cbxWebTestLog_Click);
            // 
            // tlpWS
            // 
            this.tlpWS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpWS.ColumnCount = 1;
            this.tlpWS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpWS.Controls.Add(this.pnlOpStatus, 0, 2);
            this.tlpWS.Controls.Add(this.cbxOpStatus, 0, 0);
            this.tlpWS.Controls.Add(this.tsOpStatus, 0, 1);
            this.tlpWS.Location = new System.Drawing.Point(0, 0);
            this.tlpWS.Margin = new System.Windows.Forms.Padding(0);
            this.tlpWS.Name = "tlpWS";
            this.tlpWS.RowCount = 3;
            this.tlpWS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpWS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpWS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWS.Size = new System.Drawing.Size(626, 150);
            this.tlpWS.TabIndex = 4;
            // 
            // tlpWTL
            // 
            this.tlpWTL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpWTL.ColumnCount = 1;
            this.tlpWTL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWTL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpWTL.Controls.Add(this.pnlTestLog, 0, 2);
            this.tlpWTL.Controls.Add(this.cbxWebTestLog, 0, 0);
            this.tlpWTL.Controls.Add(this.tsTestLog, 0, 1);
            this.tlpWTL.Location = new System.Drawing.Point(0, 165);
            this.tlpWTL.Margin = new System.Windows.Forms.Padding(0);
            this.tlpWTL.Name = "tlpWTL";
            this.tlpWTL.RowCount = 3;
            this.tlpWTL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpWTL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpWTL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWTL.Size = new System.Drawing.Size(626, 150);
            this.tlpWTL.TabIndex = 4;
            // 
            // btnDBG2
            // 
            this.btnDBG2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG2.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG2.Image")));
            this.btnDBG2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG2.Name = "btnDBG2";
            this.btnDBG2.Size = new System.Drawing.Size(32, 27);
            this.btnDBG2.Text = "dbg";
            this.btnDBG2.Click += new System.EventHandler(this.btnDBG2_Click);
            // 
            // ucAdminWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlpWTL);
            this.Controls.Add(this.tlpWS);
            this.Name = "ucAdminWeb";
            this.Size = new System.Drawing.Size(626, 355);
            this.pnlTestLog.ResumeLayout(false);
            this.pnlTestLog.PerformLayout();
            this.tsTestLog.ResumeLayout(false);
            this.tsTestLog.PerformLayout();
            this.pnlOpStatus.ResumeLayout(false);
            this.pnlOpStatus.PerformLayout();
            this.tsOpStatus.ResumeLayout(false);
            this.tsOpStatus.PerformLayout();
            this.tlpWS.ResumeLayout(false);
            this.tlpWTL.ResumeLayout(false);
            this.tlpWTL.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
