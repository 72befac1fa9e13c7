/*
 * Edits and saves the settings for importing time clock punches from an outside database, and
 * starts the import actions from one panel. The constructor takes the shared g, db and p objects
 * and sets up the schedule control. getData then builds a new cNetImportTCDB, held in tid, and
 * copies its values into the labels and checkboxes. Each click handler opens a dialog, writes the
 * result into tid and updates its label. Menu actions check areParmsOK first, then open dialogs to
 * view, import, test or create the import table. The debug button refills the import table with
 * nine test rows and then shows it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;


namespace FENROVO
{
    /// <summary>
    /// Settings panel for importing time clock punches from an outside database. Every edit is
    /// saved at once through tid.save(true).
    /// </summary>
    public class ucNetImportTcDB : UserControl
    {
        #region Public debugVis

        /// <summary>
        /// Shows the debug button only when g.appDebug is set, and passes the same call on to the
        /// schedule control.
        /// </summary>
        public void _debugVis()
        {
            btnDBG.Visible = g.appDebug;
            ucSch._debugVis();
        }

        #endregion Public debugvis

        #region Private Variables

        cG g;
        cDB db;
        /// <summary>
        /// Set only by showEIData and btnDBG_Click, and each of them closes it before it returns.
        /// </summary>
        cDBIO dbio;
        cPref p;
        /// <summary>
        /// Stays null until the first getData. getTID replaces it with a new instance on each load
        /// and before the table, import and test actions.
        /// </summary>
        cNetImportTCDB tid;

        /// <summary>
        /// The guard that _init and _update share so the first load happens only once.
        /// </summary>
        private bool isLoaded = false;

        private Label btnDSN;
        private TableLayoutPanel tlp;
        private CheckBox cbxEna;
        private Label tbIDPW;
        private Label tbDSN;
        private Label btnIDPW;
        private Label tbTableName;
        private Label btnTableName;
        private Panel pnl;
        private ToolStrip ts;
        private ToolStripDropDownButton btnManage;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem btnImportNow;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnProcessHist;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem btnCreateTable;
        private CheckBox cbxTableIsView;
        private Label label3;
        private Label tbLoc;
        private Label btnLoc;
        private ucSchedule ucSch;
        private ToolStripMenuItem btnViewImporttData;
        private ToolStripButton btnDBG;
        /// <summary>
        /// areParmsOK rebuilds this with one line for each missing value.
        /// </summary>
        private string err = "";
        private System.ComponentModel.IContainer components = null;

        #endregion Private Variables

        /// <summary>
        /// tid is not built here, so handlers that read tid need _init or _update to have run
        /// first. The schedule control is set up with the tid import type and the tcImportDB
        /// schedule type.
        /// </summary>
        public ucNetImportTcDB(ref cG pG, ref cDB pDB, 
            ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG;
            btnDBG.Visible = g.appDebug;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            this.Name = pName;

            tbIDPW.Font = g.fontNonProp;

            g.tsInit(ts);
            
            ucSch._init(ref g, ref db, ref p, cG.eiType.tid, 
                cSchedule.schTyp.tcImportDB);

            // The panel can only be used when g.licServer is set.
            this.Enabled = g.licServer;
        }

        /// <summary>
        /// Each call makes a new instance from g, db and p and drops the one before it.
        /// </summary>
        private void getTID()
        {
            tid = new cNetImportTCDB(ref g, ref db, ref p);
        }

        public void _init()
        {
            // Loads only once. Later calls do nothing, so use _update to force a reload.
            if (isLoaded)
                return;
            isLoaded = true;
            getData();
        }

        public void _update()
        {
            // Makes sure the first load has happened, then always reloads, and leaves isLoaded
            // true so a later _init does not load again.
            _init();
            isLoaded = false;
            getData();
            isLoaded = true;
        }

        private void getData()
        {
            // Builds a new tid on every load, so the controls show that instance's values.
            getTID();
            cbxEna.Checked = tid.proc.ena;
            tbDSN.Text = tid.dsn;
            // An empty id means no login is used. The stored id and password are never shown, only
            // a mask.
            tbIDPW.Text = tid.id == "" ? "Not Required" : "***** / *****";
            tbTableName.Text = tid.tableName;
            tbLoc.Text = tid.location;
            cbxTableIsView.Checked = tid.tableIsView;

            ucSch._dgSchSet();
            enaDis();
            ucSch._cbxAllCheck();
        }

        public void _shown()
        {

        }

        /// <summary>
        /// Writes through tid.proc and saves with tid.proc.save, not tid.save. Unchecking the box,
        /// for example, sets ena to false and status to "Manual Disabled" before saving.
        /// </summary>
        private void cbxEna_Click(object sender, EventArgs e)
        {
            tid.proc.ena = cbxEna.Checked;
            tid.proc.status = "Manual " + (cbxEna.Checked 
                ? "Enabled" : "Disabled");
            tid.proc.save(true);
            // Reloading also re-runs enaDis, so the panel, the menu and the schedule follow the
            // checkbox.
            getData();
        }

        /// <summary>
        /// Cancel leaves tid as it was. On OK the new value is saved before the label is refreshed.
        /// </summary>
        private void btnLoc_Click(object sender, EventArgs e)
        {
            dlgTextEdit dte = new dlgTextEdit(ref g, "Location Name", tid.location, true);
            if (dte.ShowDialog(this) != DialogResult.OK)
                return;
            // This location is used when the import table gives none.
            tid.location = dte._val;
            tid.save(true);
            tbLoc.Text = tid.location;

        }

        /// <summary>
        /// The enable checkbox and the process history button stay usable while the import is
        /// disabled.
        /// </summary>
        private void enaDis()
        {
            // Reads the checkbox and not tid.proc.ena, so it must run after getData or a click has
            // set cbxEna.Checked.
            bool ena = cbxEna.Checked;
            pnl.Enabled = ena;
            btnManage.Enabled = ena;
            ucSch.Enabled = ena;
            ucSch._enaDisSch();
        }

        /// <summary>
        /// The dialog gets no current value. Only OK changes and saves tid.dsn.
        /// </summary>
        private void btnDSN_Click(object sender, EventArgs e)
        {
            dlgDBDSNSelect dsd = new dlgDBDSNSelect(ref g);
            if (dsd.ShowDialog(this) != DialogResult.OK)
                return;
            tid.dsn = dsd._DSN;
            tid.save(true);
            tbDSN.Text = tid.dsn;
        }

        /// <summary>
        /// The dialog is given the current id but not the password. On OK both are replaced and
        /// saved, and the label is masked with the same rule getData uses.
        /// </summary>
        private void btnIDPW_Click(object sender, EventArgs e)
        {
            dlgIDPW did = new dlgIDPW(ref g, tid.id, "Time Clock Import");
            if (did.ShowDialog(this) != DialogResult.OK)
                return;
            tid.id = did._id;
            tid.pw = did._pw;
            tid.save(true);
            tbIDPW.Text = tid.id == "" ? "Not Required" : "***** / *****";
        }

        /// <summary>
        /// Same pattern as the location edit: only OK changes tid.tableName, then saves and shows
        /// it.
        /// </summary>
        private void btnTableName_Click(object sender, EventArgs e)
        {
            dlgTextEdit dte = new dlgTextEdit(ref g, "Table Name", tid.tableName, true);
            if (dte.ShowDialog(this) != DialogResult.OK)
                return;
            tid.tableName = dte._val;
            tid.save(true);
            tbTableName.Text = tid.tableName;
        }

        private void cbxTableIsView_Click(object sender, EventArgs e)
        {
            // When checked, the import table is treated as a view and is not deleted after
            // importing.
            tid.tableIsView = cbxTableIsView.Checked;
            tid.save(true);
        }

        /// <summary>
        /// areParmsOK checks the current tid, and then dtGet reads from a new one. The grid gets
        /// g.dgInit before it goes to dlgEITable with the table name.
        /// </summary>
        private void btnShowExpTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK)
                return;
            // Builds a new tid before the table is read.
            getTID();
            DataGridView dgv = new DataGridView();
            dgv.DataSource = tid.dtGet();
            g.dgInit(dgv);
            new dlgEITable(ref g, ref db, ref p, dgv,
                "Import Time Clock Table",
                cG.eiType.tid, tid.tableName)
                .ShowDialog(this);
        }

        /// <summary>
        /// The wait cursor is shown only while processManual runs. The history dialog then opens
        /// for tid.pid, and any exception it raises is caught and ignored.
        /// </summary>
        private void btnImporttNow_Click(object sender, EventArgs e)
        {
            if (!areParmsOK)
                return;
            getTID();
            g.cursorWait(this);
            int recs = tid.processManual();
            g.cursorArrow(this);
            try { new dlgProcessHistory(ref g, ref db, ref p, tid.pid).ShowDialog(this); } 
            catch { }

        }

        /// <summary>
        /// Passes tid.proc.pid to the test dialog, so it works from the process record of a newly
        /// built tid.
        /// </summary>
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (!areParmsOK)
                return;
            getTID();
            new dlgEITestAccess(ref g, ref db, ref p, cG.eiType.tid, tid.proc.pid).ShowDialog(this);
        }

        /// <summary>
        /// Rebuilds err on each call and reports every missing value in one message. With dsn and
        /// tableName both empty, err is "DSN\r\nTableName\r\n". An ID without a password fails,
        /// while no ID passes whatever the password is.
        /// </summary>
        private bool areParmsOK
        {
            get
            {
                err = "";
                if (tid.dsn == "")
                    err += "DSN\r\n";
                if (tid.tableName == "")
                    err += "TableName\r\n";
                if (tid.id != "" && tid.pw == "")
                    err += "ID\r\n";

                // The message box appears only when something is missing, so a passing check says
                // nothing.
                if (err != "")
                    g.mb("Invalid Database Connection Values:\r\n" + err,
                        "Error");

                return err == "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// tlp stacks cbxEna and the toolstrip in two 30-pixel rows, with pnl filling the rest. For
        /// DSN, table name and ID/password, both the caption label and the white value label are
        /// wired to the same click handler, so both open the edit dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pnl = new System.Windows.Forms.Panel();
            this.ucSch = new FENROVO.ucSchedule();
            this.cbxTableIsView = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbLoc = new System.Windows.Forms.Label();
            this.btnLoc = new System.Windows.Forms.Label();
            this.btnDSN = new System.Windows.Forms.Label();
            this.btnIDPW = new System.Windows.Forms.Label();
            this.btnTableName = new System.Windows.Forms.Label();
            this.tbDSN = new System.Windows.Forms.Label();
            this.tbTableName = new System.Windows.Forms.Label();
            this.tbIDPW = new System.Windows.Forms.Label();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnManage = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnImportNow = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewImporttData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCreateTable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnProcessHist = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.cbxEna = new System.Windows.Forms.CheckBox();
            this.tlp.SuspendLayout();
            this.pnl.SuspendLayout();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.pnl, 0, 2);
            this.tlp.Controls.Add(this.ts, 0, 1);
            this.tlp.Controls.Add(this.cbxEna, 0, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.Size = new System.Drawing.Size(625, 578);
            this.tlp.TabIndex = 2;
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.ucSch);
            this.pnl.Controls.Add(this.cbxTableIsView);
            this.pnl.Controls.Add(this.label3);
            this.pnl.Controls.Add(this.tbLoc);
            this.pnl.Controls.Add(this.btnLoc);
            this.pnl.Controls.Add(this.btnDSN);
            this.pnl.Controls.Add(this.btnIDPW);
            this.pnl.Controls.Add(this.btnTableName);
            this.pnl.Controls.Add(this.tbDSN);
            this.pnl.Controls.Add(this.tbTableName);
            this.pnl.Controls.Add(this.tbIDPW);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 60);
            this.pnl.Margin = new System.Windows.Forms.Padding(0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(625, 518);
            this.pnl.TabIndex = 9;
            // 
            // ucSch
            // 
            this.ucSch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSch.Location = new System.Drawing.Point(16, 172);
            this.ucSch.Name = "ucSch";
            this.ucSch.Size = new System.Drawing.Size(590, 343);
            this.ucSch.TabIndex = 18;
            // 
            // cbxTableIsView
            // 
            this.cbxTableIsView.AutoSize = true;
            this.cbxTableIsView.Location = new System.Drawing.Point(319, 82);
            this.cbxTableIsView.Name = "cbxTableIsView";
            this.cbxTableIsView.Size = new System.Drawing.Size(287, 17);
            this.cbxTableIsView.TabIndex = 17;
            this.cbxTableIsView.Text = "The Import table is a view, do not delete after importing.";
            this.cbxTableIsView.UseVisualStyleBackColor = true;
            this.cbxTableIsView.Click += new System.EventHandler(this.cbxTableIsView_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(319, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(216, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "(When location not available in import table.)";
            // 
            // tbLoc
            // 
            this.tbLoc.BackColor = System.Drawing.Color.White;
            this.tbLoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbLoc.Location = new System.Drawing.Point(319, 30);
            this.tbLoc.Name = "tbLoc";
            this.tbLoc.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbLoc.Size = new System.Drawing.Size(287, 23);
            this.tbLoc.TabIndex = 15;
            this.tbLoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbLoc.Click += new System.EventHandler(this.btnLoc_Click);
            // 
            // btnLoc
            // 
            this.btnLoc.AutoSize = true;
            this.btnLoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoc.Location = new System.Drawing.Point(319, 11);
            this.btnLoc.Name = "btnLoc";
            this.btnLoc.Size = new System.Drawing.Size(141, 13);
            this.btnLoc.TabIndex = 14;
            this.btnLoc.Text = "Default Time Clock Location";
            // 
            // btnDSN
            // 
            this.btnDSN.AutoSize = true;
            this.btnDSN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDSN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDSN.Location = new System.Drawing.Point(13, 11);
            this.btnDSN.Name = "btnDSN";
            this.btnDSN.Size = new System.Drawing.Size(82, 13);
            this.btnDSN.TabIndex = 1;
            this.btnDSN.Text = "Database DSN ";
            this.btnDSN.Click += new System.EventHandler(this.btnDSN_Click);
            // 
            // btnIDPW
            // 
            this.btnIDPW.AutoSize = true;
            this.btnIDPW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIDPW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIDPW.Location = new System.Drawing.Point(15, 113);
            this.btnIDPW.Name = "btnIDPW";
            this.btnIDPW.Size = new System.Drawing.Size(75, 13);
            this.btnIDPW.TabIndex = 1;
            this.btnIDPW.Text = "ID / Password";
            this.btnIDPW.Click += new System.EventHandler(this.btnIDPW_Click);
            // 
            // btnTableName
            // 
            this.btnTableName.AutoSize = true;
            this.btnTableName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTableName.Location = new System.Drawing.Point(15, 61);
            this.btnTableName.Name = "btnTableName";
            this.btnTableName.Size = new System.Drawing.Size(97, 13);
            this.btnTableName.TabIndex = 1;
            this.btnTableName.Text = "Import Table Name";
            this.btnTableName.Click += new System.EventHandler(this.btnTableName_Click);
            // 
            // tbDSN
            // 
            this.tbDSN.BackColor = System.Drawing.Color.White;
            this.tbDSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDSN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbDSN.Location = new System.Drawing.Point(13, 30);
            this.tbDSN.Name = "tbDSN";
            this.tbDSN.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbDSN.Size = new System.Drawing.Size(287, 23);
            this.tbDSN.TabIndex = 2;
            this.tbDSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbDSN.Click += new System.EventHandler(this.btnDSN_Click);
            // 
            // tbTableName
            // 
            this.tbTableName.BackColor = System.Drawing.Color.White;
            this.tbTableName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTableName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbTableName.Location = new System.Drawing.Point(15, 79);
            this.tbTableName.Name = "tbTableName";
            this.tbTableName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbTableName.Size = new System.Drawing.Size(287, 23);
            this.tbTableName.TabIndex = 2;
            this.tbTableName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbTableName.Click += new System.EventHandler(this.btnTableName_Click);
            // 
            // tbIDPW
            // 
            this.tbIDPW.BackColor = System.Drawing.Color.White;
            this.tbIDPW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbIDPW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbIDPW.Location = new System.Drawing.Point(15, 131);
            this.tbIDPW.Name = "tbIDPW";
            this.tbIDPW.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbIDPW.Size = new System.Drawing.Size(287, 23);
            this.tbIDPW.TabIndex = 2;
            this.tbIDPW.Text = "Not Required";
            this.tbIDPW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbIDPW.Click += new System.EventHandler(this.btnIDPW_Click);
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnManage,
            this.toolStripSeparator6,
            this.btnProcessHist,
            this.btnDBG});
            this.ts.Location = new System.Drawing.Point(0, 30);
            this.ts.Name = "ts";
            this.ts.Padding = new System.Windows.Forms.Padding(0);
            this.ts.Size = new System.Drawing.Size(625, 30);
            this.ts.TabIndex = 14;
            this.ts.Text = "toolStrip1";
            // 
            // btnManage
            // 
            this.btnManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImportNow,
            this.btnViewImporttData,
            this.toolStripSeparator2,
            this.btnCreateTable,
            this.toolStripMenuItem3,
            this.toolStripMenuItem1});
            this.btnManage.Image = global::FENROVO.Properties.Resources.img_gear;
            this.btnManage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnManage.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnManage.Name = "btnManage";
            this.btnManage.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnManage.Size = new System.Drawing.Size(140, 27);
            this.btnManage.Text = "Manage Import";
            // 
            // btnImportNow
            // 
            this.btnImportNow.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnImportNow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImportNow.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnImportNow.Name = "btnImportNow";
            this.btnImportNow.Size = new System.Drawing.Size(251, 22);
            this.btnImportNow.Text = "Import Now";
            this.btnImportNow.Click += new System.EventHandler(this.btnImporttNow_Click);
            // 
            // btnViewImporttData
            // 
            this.btnViewImporttData.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnViewImporttData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnViewImporttData.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnViewImporttData.Name = "btnViewImporttData";
            this.btnViewImporttData.Size = new System.Drawing.Size(251, 22);
            this.btnViewImporttData.Text = "View Data to Import";
            this.btnViewImporttData.Click += new System.EventHandler(this.btnViewImporttData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(248, 6);
            // 
            // btnCreateTable
            // 
            this.btnCreateTable.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnCreateTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCreateTable.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCreateTable.Name = "btnCreateTable";
            this.btnCreateTable.Size = new System.Drawing.Size(251, 22);
            this.btnCreateTable.Text = "Create Import Table";
            this.btnCreateTable.Click += new System.EventHandler(this.btnCreateTable_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::FENROVO.Properties.Resources.img_select;
            this.toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem3.Text = "Manage Import Table";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.btnShowExpTable_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem1.Text = "Test Import Database Connection";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 30);
            // 
            // btnProcessHist
            // 
            this.btnProcessHist.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnProcessHist.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnProcessHist.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnProcessHist.Name = "btnProcessHist";
            this.btnProcessHist.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnProcessHist.Size = new System.Drawing.Size(155, 27);
            this.btnProcessHist.Text = "View Process History";
            this.btnProcessHist.Click += new System.EventHandler(this.btnHist_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDBG.Image = global::FENROVO.Properties.Resources.img_Debug;
            this.btnDBG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(23, 27);
            this.btnDBG.Text = "toolStripButton1";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // cbxEna
            // 
            this.cbxEna.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxEna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxEna.Location = new System.Drawing.Point(0, 0);
            this.cbxEna.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEna.Name = "cbxEna";
            this.cbxEna.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxEna.Size = new System.Drawing.Size(625, 30);
            this.cbxEna.TabIndex = 0;
            this.cbxEna.Text = "Enable Time Clock Import from Database";
            this.cbxEna.UseVisualStyleBackColor = false;
            this.cbxEna.Click += new System.EventHandler(this.cbxEna_Click);
            // 
            // ucNetImportTcDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucNetImportTcDB";
            this.Size = new System.Drawing.Size(625, 578);
            this.tlp.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Any exception from building or showing the history dialog is caught and ignored. This
        /// includes reading tid.pid before tid exists.
        /// </summary>
        private void btnHist_Click(object sender, EventArgs e)
        {
            try { new dlgProcessHistory(ref g, ref db, ref p, tid.pid).ShowDialog(this); }
            catch { }
        }

        /// <summary>
        /// Uses tid only through areParmsOK. The create dialog is given just the tid import type.
        /// </summary>
        private void btnCreateTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK)
                return;

            dlgEITableCreate aaa = new dlgEITableCreate(ref g, ref db, ref p,
                "Create Import Time Clock Table",
                cG.eiType.tid);
            aaa.ShowDialog(this);
        }

        private void btnViewImporttData_Click(object sender, EventArgs e)
        {
            showEIData();
        }
        /// <summary>
        /// Shared by the View Data menu item and the debug button, so the test rows can be shown as
        /// soon as they are written.
        /// </summary>
        private void showEIData()
        {
            if (!areParmsOK)
                return;
            // A connection is opened for each view and closed after the dialog. The catch lets
            // close run even when the dialog throws.
            dbio = new cDBIO(ref g, tid.dsn, tid.id, tid.pw);
            
            try
            {

                new dlg_DBTableView(ref g, ref db, ref p, ref dbio,
                    tid.tableName)
                    .ShowDialog(this);
            }
            catch { }
            dbio.close();
        }
        /// <summary>
        /// Empties the import table, inserts nine test rows shaped by the current tid column flags,
        /// closes the connection, and then calls showEIData, which opens its own connection.
        /// </summary>
        private void btnDBG_Click(object sender, EventArgs e)
        {
            // DBG to test the external table
            dbio = new cDBIO(ref g, tid.dsn, tid.id, tid.pw);
            dbio.sqlExe("delete from " + tid.tableName);

            DateTime dt0 = g.dt0000(g.dtNow);
            string cols = "";

            // cols and each w list must add fields in the same order under the same flags, or the
            // values land in the wrong columns.
            cols += cNetImportTCDB.colNames.idx.ToString() + ", ";
            if (tid.colUserID)
                cols += cNetImportTCDB.colNames.UserID.ToString() + ", ";
            if (tid.colBadgeID)
                cols += cNetImportTCDB.colNames.BadgeID.ToString() + ", ";
            if (tid.colTCTimeStamp)
                cols += cNetImportTCDB.colNames.TCTimeStamp.ToString() + ", ";
            if (tid.colTCCode)
                cols += cNetImportTCDB.colNames.TCCode.ToString() + ", ";
            if (tid.colTCLocation)
                cols += cNetImportTCDB.colNames.TCLocation.ToString() + ", ";

            cOps ops = new cOps(ref g, ref db);
            // Inserts nine rows, i = 1..9, so ops.opIDs needs at least 10 entries. With only
            // UserID and TCTimeStamp on, row 3 is (3, o.id, now + 3 min).
            for (int i = 1; i < 10; i++)
            {

                // cols handles tid.colsXX
                string sql = "insert into "
                    + tid.tableName + " (" + g.trimEnd(cols, ", ") +") ";

                // Each row takes its operator from ops.opIDs[i]. o.id fills UserID and o.id2 fills
                // BadgeID when those columns are on.
                cOp o = new cOp(ref g, ref db, ops.opIDs[i], 1);
                List<object> w = new List<object>();

                w.Add(i);
                if (tid.colUserID) 
                    w.Add(o.id);
                if (tid.colBadgeID)
                    w.Add(o.id2);
                if (tid.colTCTimeStamp)
                    w.Add(g.dtNow.AddMinutes(i));
                // Even rows get "I" and odd rows "O", so the test punches alternate.
                if (tid.colTCCode)
                    w.Add(i % 2 == 0 ? "I" : "O");
                if (tid.colTCLocation)
                    w.Add("Location " + i.ToString());

                // dbio.values builds the values part of the statement from w in the order w was
                // filled, which is why w has to follow the order of cols.
                sql += dbio.values(w.ToArray());
                dbio.sqlExe(sql);
            }
            dbio.close();
            showEIData();

        }

    }
}
