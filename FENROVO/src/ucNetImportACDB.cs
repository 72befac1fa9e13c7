/*
 * A WinForms control for setting up an import from an external database reached through a DSN: the
 * enable flag, DSN, ID and password, table name, view flag and a schedule. Each edit writes into a
 * cNetImportACDB held in aid and saves it at once. getData builds a fresh aid and refreshes the
 * labels from it. Because aid stays null until _init runs getData, _init must be called before any
 * click handler. Every Manage menu action that touches the external database first passes the
 * areParmsOK check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace FENROVO
{
    public class ucNetImportACDB : UserControl
    {
        /// <summary>
        /// Shared objects passed by ref to every dialog and helper opened from here; aid is
        /// replaced by getAID rather than edited in place.
        /// </summary>
        private cG g;
        private cDB db;
        private cDBIO dbio;
        private cPref p;
        private cNetImportACDB aid;
        private System.Windows.Forms.Label btnDSN;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.CheckBox cbxEna;
        private System.Windows.Forms.Label tbIDPW;
        private System.Windows.Forms.Label tbDSN;
        private System.Windows.Forms.Label btnIDPW;
        private System.Windows.Forms.Label tbTableName;
        private System.Windows.Forms.Label btnTableName;
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripDropDownButton btnManage;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem btnImportNow;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnProcessHist;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem btnCreateTable;
        private CheckBox cbxTableIsView;
        private ucSchedule ucSch;
        private ToolStripMenuItem btnViewImportData;
        private ToolStripMenuItem btnDBG;
        private ToolStripSeparator sepDebug;
        private ToolStripMenuItem btnDBGProcess;
        private ToolStripMenuItem btnDBGTableView;
        /// <summary>
        /// Hides the debug menu items, but btnManage_DropDownOpened sets their visibility from
        /// g.appDebug again each time the menu opens.
        /// </summary>
        public void _debugVis()
        {
            ucSch._debugVis();
            btnDBG.Visible = false;
            btnDBGProcess.Visible = false;
            btnDBGTableView.Visible = false;
        }

        /// <summary>
        /// Makes _init run getData only once; _update clears it while it reloads.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Holds the list of bad fields built by areParmsOK.
        /// </summary>
        private string err = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Debug items show only when g.appDebug is set, and the whole control is disabled when
        /// g.licServer is false.
        /// </summary>
        public ucNetImportACDB(ref cG pG, ref cDB pDB, ref cPref pP, String pName)
        {
            InitializeComponent();
            g = pG;
            btnDBG.Visible = g.appDebug;
            btnDBGProcess.Visible = g.appDebug;
            btnDBGTableView.Visible = g.appDebug;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            Name = pName;
            tbIDPW.Font = g.fontNonProp;
            g.tsInit(ts);
            ucSch._init(ref g, ref db, ref p, cG.eiType.aid, cSchedule.schTyp.acImportDB);
            Enabled = g.licServer;
        }

        /// <summary>
        /// Builds a new aid from what is stored, so later reads see the last saved values.
        /// </summary>
        private void getAID()
        {
            aid = new cNetImportACDB(ref g, ref db, ref p);
        }

        public void _init()
        {
            if (isLoaded == true)
                return;
            isLoaded = true;
            getData();
            // Runs after getData because it reads aid.pid.
            cbxEna.Text = "Enable " + g.eiTypToName(aid.pid);
        }

        /// <summary>
        /// On the first call _init has already loaded the data, so getData runs twice; later calls
        /// reload once.
        /// </summary>
        public void _update()
        {
            _init();
            isLoaded = false;
            getData();
            isLoaded = true;
        }

        /// <summary>
        /// cbxEna.Checked must be set before enaDis, which reads it to enable or disable the panel,
        /// menu and schedule.
        /// </summary>
        private void getData()
        {
            getAID();
            cbxEna.Checked = aid.proc.ena;
            tbDSN.Text = aid.dsn;
            // The password is never shown; any non-empty ID shows a mask.
            tbIDPW.Text = aid.id == "" ? "Not Required" : "***** / *****";
            tbTableName.Text = aid.tableName;
            cbxTableIsView.Checked = aid.tableIsView;
            ucSch._dgSchSet();
            enaDis();
            ucSch._cbxAllCheck();
        }

        public void _shown()
        { }

        /// <summary>
        /// Checked has already toggled by the time Click fires, so the new state is saved along
        /// with a manual status text, then getData reloads aid and reapplies enaDis.
        /// </summary>
        private void cbxEna_Click(object sender, EventArgs e)
        {
            aid.proc.ena = cbxEna.Checked;
            aid.proc.status = "Manual " + (cbxEna.Checked ? "Enabled" : "Disabled");
            aid.proc.save(true);
            getData();
        }

        private void enaDis()
        {
            bool ena = cbxEna.Checked;
            pnl.Enabled = ena;
            btnManage.Enabled = ena;
            ucSch.Enabled = ena;
            ucSch._enaDisSch();
        }

        /// <summary>
        /// A cancelled dialog leaves the DSN unchanged; on OK it is saved and the label updated
        /// without a full reload.
        /// </summary>
        private void btnDSN_Click(object sender, EventArgs e)
        {
            dlgDBDSNSelect d = new dlgDBDSNSelect(ref g);
            if (d.ShowDialog(this) != DialogResult.OK)
                return;
            aid.dsn = d._DSN;
            aid.save(true);
            tbDSN.Text = aid.dsn;
        }

        /// <summary>
        /// Both ID and password come from the dialog and are saved together.
        /// </summary>
        private void btnIDPW_Click(object sender, EventArgs e)
        {
            dlgIDPW d = new dlgIDPW(ref g, aid.id, "Time Clock Import");
            if (d.ShowDialog(this) != DialogResult.OK)
                return;
            aid.id = d._id;
            aid.pw = d._pw;
            aid.save(true);
            tbIDPW.Text = aid.id == "" ? "Not Required" : "***** / *****";
        }

        private void btnTableName_Click(object sender, EventArgs e)
        {
            dlgTextEdit d = new dlgTextEdit(ref g, "Table Name", aid.tableName, true);
            if (d.ShowDialog(this) != DialogResult.OK)
                return;
            aid.tableName = d._val;
            aid.save(true);
            tbTableName.Text = aid.tableName;
        }

        /// <summary>
        /// Saves at once, with no reload, since no other control depends on this flag.
        /// </summary>
        private void cbxTableIsView_Click(object sender, EventArgs e)
        {
            aid.tableIsView = cbxTableIsView.Checked;
            aid.save(true);
        }

        /// <summary>
        /// getAID runs after the check so the grid reads the table with the latest saved settings.
        /// </summary>
        private void btnShowExpTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;
            getAID();
            DataGridView dg = new DataGridView();
            dg.DataSource = aid.dtGet();
            g.dgInit(dg);
            dlgEITable d = new dlgEITable(ref g, ref db, ref p, dg, "Import Time Clock Table",
                cG.eiType.aid, aid.tableName);
            d.ShowDialog(this);
        }

        /// <summary>
        /// Shows a wait cursor while processManual runs, then opens the process history for
        /// aid.pid; any exception from the dialog is caught and ignored.
        /// </summary>
        private void btnImporttNow_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;
            getAID();
            g.cursorWait(this);
            int rc = aid.processManual();
            g.cursorArrow(this);
            try
            {
                dlgProcessHistory d = new dlgProcessHistory(ref g, ref db, ref p, aid.pid);
                d.ShowDialog(this);
            }
            catch { }
        }

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;
            getAID();
            dlgEITestAccess d = new dlgEITestAccess(ref g, ref db, ref p, cG.eiType.aid, aid.proc.pid);
            d.ShowDialog(this);
        }

        /// <summary>
        /// Collects one line per bad field and shows them in one message. Example: with an empty
        /// DSN and an empty table name, err becomes "DSN\r\nTableName\r\n" and the result is false.
        /// An ID with no password fails, while an empty ID and empty password pass.
        /// </summary>
        private bool areParmsOK
        {
            get
            {
                err = "";
                if (aid.dsn == "") err += "DSN\r\n";
                if (aid.tableName == "") err += "TableName\r\n";
                if (aid.id != "" && aid.pw == "") err += "ID\r\n";
                if (err != "")
                    g.mb("Invalid Database Connection Values:\r\n" + err, "Error");
                return err == "";
            }
        }

        private void btnHist_Click(object sender, EventArgs e)
        {
            try
            {
                dlgProcessHistory d = new dlgProcessHistory(ref g, ref db, ref p, aid.pid);
                d.ShowDialog(this);
            }
            catch { }
        }

        private void btnCreateTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;
            dlgEITableCreate d = new dlgEITableCreate(ref g, ref db, ref p, "Create Import Time Clock Table",
                cG.eiType.aid);
            d.ShowDialog(this);
        }

        private void btnViewImporttData_Click(object sender, EventArgs e)
        {
            showEIData();
        }

        /// <summary>
        /// Opens a connection with the saved DSN and credentials; close runs even when the dialog
        /// throws, because the catch swallows the error.
        /// </summary>
        private void showEIData()
        {
            if (!areParmsOK) return;
            dbio = new cDBIO(ref g, aid.dsn, aid.id, aid.pw);
            try
            {
                dlg_DBTableView d = new dlg_DBTableView(ref g, ref db, ref p, ref dbio, aid.tableName);
                d.ShowDialog(this);
            }
            catch { }
            dbio.close();
        }

        /// <summary>
        /// Debug action that clears every row of the import table and fills it with sample rows.
        /// The column list always starts with IDX, then adds each column whose flag is set on aid,
        /// and each row's values are added in that same order so they line up.
        /// </summary>
        private void btnDBG_Click(object sender, EventArgs e)
        {
            dbio = new cDBIO(ref g, aid.dsn, aid.id, aid.pw);
            dbio.sqlExe("delete from " + aid.tableName);
            DateTime dt = g.dt0000(g.dtNow);
            String columns = "";
            columns += cNetImportACDB.colNames.IDX.ToString() + ", ";
            if (aid.UserID) columns += cNetImportACDB.colNames.UserID.ToString() + ", ";
            if (aid.BadgeID) columns += cNetImportACDB.colNames.BadgeID.ToString() + ", ";
            if (aid.ACTimeStamp) columns += cNetImportACDB.colNames.ACTimeStamp.ToString() + ", ";
            if (aid.ACCode) columns += cNetImportACDB.colNames.ACCode.ToString() + ", ";
            if (aid.ACLocation) columns += cNetImportACDB.colNames.ACLocation.ToString() + ", ";

            // make sure there are some people
            cOps ops = new cOps(ref g, ref db);
            // With fewer than ten operators, every operator row is deleted and the demo set saved,
            // then the list is read again.
            if (ops.opIDs.Count < 10)
            {
                db.sqlExe("delete from tsd_op");
                cDemoOperators dop = new cDemoOperators(ref g, ref db);
                foreach (cOp o in dop.ops)
                    o.save();
                ops = new cOps(ref g, ref db);
            }

            // Inserts nine rows, i from 1 to 9, using opIDs[1] through opIDs[9]; opIDs[0] is not
            // used.
            for (int i = 1; i < 10; i++)
            {
                // trimEnd removes the trailing ", " left by the last column added above.
                String s = "insert into " + aid.tableName + " (" + g.trimEnd(columns, ", ") + ") ";
                cOp o = new cOp(ref g, ref db, ops.opIDs[i], 1);
                List<Object> colValue = new List<object>();
                colValue.Add(i);
                if (aid.UserID) colValue.Add(o.id);
                if (aid.BadgeID) colValue.Add(o.id2);
                if (aid.ACTimeStamp) colValue.Add(g.dtNow.AddMinutes(i));
                // Even rows get "I" and odd rows get "O"; for i = 2 the row has IDX 2, code "I",
                // "Location 2" and a timestamp two minutes after now.
                if (aid.ACCode) colValue.Add(i % 2 == 0 ? "I" : "O");
                if (aid.ACLocation) colValue.Add("Location " + i.ToString());
                s += dbio.values(colValue.ToArray());
                dbio.sqlExe(s);
            }

            dbio.close();
            showEIData();
        }

        /// <summary>
        /// Sets the debug items again from g.appDebug each time the menu opens.
        /// </summary>
        private void btnManage_DropDownOpened(object sender, EventArgs e)
        {
            btnDBG.Visible = g.appDebug;
            btnDBGProcess.Visible = g.appDebug;
            sepDebug.Visible = g.appDebug;
            btnDBGTableView.Visible = g.appDebug;
        }

        /// <summary>
        /// Runs process on a new instance rather than aid and shows its integer return code.
        /// </summary>
        private void btnDBGProcess_Click(object sender, EventArgs e)
        {
            int rc = new cNetImportACDB(ref g, ref db, ref p).process();
            g.mb(rc.ToString(), "Return Value");
        }

        private void btnDBGTableView_Click(object sender, EventArgs e)
        {
            try
            {
                dlg_DebugDBDataView d = new dlg_DebugDBDataView(ref g, ref db, ref p, "");
                d.ShowDialog(this);
            }
            catch { }
        }
        /// <summary>
        /// Disposes designer components only when called from Dispose rather than a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: cbxEna in the top row, the toolbar in the second and the settings panel filling
        /// the rest. Each caption label and its value label share one click handler, so clicking
        /// either opens the same dialog. "Manage Import Table" opens btnShowExpTable_Click and
        /// "Test Import Database Connection" opens btnTestConnection_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pnl = new System.Windows.Forms.Panel();
            this.ucSch = new FENROVO.ucSchedule();
            this.cbxTableIsView = new System.Windows.Forms.CheckBox();
            this.btnDSN = new System.Windows.Forms.Label();
            this.btnIDPW = new System.Windows.Forms.Label();
            this.btnTableName = new System.Windows.Forms.Label();
            this.tbDSN = new System.Windows.Forms.Label();
            this.tbTableName = new System.Windows.Forms.Label();
            this.tbIDPW = new System.Windows.Forms.Label();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnManage = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnImportNow = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewImportData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCreateTable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sepDebug = new System.Windows.Forms.ToolStripSeparator();
            this.btnDBG = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDBGTableView = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDBGProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnProcessHist = new System.Windows.Forms.ToolStripButton();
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
            this.btnProcessHist});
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
            this.btnViewImportData,
            this.toolStripSeparator2,
            this.btnCreateTable,
            this.toolStripMenuItem3,
            this.toolStripMenuItem1,
            this.sepDebug,
            this.btnDBG,
            this.btnDBGTableView,
            this.btnDBGProcess});
            this.btnManage.Image = global::FENROVO.Properties.Resources.img_gear;
            this.btnManage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnManage.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnManage.Name = "btnManage";
            this.btnManage.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnManage.Size = new System.Drawing.Size(140, 27);
            this.btnManage.Text = "Manage Import";
            this.btnManage.DropDownOpened += new System.EventHandler(this.btnManage_DropDownOpened);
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
            // btnViewImportData
            // 
            this.btnViewImportData.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnViewImportData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnViewImportData.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnViewImportData.Name = "btnViewImportData";
            this.btnViewImportData.Size = new System.Drawing.Size(251, 22);
            this.btnViewImportData.Text = "View Data to Import";
            this.btnViewImportData.Click += new System.EventHandler(this.btnViewImporttData_Click);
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
            // sepDebug
            // 
            this.sepDebug.Name = "sepDebug";
            this.sepDebug.Size = new System.Drawing.Size(248, 6);
            // 
            // btnDBG
            // 
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(251, 22);
            this.btnDBG.Text = "Debug - Create table and data";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // btnDBGTableView
            // 
            this.btnDBGTableView.Name = "btnDBGTableView";
            this.btnDBGTableView.Size = new System.Drawing.Size(251, 22);
            this.btnDBGTableView.Text = "Debug - Table View";
            this.btnDBGTableView.Click += new System.EventHandler(this.btnDBGTableView_Click);
            // 
            // btnDBGProcess
            // 
            this.btnDBGProcess.Name = "btnDBGProcess";
            this.btnDBGProcess.Size = new System.Drawing.Size(251, 22);
            this.btnDBGProcess.Text = "Debug - Process";
            this.btnDBGProcess.Click += new System.EventHandler(this.btnDBGProcess_Click);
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
            this.cbxEna.Text = "ac import from db";
            this.cbxEna.UseVisualStyleBackColor = false;
            this.cbxEna.Click += new System.EventHandler(this.cbxEna_Click);
            // 
            // ucNetImportACDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucNetImportACDB";
            this.Size = new System.Drawing.Size(625, 578);
            this.tlp.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
