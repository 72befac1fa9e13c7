namespace FENROVO
{
    partial class ucAdminNetApps
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAdminNetApps));
            this.pnlStatusDisplay = new System.Windows.Forms.Panel();
            this.tbStatusDisplayDir = new System.Windows.Forms.Label();
            this.btnStatusDisplayDir = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tsSD = new System.Windows.Forms.ToolStrip();
            this.btnStatusDisplayRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnStatusDisplayOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHistSD = new System.Windows.Forms.ToolStripButton();
            this.btnDBGsd = new System.Windows.Forms.ToolStripButton();
            this.pnlNetStatus = new System.Windows.Forms.Panel();
            this.tbNetStatusDir = new System.Windows.Forms.Label();
            this.btnNetStatusDir = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tsRS = new System.Windows.Forms.ToolStrip();
            this.btnNetStatusRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNetStatusOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHistRS = new System.Windows.Forms.ToolStripButton();
            this.btnDBGrs = new System.Windows.Forms.ToolStripButton();
            this.cbxNetStatus = new System.Windows.Forms.CheckBox();
            this.cbxStatusDisplay = new System.Windows.Forms.CheckBox();
            this.cbxNetAdmin = new System.Windows.Forms.CheckBox();
            this.pnlNetAdmin = new System.Windows.Forms.Panel();
            this.tbNetAdminDir = new System.Windows.Forms.Label();
            this.btnNetAdminDir = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tsRA = new System.Windows.Forms.ToolStrip();
            this.btnNetAdminRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNetAdminStatus = new System.Windows.Forms.ToolStripButton();
            this.btnNetAdminOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHistRA = new System.Windows.Forms.ToolStripButton();
            this.btnDBGra = new System.Windows.Forms.ToolStripButton();
            this.cbxEnroll = new System.Windows.Forms.CheckBox();
            this.pnlEnroll = new System.Windows.Forms.Panel();
            this.tbEnrollDir = new System.Windows.Forms.Label();
            this.btnEnrollDir = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tsEnroll = new System.Windows.Forms.ToolStrip();
            this.btnEnrollRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEnrollOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHistEnroll = new System.Windows.Forms.ToolStripButton();
            this.btnDBGen = new System.Windows.Forms.ToolStripButton();
            this.tlpRA = new System.Windows.Forms.TableLayoutPanel();
            this.tlpSD = new System.Windows.Forms.TableLayoutPanel();
            this.tlpRS = new System.Windows.Forms.TableLayoutPanel();
            this.tlpEnroll = new System.Windows.Forms.TableLayoutPanel();
            this.pnlStatusDisplay.SuspendLayout();
            this.tsSD.SuspendLayout();
            this.pnlNetStatus.SuspendLayout();
            this.tsRS.SuspendLayout();
            this.pnlNetAdmin.SuspendLayout();
            this.tsRA.SuspendLayout();
            this.pnlEnroll.SuspendLayout();
            this.tsEnroll.SuspendLayout();
            this.tlpRA.SuspendLayout();
            this.tlpSD.SuspendLayout();
            this.tlpRS.SuspendLayout();
            this.tlpEnroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStatusDisplay
            // 
            this.pnlStatusDisplay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlStatusDisplay.Controls.Add(this.tbStatusDisplayDir);
            this.pnlStatusDisplay.Controls.Add(this.btnStatusDisplayDir);
            this.pnlStatusDisplay.Controls.Add(this.label2);
            this.pnlStatusDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatusDisplay.Location = new System.Drawing.Point(0, 60);
            this.pnlStatusDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStatusDisplay.Name = "pnlStatusDisplay";
            this.pnlStatusDisplay.Size = new System.Drawing.Size(730, 68);
            this.pnlStatusDisplay.TabIndex = 1;
            // 
            // tbStatusDisplayDir
            // 
            this.tbStatusDisplayDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStatusDisplayDir.BackColor = System.Drawing.Color.White;
            this.tbStatusDisplayDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStatusDisplayDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbStatusDisplayDir.Location = new System.Drawing.Point(126, 32);
            this.tbStatusDisplayDir.Name = "tbStatusDisplayDir";
            this.tbStatusDisplayDir.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbStatusDisplayDir.Size = new System.Drawing.Size(562, 23);
            this.tbStatusDisplayDir.TabIndex = 21;
            this.tbStatusDisplayDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbStatusDisplayDir.Click += new System.EventHandler(this.btnStatusDisplayDir_Click);
            // 
            // btnStatusDisplayDir
            // 
            this.btnStatusDisplayDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStatusDisplayDir.Image = global::FENROVO.Properties.Resources.img_fileOpen;
            this.btnStatusDisplayDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStatusDisplayDir.Location = new System.Drawing.Point(15, 37);
            this.btnStatusDisplayDir.Name = "btnStatusDisplayDir";
            this.btnStatusDisplayDir.Size = new System.Drawing.Size(112, 13);
            this.btnStatusDisplayDir.TabIndex = 20;
            this.btnStatusDisplayDir.Text = "      Network Location";
            this.btnStatusDisplayDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStatusDisplayDir.Click += new System.EventHandler(this.btnStatusDisplayDir_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(405, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Network Windows application for displaying operator status on a large screen dis" +
    "play";
            // 
            // tsSD
            // 
            this.tsSD.AutoSize = false;
            this.tsSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsSD.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsSD.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnStatusDisplayRefresh,
            this.toolStripSeparator2,
            this.btnStatusDisplayOptions,
            this.toolStripSeparator8,
            this.btnHistSD,
            this.btnDBGsd});
            this.tsSD.Location = new System.Drawing.Point(0, 30);
            this.tsSD.Name = "tsSD";
            this.tsSD.Size = new System.Drawing.Size(730, 30);
            this.tsSD.TabIndex = 3;
            this.tsSD.Text = "toolStrip1";
            // 
            // btnStatusDisplayRefresh
            // 
            this.btnStatusDisplayRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnStatusDisplayRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStatusDisplayRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnStatusDisplayRefresh.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnStatusDisplayRefresh.Name = "btnStatusDisplayRefresh";
            this.btnStatusDisplayRefresh.Size = new System.Drawing.Size(124, 27);
            this.btnStatusDisplayRefresh.Text = "Reload Status Data";
            this.btnStatusDisplayRefresh.Click += new System.EventHandler(this.btnStatusDisplayRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // btnStatusDisplayOptions
            // 
            this.btnStatusDisplayOptions.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnStatusDisplayOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStatusDisplayOptions.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnStatusDisplayOptions.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnStatusDisplayOptions.Name = "btnStatusDisplayOptions";
            this.btnStatusDisplayOptions.Size = new System.Drawing.Size(63, 27);
            this.btnStatusDisplayOptions.Text = "Options";
            this.btnStatusDisplayOptions.Click += new System.EventHandler(this.btnTestLogOptions_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 30);
            // 
            // btnHistSD
            // 
            this.btnHistSD.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnHistSD.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHistSD.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHistSD.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnHistSD.Name = "btnHistSD";
            this.btnHistSD.Size = new System.Drawing.Size(110, 27);
            this.btnHistSD.Text = "Process History";
            this.btnHistSD.Click += new System.EventHandler(this.btnHistSD_Click);
            // 
            // btnDBGsd
            // 
            this.btnDBGsd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBGsd.Image = ((System.Drawing.Image)(resources.GetObject("btnDBGsd.Image")));
            this.btnDBGsd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBGsd.Name = "btnDBGsd";
            this.btnDBGsd.Size = new System.Drawing.Size(32, 27);
            this.btnDBGsd.Text = "dbg";
            this.btnDBGsd.Click += new System.EventHandler(this.btnDBGsd_Click);
            // 
            // pnlNetStatus
            // 
            this.pnlNetStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNetStatus.Controls.Add(this.tbNetStatusDir);
            this.pnlNetStatus.Controls.Add(this.btnNetStatusDir);
            this.pnlNetStatus.Controls.Add(this.label1);
            this.pnlNetStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNetStatus.Location = new System.Drawing.Point(0, 60);
            this.pnlNetStatus.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNetStatus.Name = "pnlNetStatus";
            this.pnlNetStatus.Size = new System.Drawing.Size(730, 68);
            this.pnlNetStatus.TabIndex = 2;
            // 
            // tbNetStatusDir
            // 
            this.tbNetStatusDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNetStatusDir.BackColor = System.Drawing.Color.White;
            this.tbNetStatusDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNetStatusDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbNetStatusDir.Location = new System.Drawing.Point(126, 32);
            this.tbNetStatusDir.Name = "tbNetStatusDir";
            this.tbNetStatusDir.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbNetStatusDir.Size = new System.Drawing.Size(562, 23);
            this.tbNetStatusDir.TabIndex = 21;
            this.tbNetStatusDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbNetStatusDir.Click += new System.EventHandler(this.btnNetStatusDir_Click);
            // 
            // btnNetStatusDir
            // 
            this.btnNetStatusDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNetStatusDir.Image = global::FENROVO.Properties.Resources.img_fileOpen;
            this.btnNetStatusDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNetStatusDir.Location = new System.Drawing.Point(15, 37);
            this.btnNetStatusDir.Name = "btnNetStatusDir";
            this.btnNetStatusDir.Size = new System.Drawing.Size(112, 13);
            this.btnNetStatusDir.TabIndex = 20;
            this.btnNetStatusDir.Text = "      Network Location";
            this.btnNetStatusDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNetStatusDir.Click += new System.EventHandler(this.btnNetStatusDir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(337, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Network Windows application for custom operator status management";
            // 
            // tsRS
            // 
            this.tsRS.AutoSize = false;
            this.tsRS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsRS.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsRS.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNetStatusRefresh,
            this.toolStripSeparator1,
            this.btnNetStatusOptions,
            this.toolStripSeparator7,
            this.btnHistRS,
            this.btnDBGrs});
            this.tsRS.Location = new System.Drawing.Point(0, 30);
            this.tsRS.Name = "tsRS";
            this.tsRS.Size = new System.Drawing.Size(730, 30);
            this.tsRS.TabIndex = 3;
            this.tsRS.Text = "toolStrip1";
            // 
            // btnNetStatusRefresh
            // 
            this.btnNetStatusRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnNetStatusRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNetStatusRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnNetStatusRefresh.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNetStatusRefresh.Name = "btnNetStatusRefresh";
            this.btnNetStatusRefresh.Size = new System.Drawing.Size(124, 27);
            this.btnNetStatusRefresh.Text = "Reload Status Data";
            this.btnNetStatusRefresh.Click += new System.EventHandler(this.btnNetStatusRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // btnNetStatusOptions
            // 
            this.btnNetStatusOptions.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnNetStatusOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNetStatusOptions.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnNetStatusOptions.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNetStatusOptions.Name = "btnNetStatusOptions";
            this.btnNetStatusOptions.Size = new System.Drawing.Size(63, 27);
            this.btnNetStatusOptions.Text = "Options";
            this.btnNetStatusOptions.Click += new System.EventHandler(this.btnNetStatusOptions_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 30);
            // 
            // btnHistRS
            // 
            this.btnHistRS.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnHistRS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHistRS.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHistRS.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnHistRS.Name = "btnHistRS";
            this.btnHistRS.Size = new System.Drawing.Size(110, 27);
            this.btnHistRS.Text = "Process History";
            this.btnHistRS.Click += new System.EventHandler(this.btnHistRS_Click);
            // 
            // btnDBGrs
            // 
            this.btnDBGrs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBGrs.Image = ((System.Drawing.Image)(resources.GetObject("btnDBGrs.Image")));
            this.btnDBGrs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBGrs.Name = "btnDBGrs";
            this.btnDBGrs.Size = new System.Drawing.Size(32, 27);
            this.btnDBGrs.Text = "dgb";
            this.btnDBGrs.Click += new System.EventHandler(this.btnDBGrs_Click);
            // 
            // cbxNetStatus
            // 
            this.cbxNetStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxNetStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxNetStatus.Location = new System.Drawing.Point(0, 0);
            this.cbxNetStatus.Margin = new System.Windows.Forms.Padding(0);
            this.cbxNetStatus.Name = "cbxNetStatus";
            this.cbxNetStatus.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxNetStatus.Size = new System.Drawing.Size(730, 30);
            this.cbxNetStatus.TabIndex = 1;
            this.cbxNetStatus.Text = "Enable Operator Status Application";
            this.cbxNetStatus.UseVisualStyleBackColor = false;
            this.cbxNetStatus.Click += new System.EventHandler(this.cbxNetStatus_Click);
            // 
            // cbxStatusDisplay
            // 
            this.cbxStatusDisplay.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxStatusDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxStatusDisplay.Location = new System.Drawing.Point(0, 0);
            this.cbxStatusDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.cbxStatusDisplay.Name = "cbxStatusDisplay";
            this.cbxStatusDisplay.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxStatusDisplay.Size = new System.Drawing.Size(730, 30);
            this.cbxStatusDisplay.TabIndex = 1;
            this.cbxStatusDisplay.Text = "Enable Operator Status Display";
            this.cbxStatusDisplay.UseVisualStyleBackColor = false;
            this.cbxStatusDisplay.Click += new System.EventHandler(this.cbxStatusDisplay_Click);
            // 
            // cbxNetAdmin
            // 
            this.cbxNetAdmin.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxNetAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxNetAdmin.Location = new System.Drawing.Point(0, 0);
            this.cbxNetAdmin.Margin = new System.Windows.Forms.Padding(0);
            this.cbxNetAdmin.Name = "cbxNetAdmin";
            this.cbxNetAdmin.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxNetAdmin.Size = new System.Drawing.Size(730, 30);
            this.cbxNetAdmin.TabIndex = 1;
            this.cbxNetAdmin.Text = "Enable Operator Admin Application";
            this.cbxNetAdmin.UseVisualStyleBackColor = false;
            this.cbxNetAdmin.Click += new System.EventHandler(this.cbxNetAdmin_Click);
            // 
            // pnlNetAdmin
            // 
            this.pnlNetAdmin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNetAdmin.Controls.Add(this.tbNetAdminDir);
            this.pnlNetAdmin.Controls.Add(this.btnNetAdminDir);
            this.pnlNetAdmin.Controls.Add(this.label5);
            this.pnlNetAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNetAdmin.Location = new System.Drawing.Point(0, 60);
            this.pnlNetAdmin.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNetAdmin.Name = "pnlNetAdmin";
            this.pnlNetAdmin.Size = new System.Drawing.Size(730, 68);
            this.pnlNetAdmin.TabIndex = 1;
            // 
            // tbNetAdminDir
            // 
            this.tbNetAdminDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNetAdminDir.BackColor = System.Drawing.Color.White;
            this.tbNetAdminDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNetAdminDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbNetAdminDir.Location = new System.Drawing.Point(126, 32);
            this.tbNetAdminDir.Name = "tbNetAdminDir";
            this.tbNetAdminDir.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbNetAdminDir.Size = new System.Drawing.Size(562, 23);
            this.tbNetAdminDir.TabIndex = 21;
            this.tbNetAdminDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbNetAdminDir.Click += new System.EventHandler(this.btnNetAdminDir_Click);
            // 
            // btnNetAdminDir
            // 
            this.btnNetAdminDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNetAdminDir.Image = global::FENROVO.Properties.Resources.img_fileOpen;
            this.btnNetAdminDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNetAdminDir.Location = new System.Drawing.Point(15, 37);
            this.btnNetAdminDir.Name = "btnNetAdminDir";
            this.btnNetAdminDir.Size = new System.Drawing.Size(112, 13);
            this.btnNetAdminDir.TabIndex = 20;
            this.btnNetAdminDir.Text = "      Network Location";
            this.btnNetAdminDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNetAdminDir.Click += new System.EventHandler(this.btnNetAdminDir_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(269, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Network Windows application for operator management";
            // 
            // tsRA
            // 
            this.tsRA.AutoSize = false;
            this.tsRA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsRA.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsRA.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNetAdminRefresh,
            this.toolStripSeparator3,
            this.btnNetAdminStatus,
            this.btnNetAdminOptions,
            this.toolStripSeparator5,
            this.btnHistRA,
            this.btnDBGra});
            this.tsRA.Location = new System.Drawing.Point(0, 30);
            this.tsRA.Name = "tsRA";
            this.tsRA.Size = new System.Drawing.Size(730, 30);
            this.tsRA.TabIndex = 3;
            this.tsRA.Text = "toolStrip1";
            // 
            // btnNetAdminRefresh
            // 
            this.btnNetAdminRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnNetAdminRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNetAdminRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnNetAdminRefresh.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNetAdminRefresh.Name = "btnNetAdminRefresh";
            this.btnNetAdminRefresh.Size = new System.Drawing.Size(128, 27);
            this.btnNetAdminRefresh.Text = "Reload Admin Data";
            this.btnNetAdminRefresh.Click += new System.EventHandler(this.btnNetAdminRefresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // btnNetAdminStatus
            // 
            this.btnNetAdminStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNetAdminStatus.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnNetAdminStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNetAdminStatus.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnNetAdminStatus.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNetAdminStatus.Name = "btnNetAdminStatus";
            this.btnNetAdminStatus.Size = new System.Drawing.Size(106, 27);
            this.btnNetAdminStatus.Text = "Network Status";
            this.btnNetAdminStatus.Click += new System.EventHandler(this.btnNetAdminStatus_Click);
            // 
            // btnNetAdminOptions
            // 
            this.btnNetAdminOptions.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnNetAdminOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNetAdminOptions.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnNetAdminOptions.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNetAdminOptions.Name = "btnNetAdminOptions";
            this.btnNetAdminOptions.Size = new System.Drawing.Size(152, 27);
            this.btnNetAdminOptions.Text = "Options / Administrators";
            this.btnNetAdminOptions.Click += new System.EventHandler(this.btnNetAdminOptions_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 30);
            // 
            // btnHistRA
            // 
            this.btnHistRA.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnHistRA.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHistRA.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHistRA.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnHistRA.Name = "btnHistRA";
            this.btnHistRA.Size = new System.Drawing.Size(110, 27);
            this.btnHistRA.Text = "Process History";
            this.btnHistRA.Click += new System.EventHandler(this.btnHistRA_Click);
            // 
            // btnDBGra
            // 
            this.btnDBGra.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBGra.Image = ((System.Drawing.Image)(resources.GetObject("btnDBGra.Image")));
            this.btnDBGra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBGra.Name = "btnDBGra";
            this.btnDBGra.Size = new System.Drawing.Size(32, 27);
            this.btnDBGra.Text = "dbg";
            this.btnDBGra.Click += new System.EventHandler(this.btnDBGra_Click);
            // 
            // cbxEnroll
            // 
            this.cbxEnroll.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxEnroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxEnroll.Location = new System.Drawing.Point(0, 0);
            this.cbxEnroll.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEnroll.Name = "cbxEnroll";
            this.cbxEnroll.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxEnroll.Size = new System.Drawing.Size(730, 30);
            this.cbxEnroll.TabIndex = 1;
            this.cbxEnroll.Text = "Enable Enroll Application";
            this.cbxEnroll.UseVisualStyleBackColor = false;
            this.cbxEnroll.Click += new System.EventHandler(this.cbxEnroll_Click);
            // 
            // pnlEnroll
            // 
            this.pnlEnroll.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlEnroll.Controls.Add(this.tbEnrollDir);
            this.pnlEnroll.Controls.Add(this.btnEnrollDir);
            this.pnlEnroll.Controls.Add(this.label6);
            this.pnlEnroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEnroll.Location = new System.Drawing.Point(0, 60);
            this.pnlEnroll.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEnroll.Name = "pnlEnroll";
            this.pnlEnroll.Size = new System.Drawing.Size(730, 68);
            this.pnlEnroll.TabIndex = 1;
            // 
            // tbEnrollDir
            // 
            this.tbEnrollDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEnrollDir.BackColor = System.Drawing.Color.White;
            this.tbEnrollDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEnrollDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbEnrollDir.Location = new System.Drawing.Point(126, 32);
            this.tbEnrollDir.Name = "tbEnrollDir";
            this.tbEnrollDir.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbEnrollDir.Size = new System.Drawing.Size(562, 23);
            this.tbEnrollDir.TabIndex = 21;
            this.tbEnrollDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbEnrollDir.Click += new System.EventHandler(this.btnEnrollDir_Click);
            // 
            // btnEnrollDir
            // 
            this.btnEnrollDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnrollDir.Image = global::FENROVO.Properties.Resources.img_fileOpen;
            this.btnEnrollDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnrollDir.Location = new System.Drawing.Point(15, 37);
            this.btnEnrollDir.Name = "btnEnrollDir";
            this.btnEnrollDir.Size = new System.Drawing.Size(112, 13);
            this.btnEnrollDir.TabIndex = 20;
            this.btnEnrollDir.Text = "      Network Location";
            this.btnEnrollDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnrollDir.Click += new System.EventHandler(this.btnEnrollDir_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(280, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Network Windows application for Operator Self Enrollment";
            // 
            // tsEnroll
            // 
            this.tsEnroll.AutoSize = false;
            this.tsEnroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsEnroll.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsEnroll.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsEnroll.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEnrollRefresh,
            this.toolStripSeparator4,
            this.btnEnrollOptions,
            this.toolStripSeparator6,
            this.btnHistEnroll,
            this.btnDBGen});
            this.tsEnroll.Location = new System.Drawing.Point(0, 30);
            this.tsEnroll.Name = "tsEnroll";
            this.tsEnroll.Size = new System.Drawing.Size(730, 30);
            this.tsEnroll.TabIndex = 3;
            this.tsEnroll.Text = "toolStrip1";
            // 
            // btnEnrollRefresh
            // 
            this.btnEnrollRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnEnrollRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEnrollRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEnrollRefresh.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnEnrollRefresh.Name = "btnEnrollRefresh";
            this.btnEnrollRefresh.Size = new System.Drawing.Size(147, 27);
            this.btnEnrollRefresh.Text = "Reload Enroll App Data";
            this.btnEnrollRefresh.Click += new System.EventHandler(this.btnEnrollRefresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
            // 
            // btnEnrollOptions
            // 
            this.btnEnrollOptions.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnEnrollOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEnrollOptions.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEnrollOptions.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnEnrollOptions.Name = "btnEnrollOptions";
            this.btnEnrollOptions.Size = new System.Drawing.Size(63, 27);
            this.btnEnrollOptions.Text = "Options";
            this.btnEnrollOptions.Click += new System.EventHandler(this.btnEnrollOptions_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 30);
            // 
            // btnHistEnroll
            // 
            this.btnHistEnroll.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnHistEnroll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHistEnroll.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHistEnroll.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnHistEnroll.Name = "btnHistEnroll";
            this.btnHistEnroll.Size = new System.Drawing.Size(110, 27);
            this.btnHistEnroll.Text = "Process History";
            this.btnHistEnroll.Click += new System.EventHandler(this.btnHistEnroll_Click);
            // 
            // btnDBGen
            // 
            this.btnDBGen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBGen.Image = ((System.Drawing.Image)(resources.GetObject("btnDBGen.Image")));
            this.btnDBGen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBGen.Name = "btnDBGen";
            this.btnDBGen.Size = new System.Drawing.Size(32, 27);
            this.btnDBGen.Text = "dbg";
            this.btnDBGen.Click += new System.EventHandler(this.btnDBGen_Click);
            // 
            // tlpRA
            // 
            this.tlpRA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpRA.ColumnCount = 1;
            this.tlpRA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRA.Controls.Add(this.pnlNetAdmin, 0, 2);
            this.tlpRA.Controls.Add(this.cbxNetAdmin, 0, 0);
            this.tlpRA.Controls.Add(this.tsRA, 0, 1);
            this.tlpRA.Location = new System.Drawing.Point(0, 278);
            this.tlpRA.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRA.Name = "tlpRA";
            this.tlpRA.RowCount = 3;
            this.tlpRA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpRA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpRA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRA.Size = new System.Drawing.Size(730, 128);
            this.tlpRA.TabIndex = 4;
            // 
            // tlpSD
            // 
            this.tlpSD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSD.ColumnCount = 1;
            this.tlpSD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSD.Controls.Add(this.pnlStatusDisplay, 0, 2);
            this.tlpSD.Controls.Add(this.cbxStatusDisplay, 0, 0);
            this.tlpSD.Controls.Add(this.tsSD, 0, 1);
            this.tlpSD.Location = new System.Drawing.Point(0, 139);
            this.tlpSD.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSD.Name = "tlpSD";
            this.tlpSD.RowCount = 3;
            this.tlpSD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpSD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpSD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSD.Size = new System.Drawing.Size(730, 128);
            this.tlpSD.TabIndex = 4;
            // 
            // tlpRS
            // 
            this.tlpRS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpRS.ColumnCount = 1;
            this.tlpRS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRS.Controls.Add(this.pnlNetStatus, 0, 2);
            this.tlpRS.Controls.Add(this.cbxNetStatus, 0, 0);
            this.tlpRS.Controls.Add(this.tsRS, 0, 1);
            this.tlpRS.Location = new System.Drawing.Point(0, 0);
            this.tlpRS.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRS.Name = "tlpRS";
            this.tlpRS.RowCount = 3;
            this.tlpRS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpRS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpRS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRS.Size = new System.Drawing.Size(730, 128);
            this.tlpRS.TabIndex = 4;
            // 
            // tlpEnroll
            // 
            this.tlpEnroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpEnroll.ColumnCount = 1;
            this.tlpEnroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEnroll.Controls.Add(this.pnlEnroll, 0, 2);
            this.tlpEnroll.Controls.Add(this.cbxEnroll, 0, 0);
            this.tlpEnroll.Controls.Add(this.tsEnroll, 0, 1);
            this.tlpEnroll.Location = new System.Drawing.Point(0, 417);
            this.tlpEnroll.Margin = new System.Windows.Forms.Padding(0);
            this.tlpEnroll.Name = "tlpEnroll";
            this.tlpEnroll.RowCount = 3;
            this.tlpEnroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpEnroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpEnroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEnroll.Size = new System.Drawing.Size(730, 128);
            this.tlpEnroll.TabIndex = 4;
            // 
            // ucAdminNetApps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlpEnroll);
            this.Controls.Add(this.tlpRS);
            this.Controls.Add(this.tlpSD);
            this.Controls.Add(this.tlpRA);
            this.Name = "ucAdminNetApps";
            this.Size = new System.Drawing.Size(730, 556);
            this.pnlStatusDisplay.ResumeLayout(false);
            this.pnlStatusDisplay.PerformLayout();
            this.tsSD.ResumeLayout(false);
            this.tsSD.PerformLayout();
            this.pnlNetStatus.ResumeLayout(false);
            this.pnlNetStatus.PerformLayout();
            this.tsRS.ResumeLayout(false);
            this.tsRS.PerformLayout();
            this.pnlNetAdmin.ResumeLayout(false);
            this.pnlNetAdmin.PerformLayout();
            this.tsRA.ResumeLayout(false);
            this.tsRA.PerformLayout();
            this.pnlEnroll.ResumeLayout(false);
            this.pnlEnroll.PerformLayout();
            this.tsEnroll.ResumeLayout(false);
            this.tsEnroll.PerformLayout();
            this.tlpRA.ResumeLayout(false);
            this.tlpSD.ResumeLayout(false);
            this.tlpRS.ResumeLayout(false);
            this.tlpEnroll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlStatusDisplay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlNetStatus;
        private System.Windows.Forms.ToolStrip tsRS;
        private System.Windows.Forms.ToolStripButton btnNetStatusRefresh;
        private System.Windows.Forms.ToolStripButton btnNetStatusOptions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbxNetStatus;
        private System.Windows.Forms.CheckBox cbxStatusDisplay;
        private System.Windows.Forms.Label tbStatusDisplayDir;
        private System.Windows.Forms.Label btnStatusDisplayDir;
        private System.Windows.Forms.Label tbNetStatusDir;
        private System.Windows.Forms.Label btnNetStatusDir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip tsSD;
        private System.Windows.Forms.ToolStripButton btnStatusDisplayRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnStatusDisplayOptions;
        private System.Windows.Forms.CheckBox cbxNetAdmin;
        private System.Windows.Forms.Panel pnlNetAdmin;
        private System.Windows.Forms.Label tbNetAdminDir;
        private System.Windows.Forms.Label btnNetAdminDir;
        private System.Windows.Forms.ToolStrip tsRA;
        private System.Windows.Forms.ToolStripButton btnNetAdminRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnNetAdminOptions;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbxEnroll;
        private System.Windows.Forms.Panel pnlEnroll;
        private System.Windows.Forms.Label tbEnrollDir;
        private System.Windows.Forms.Label btnEnrollDir;
        private System.Windows.Forms.ToolStrip tsEnroll;
        private System.Windows.Forms.ToolStripButton btnEnrollRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnEnrollOptions;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton btnNetAdminStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnHistRS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnHistSD;
        private System.Windows.Forms.ToolStripButton btnHistRA;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnHistEnroll;
        private System.Windows.Forms.TableLayoutPanel tlpRA;
        private System.Windows.Forms.TableLayoutPanel tlpSD;
        private System.Windows.Forms.TableLayoutPanel tlpRS;
        private System.Windows.Forms.TableLayoutPanel tlpEnroll;
        private System.Windows.Forms.ToolStripButton btnDBGrs;
        private System.Windows.Forms.ToolStripButton btnDBGra;
        private System.Windows.Forms.ToolStripButton btnDBGsd;
        private System.Windows.Forms.ToolStripButton btnDBGen;
    }
}
