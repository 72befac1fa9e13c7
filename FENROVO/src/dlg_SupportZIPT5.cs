/*
 * Gathers a chosen TEAM5 database backup and the TEAM5 log files into a "zip" subfolder of a
 * user-chosen backup location, compresses that folder into one support archive, then deletes the
 * folder. The constructor first asks the user to confirm TEAM5 is shut down, and Shown restores
 * the last location from the "T5DirBU" preference. The Create button then runs fixed steps in
 * order on the UI thread, each recording its name and then "OK" or an error through status into
 * the dt table shown in the grid. Any failing step before cleanup shows a message box and ends the
 * run. The fields dir, zipdir and zipFile carry paths between the steps and the Open button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.IO.Compression;

namespace FENROVO
{
    public class dlg_SupportZIPT5 : Form
    {
        private cG g;
        private cGDlg gd;
        private cPref p;

        private TableLayoutPanel tlp;
        private ToolStrip ts;
        private ToolStripButton btnCreateZIPFile;
        private ToolStripButton btnOpen;
        private ToolStripButton btnClose;
        private ToolStripSeparator sep;
        private ToolStripButton btnCopy;
        private Panel panel1;
        private PictureBox btnBULocation;
        private Label label2;
        private Label lBULoc;
        private DataGridView dg;

        /// <summary>
        /// Progress rows keyed by item name (pref) with their status text (val); Shown hands this
        /// table to the grid setup, and status adds or updates its rows.
        /// </summary>
        private DataSet.prefvalDataTable dt = new DataSet.prefvalDataTable();
        private DataSet.prefvalDataTable dte = new DataSet.prefvalDataTable();
        private List<string> errors = new List<string>();

        /// <summary>
        /// Each step sets itm before its first status call, so the later "OK" or error text updates
        /// that same row instead of adding a new one.
        /// </summary>
        string itm = "";
        string dir = "";
        string err = "";
        /// <summary>
        /// Both are set during a Create run; zipdir is the staging folder and zipFile the archive
        /// path.
        /// </summary>
        string zipdir = "";
        string zipFile = "";

        private System.ComponentModel.IContainer components = null;

        public dlg_SupportZIPT5(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            // gd is built from g by reference, so it must come after g is assigned.
            gd = new cGDlg(ref g);
            p = pP;
            // Answering No closes the dialog with Cancel, so the caller sees it as cancelled.
            bool yes = g.mbyesno("Make sure TEAM5 is not running before starting backup.\n\nIs TEAM5 Shutdown?", "Confirn TEAN5 Shutdown") == DialogResult.Yes;
            // The handler is attached to Load because the form is not yet shown while the
            // constructor runs, so the close takes effect as soon as it loads.
            if (!yes) { Load += (s, e) => { DialogResult = DialogResult.Cancel; Close(); }; };
        }

        private void dlg_SupportZIPT5_Shown(object sender, EventArgs e)
        {
            // Pulls the window down to Y=10 if centering on the parent put its top edge above the
            // screen.
            if (Location.Y < 1)
            {
                Location = new System.Drawing.Point(Location.X, 10);
            }
            // Grid setup waits for Shown; after dgFormat receives dt, the pref and val columns are
            // relabelled Item and Status.
            g.tsInit(ts);
            g.dgFormat(dg, ref dt, false);
            g.dgColHeaderText(dg, "pref", "Item");
            g.dgColHeaderText(dg, "val", "Status");
            g.formSetFixed(this);
            // The saved "T5DirBU" preference wins over the label's placeholder, but it is only
            // shown if the folder still exists.
            dir = p.get("T5DirBU", lBULoc.Text);
            if (g.dirExists(dir))
            {
                lBULoc.Text = dir;
            }

        }

        /// <summary>
        /// Adds or updates one progress row per item name. A repeated item overwrites its own
        /// status, then the grid scrolls to the last row.
        /// </summary>
        private void status(string pItem, string pValue)
        {
            bool found = false;
            if (dt.Rows.Count > 0)
            {
                foreach (DataSet.prefvalRow r in dt.Rows)
                {
                    // The first match wins. Names stay unique because a row is only added when no
                    // match exists. For example, status("Copy log files", "") adds a row, and a
                    // later status("Copy log files", "OK") changes that row in place.
                    if (r.pref == pItem) { found = true; r.val = pValue; break; }
                }
            }
            if (!found) { dt.AddprefvalRow(pItem, pValue); }
            // Scrolls to the last row even when an earlier row was the one updated.
            dg.FirstDisplayedCell = dg.Rows[dg.RowCount - 1].Cells[0];
            dg.Update();
            // Steps run on the UI thread, so this lets the grid repaint between them.
            Application.DoEvents();
        }

        private void btnBULocation_Click(object sender, EventArgs e)
        {
            // A cancelled picker leaves the label and dir unchanged.
            if (!getBUDir()) { return; }
            lBULoc.Text = dir;
        }

        /// <summary>
        /// Returns true only when the user confirms a folder. The label, dir and the "T5DirBU"
        /// preference then all take that folder, so Shown offers it next time.
        /// </summary>
        private bool getBUDir()
        {
            string lastbuloc = lBULoc.Text;
            // Falls back to C:\ when the last location is gone.
            if (!g.dirExists(lastbuloc)) { lastbuloc = @"C:\"; }
            if (g.dirGet(lastbuloc, "Select Backup Location", this) != DialogResult.OK) { return false; }
            lBULoc.Text = g.dirGetDir;
            dir = g.dirGetDir;
            p.set("T5DirBU", dir);
            return true;
        }

        private void btnCreateZIPFile_Click(object sender, EventArgs e)
        {
            // Always asks for the folder again, even if one was chosen earlier.
            itm = "Select backup location"; status(itm, ""); if (!getBUDir()) { g.mb("Invalid backup location.", "Error"); return; }
            status(itm, "OK");
            // With company name X this gives dir + "X_TEAM5_support.zip", written beside the zip
            // folder rather than inside it.
            zipFile = dir + g.fileSafeName(p.get(cPref.gps.companyname)) + "_TEAM5_support.zip";

            if (g.FileExists(zipFile))
            {
                // Declining the replacement ends the run quietly.
                if (g.mbyesno("Do you want to replace the existing zip file?", "Replace ZIP File") != DialogResult.Yes) { return; }
                if (!g.FileDelete(zipFile, cG.threadType.ui, "")) { g.mb("Unable to delete " + zipFile,"Error"); return; }
            }

            // get display of last locaton

            itm = "Get last TEAM backup location"; status(itm, "");
            cRegistry reg = new cRegistry(ref g);
            // Reads bu_dir from the WOW6432Node key and falls back to C:\ if that folder is
            // missing.
            string team5BULoc = reg.get(@"SOFTWARE\WOW6432Node\TEAM5", "bu_dir");
            if (!g.dirExists(team5BULoc)) { team5BULoc = @"C:\"; }
            status(itm, "OK");

            // get backup file to zip
            itm = "Get last TEAM backup file"; status(itm, "");
            // The picker starts in the TEAM5 backup folder and filters for .bak files. Any result
            // that is not an existing file ends the run with an error row.
            string fileToZip = g.FileOpenDialog(team5BULoc, "Select Last TEAM5 Backup", cG.pFileFilters.bak, this);
            if (!g.FileExists(fileToZip)) { err = "Invalid backup file\n\n" + fileToZip; status(itm, err); g.mb(err, "Error"); return; }
            status(itm, "OK");

            // create copy folder

            itm = "Creating zip folder"; status(itm, "");
            // Built from the label, which getBUDir has just set to the same folder as dir.
            zipdir = g.dirFix(lBULoc.Text) + "zip\\";
            // An existing zip folder is reused, so files already in it also go into the archive.
            if (!g.dirExists(zipdir)) { if (!g.dirCreate(zipdir)) { err = "Unable to create zip folder\n\n" + zipdir + "\n\n" + g.err; status(itm, err); g.mb(err, "Error"); return; } }
            status(itm, "OK");

            // copy file

            itm = "Copy backup file"; status(itm, "");
            // The 12-digit timestamp prefix keeps repeated copies from clashing.
            string newname = zipdir + g.dtNow.ToString("yyMMddHHmmss") + "T6-T5.database.bak";
            g.FileCopy(fileToZip, newname, cG.threadType.ui, "btnCreateZIPFile_Click");
            // Success is judged by the copy existing, not by FileCopy's return value.
            if (!g.FileExists(newname)) { err = "Unable to copy file\n\n" + newname + "\n\n" + g.err; status(itm, err); g.mb(err, "Error"); return; }
            status(itm, "OK");

            // copy log files

            itm = "Copy log files"; status(itm, "");

            // Only *.log files returned from the fixed TEAM5 LOG folder are copied. If none come
            // back, the step still reports OK.
            foreach (string srcFilename in g.dirGetFiles(@"C:\Program Files\TEAM5\LOG\", "*.log", cG.threadType.ui, ""))
            {
                // Keeps only the file name, so all logs land flat in zipdir.
                newname = zipdir + srcFilename.Replace(g.dirFromFileName(srcFilename), "");
                // The first failed log copy stops the run and leaves zipdir in place.
                if (!g.FileCopy(srcFilename, newname, cG.threadType.ui, "btnCreateZIPFile_Click")) { err = "Unable to copy file\n\n" + newname + "\n\n" + g.err; status(itm, err); g.mb(err, "Error"); return; }
            }
            status(itm, "OK");

            // create zipfile

            itm = "Create zip file"; status(itm, "");
            try
            {
                // includeBaseDirectory puts every entry under a "zip" folder inside the archive.
                ZipFile.CreateFromDirectory(zipdir, zipFile, CompressionLevel.Optimal, true);
            }
            catch (Exception ex) { err = "Unable to create zip file\n\n" + zipFile + "\n\n" + ex.Message; status(itm, err); g.mb(err, "Error"); return; }
            status(itm, "OK");

            // delete temp folder

            itm = "Delete temporary folder"; status(itm, "");
            // Removing zipdir after the archive is written keeps these staged copies out of a
            // later run, since an existing zip folder is reused.
            g.dirDelete(zipdir, true, cG.threadType.ui, "btnCreateZIPFile_Click");
            // By now the archive exists, so a failed cleanup is reported without stopping.
            if (g.dirExists(zipdir)) { err = "Unable to " + itm + "\n\n" + g.err; status(itm, err); g.mb(err, "Error"); } else { status(itm, "OK"); }

            // Open and Copy appear only once an archive has been created.
            btnOpen.Visible = true;
            btnCopy.Visible = true;
            // The last row holds the archive path, so Copy Log copies it along with every step's
            // status.
            status("Created zip file", zipFile);
            g.mb("Created zip file\n\n" + zipFile, "Process Complete");
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Opens dir, the chosen backup folder, because the staging folder has been deleted by
            // the time this button is visible.
            g.FileExplore(dir);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns OK, unlike the Cancel result the constructor sets when the user says TEAM5
            // is still running.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dg);
        }

        private void dlg_SupportZIPT5_ResizeEnd(object sender, EventArgs e)
        {
            // Re-fits the grid once the user finishes resizing, not on every intermediate size.
            g.dgDockFillResize(dg);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out six rows by three columns: 10-pixel margins, a 60-pixel location panel, the
        /// progress grid taking the remaining height, and a 30-pixel tool strip spanning all three
        /// columns at the bottom. Open, Close, the separator and Copy start hidden. Both the folder
        /// icon and the location label open the folder picker.
        /// </summary>
        private void InitializeComponent()
        {
            tlp = new TableLayoutPanel();
            ts = new ToolStrip();
            btnCreateZIPFile = new ToolStripButton();
            btnOpen = new ToolStripButton();
            btnClose = new ToolStripButton();
            sep = new ToolStripSeparator();
            btnCopy = new ToolStripButton();
            panel1 = new Panel();
            btnBULocation = new PictureBox();
            label2 = new Label();
            lBULoc = new Label();
            dg = new DataGridView();
            tlp.SuspendLayout();
            ts.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnBULocation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            // 
            // tlp
            // 
            tlp.ColumnCount = 3;
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tlp.Controls.Add(ts, 0, 5);
            tlp.Controls.Add(panel1, 1, 1);
            tlp.Controls.Add(dg, 1, 3);
            tlp.Dock = DockStyle.Fill;
            tlp.Location = new Point(0, 0);
            tlp.Margin = new Padding(0);
            tlp.Name = "tlp";
            tlp.RowCount = 6;
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlp.Size = new Size(444, 426);
            tlp.TabIndex = 0;
            tlp.SetColumnSpan(ts, 3);
            // 
            // ts
            // 
            ts.Dock = DockStyle.Fill;
            ts.GripMargin = new Padding(0);
            ts.GripStyle = ToolStripGripStyle.Hidden;
            ts.Items.AddRange(new ToolStripItem[] { btnCreateZIPFile, btnOpen, btnClose, sep, btnCopy });
            ts.Location = new Point(0, 396);
            ts.Name = "ts";
            ts.Size = new Size(444, 30);
            ts.TabIndex = 0;
            ts.Text = "toolStrip1";
            // 
            // btnCreateZIPFile
            // 
            btnCreateZIPFile.Alignment = ToolStripItemAlignment.Right;
            btnCreateZIPFile.Image = Properties.Resources.img_zip;
            btnCreateZIPFile.ImageScaling = ToolStripItemImageScaling.None;
            btnCreateZIPFile.ImageTransparentColor = Color.WhiteSmoke;
            btnCreateZIPFile.Name = "btnCreateZIPFile";
            btnCreateZIPFile.Size = new Size(116, 27);
            btnCreateZIPFile.Text = "Create Backup";
            btnCreateZIPFile.Click += new EventHandler(btnCreateZIPFile_Click);
            // 
            // btnOpen
            // 
            btnOpen.Image = Properties.Resources.img_fileOpen;
            btnOpen.ImageScaling = ToolStripItemImageScaling.None;
            btnOpen.ImageTransparentColor = Color.WhiteSmoke;
            btnOpen.Name = "btnOpen";
            btnOpen.Padding = new Padding(15, 0, 0, 0);
            btnOpen.Size = new Size(138, 27);
            btnOpen.Text = "Open ZIP Location";
            btnOpen.Visible = false;
            btnOpen.Click += new EventHandler(btnOpen_Click);
            // 
            // btnClose
            // 
            btnClose.Alignment = ToolStripItemAlignment.Right;
            btnClose.Image = Properties.Resources.img_close;
            btnClose.ImageScaling = ToolStripItemImageScaling.None;
            btnClose.ImageTransparentColor = Color.WhiteSmoke;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(50, 27);
            btnClose.Text = "Close";
            btnClose.Visible = false;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // sep
            // 
            sep.Name = "sep";
            sep.Size = new Size(6, 30);
            sep.Visible = false;
            // 
            // btnCopy
            // 
            btnCopy.Image = Properties.Resources.img_copy;
            btnCopy.ImageScaling = ToolStripItemImageScaling.None;
            btnCopy.ImageTransparentColor = Color.WhiteSmoke;
            btnCopy.Name = "btnCopy";
            btnCopy.Padding = new Padding(0, 0, 10, 0);
            btnCopy.Size = new Size(84, 27);
            btnCopy.Text = "Copy Log";
            btnCopy.Visible = false;
            btnCopy.Click += new EventHandler(btnCopy_Click);
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(btnBULocation);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(lBULoc);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(10, 10);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(424, 60);
            panel1.TabIndex = 3;
            // 
            // btnBULocation
            // 
            btnBULocation.Cursor = Cursors.Hand;
            btnBULocation.Image = Properties.Resources.img_fileOpen;
            btnBULocation.Location = new Point(18, 35);
            btnBULocation.Margin = new Padding(0);
            btnBULocation.Name = "btnBULocation";
            btnBULocation.Size = new Size(14, 14);
            btnBULocation.TabIndex = 1;
            btnBULocation.TabStop = false;
            btnBULocation.Click += new EventHandler(btnBULocation_Click);
            // 
            // label2
            // 
            label2.BackColor = Color.LightSteelBlue;
            label2.Dock = DockStyle.Top;
            label2.Location = new Point(0, 0);
            label2.Name = "label2";
            label2.Padding = new Padding(15, 0, 0, 0);
            label2.Size = new Size(424, 25);
            label2.TabIndex = 0;
            label2.Text = "Backup Location";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lBULoc
            // 
            lBULoc.AutoSize = true;
            lBULoc.Cursor = Cursors.Hand;
            lBULoc.Location = new Point(42, 36);
            lBULoc.Name = "lBULoc";
            lBULoc.Size = new Size(150, 13);
            lBULoc.TabIndex = 0;
            lBULoc.Text = "No Backup Location Selected";
            lBULoc.Click += new EventHandler(btnBULocation_Click);
            // 
            // dg
            // 
            dg.BackgroundColor = Color.WhiteSmoke;
            dg.BorderStyle = BorderStyle.None;
            dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg.Dock = DockStyle.Fill;
            dg.Location = new Point(10, 75);
            dg.Margin = new Padding(0);
            dg.Name = "dg";
            dg.Size = new Size(424, 311);
            dg.TabIndex = 4;
            // 
            // dlg_SupportZIPT5
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(444, 426);
            Controls.Add(tlp);
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlg_SupportZIPT5";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Support Backup TEAM5";
            Shown += new EventHandler(dlg_SupportZIPT5_Shown);
            ResizeEnd += new EventHandler(dlg_SupportZIPT5_ResizeEnd);
            tlp.ResumeLayout(false);
            tlp.PerformLayout();
            ts.ResumeLayout(false);
            ts.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnBULocation).EndInit();
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }

    }
}
