namespace FENROVO {
    partial class ucAdminAutoStartShutdown {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlAutoStart = new System.Windows.Forms.Panel();
            this.lAutoStart = new System.Windows.Forms.Label();
            this.cbxAutoStart = new System.Windows.Forms.CheckBox();
            this.pnlShutdown = new System.Windows.Forms.Panel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRemove = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.label6 = new System.Windows.Forms.Label();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.cbxAutoShutdown = new System.Windows.Forms.CheckBox();
            this.tlpENA = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPollStartup = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbStartupOFF = new System.Windows.Forms.RadioButton();
            this.rbStartupON = new System.Windows.Forms.RadioButton();
            this.rbStartupDefault = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbxOSM = new System.Windows.Forms.CheckBox();
            this.pnlOSM = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lOSM = new System.Windows.Forms.Label();
            this.btnOSMReport = new System.Windows.Forms.ToolStripButton();
            this.btnDBG2 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImportProcessDescList = new System.Windows.Forms.ToolStripButton();
            this.pnlAutoStart.SuspendLayout();
            this.pnlShutdown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.menu.SuspendLayout();
            this.tlp.SuspendLayout();
            this.tlpENA.SuspendLayout();
            this.tlpPollStartup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlOSM.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAutoStart
            // 
            this.pnlAutoStart.BackColor = System.Drawing.Color.White;
            this.pnlAutoStart.Controls.Add(this.lAutoStart);
            this.pnlAutoStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAutoStart.Location = new System.Drawing.Point(0, 27);
            this.pnlAutoStart.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAutoStart.Name = "pnlAutoStart";
            this.pnlAutoStart.Size = new System.Drawing.Size(538, 35);
            this.pnlAutoStart.TabIndex = 1;
            // 
            // lAutoStart
            // 
            this.lAutoStart.AutoSize = true;
            this.lAutoStart.Location = new System.Drawing.Point(10, 10);
            this.lAutoStart.Name = "lAutoStart";
            this.lAutoStart.Size = new System.Drawing.Size(232, 13);
            this.lAutoStart.TabIndex = 4;
            this.lAutoStart.Text = "Automatically start TEAM when Windows starts.\r\n";
            // 
            // cbxAutoStart
            // 
            this.cbxAutoStart.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxAutoStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxAutoStart.Location = new System.Drawing.Point(0, 0);
            this.cbxAutoStart.Margin = new System.Windows.Forms.Padding(0);
            this.cbxAutoStart.Name = "cbxAutoStart";
            this.cbxAutoStart.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxAutoStart.Size = new System.Drawing.Size(538, 27);
            this.cbxAutoStart.TabIndex = 1;
            this.cbxAutoStart.Text = "Autostart Enabled";
            this.cbxAutoStart.UseVisualStyleBackColor = false;
            this.cbxAutoStart.Click += new System.EventHandler(this.cbxAutoStart_Click);
            // 
            // pnlShutdown
            // 
            this.pnlShutdown.BackColor = System.Drawing.Color.White;
            this.pnlShutdown.Controls.Add(this.cbxAll);
            this.pnlShutdown.Controls.Add(this.dg);
            this.pnlShutdown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShutdown.Location = new System.Drawing.Point(0, 94);
            this.pnlShutdown.Margin = new System.Windows.Forms.Padding(0);
            this.pnlShutdown.Name = "pnlShutdown";
            this.pnlShutdown.Size = new System.Drawing.Size(538, 52);
            this.pnlShutdown.TabIndex = 1;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(5, 3);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 13;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(538, 52);
            this.dg.TabIndex = 12;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            this.dg.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseEnter);
            this.dg.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseLeave);
            // 
            // menu
            // 
            this.menu.AutoSize = false;
            this.menu.Dock = System.Windows.Forms.DockStyle.None;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.btnAdd,
            this.toolStripSeparator3,
            this.btnRemove,
            this.btnDBG});
            this.menu.Location = new System.Drawing.Point(0, 27);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.Size = new System.Drawing.Size(538, 27);
            this.menu.TabIndex = 14;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(95, 24);
            this.toolStripLabel1.Text = "Shutdown Times";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::FENROVO.Properties.Resources.img_new;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(45, 24);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::FENROVO.Properties.Resources.img_delete;
            this.btnRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRemove.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemove.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(69, 24);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDBG.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 24);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 54);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(10, 3, 0, 0);
            this.label6.Size = new System.Drawing.Size(532, 40);
            this.label6.TabIndex = 4;
            this.label6.Text = "Use this feature to shutdown / restart TEAM on a scheduled basis.\r\nShutdown TEAM" +
    " for Windows Updates, Scanners, Backups and other programs that lock system reso" +
    "urces.";
            // 
            // tlp
            // 
            this.tlp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.cbxAutoShutdown, 0, 0);
            this.tlp.Controls.Add(this.menu, 0, 1);
            this.tlp.Controls.Add(this.label6, 0, 2);
            this.tlp.Controls.Add(this.pnlShutdown, 0, 3);
            this.tlp.Location = new System.Drawing.Point(0, 250);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(538, 146);
            this.tlp.TabIndex = 5;
            // 
            // cbxAutoShutdown
            // 
            this.cbxAutoShutdown.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxAutoShutdown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxAutoShutdown.Location = new System.Drawing.Point(0, 0);
            this.cbxAutoShutdown.Margin = new System.Windows.Forms.Padding(0);
            this.cbxAutoShutdown.Name = "cbxAutoShutdown";
            this.cbxAutoShutdown.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxAutoShutdown.Size = new System.Drawing.Size(538, 27);
            this.cbxAutoShutdown.TabIndex = 1;
            this.cbxAutoShutdown.Text = "Auto Shutdown Enabled";
            this.cbxAutoShutdown.UseVisualStyleBackColor = false;
            this.cbxAutoShutdown.Click += new System.EventHandler(this.cbxAutoShutdown_Click);
            // 
            // tlpENA
            // 
            this.tlpENA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpENA.ColumnCount = 1;
            this.tlpENA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpENA.Controls.Add(this.cbxAutoStart, 0, 0);
            this.tlpENA.Controls.Add(this.pnlAutoStart, 0, 1);
            this.tlpENA.Location = new System.Drawing.Point(0, 0);
            this.tlpENA.Margin = new System.Windows.Forms.Padding(0);
            this.tlpENA.Name = "tlpENA";
            this.tlpENA.RowCount = 2;
            this.tlpENA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpENA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpENA.Size = new System.Drawing.Size(538, 62);
            this.tlpENA.TabIndex = 6;
            // 
            // tlpPollStartup
            // 
            this.tlpPollStartup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPollStartup.ColumnCount = 1;
            this.tlpPollStartup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPollStartup.Controls.Add(this.label1, 0, 0);
            this.tlpPollStartup.Controls.Add(this.panel1, 0, 1);
            this.tlpPollStartup.Location = new System.Drawing.Point(0, 68);
            this.tlpPollStartup.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPollStartup.Name = "tlpPollStartup";
            this.tlpPollStartup.RowCount = 2;
            this.tlpPollStartup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPollStartup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPollStartup.Size = new System.Drawing.Size(537, 62);
            this.tlpPollStartup.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(537, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Polling at Startup";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.rbStartupOFF);
            this.panel1.Controls.Add(this.rbStartupON);
            this.panel1.Controls.Add(this.rbStartupDefault);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(537, 32);
            this.panel1.TabIndex = 1;
            // 
            // rbStartupOFF
            // 
            this.rbStartupOFF.AutoSize = true;
            this.rbStartupOFF.Location = new System.Drawing.Point(296, 7);
            this.rbStartupOFF.Name = "rbStartupOFF";
            this.rbStartupOFF.Size = new System.Drawing.Size(79, 17);
            this.rbStartupOFF.TabIndex = 0;
            this.rbStartupOFF.Text = "Polling OFF";
            this.rbStartupOFF.UseVisualStyleBackColor = true;
            this.rbStartupOFF.Click += new System.EventHandler(this.rbStartupOFF_Click);
            // 
            // rbStartupON
            // 
            this.rbStartupON.AutoSize = true;
            this.rbStartupON.Location = new System.Drawing.Point(205, 7);
            this.rbStartupON.Name = "rbStartupON";
            this.rbStartupON.Size = new System.Drawing.Size(75, 17);
            this.rbStartupON.TabIndex = 0;
            this.rbStartupON.Text = "Polling ON";
            this.rbStartupON.UseVisualStyleBackColor = true;
            this.rbStartupON.Click += new System.EventHandler(this.rbStartupON_Click);
            // 
            // rbStartupDefault
            // 
            this.rbStartupDefault.AutoSize = true;
            this.rbStartupDefault.Checked = true;
            this.rbStartupDefault.Location = new System.Drawing.Point(23, 7);
            this.rbStartupDefault.Name = "rbStartupDefault";
            this.rbStartupDefault.Size = new System.Drawing.Size(166, 17);
            this.rbStartupDefault.TabIndex = 0;
            this.rbStartupDefault.TabStop = true;
            this.rbStartupDefault.Text = "Polling same as last shutdown";
            this.rbStartupDefault.UseVisualStyleBackColor = true;
            this.rbStartupDefault.Click += new System.EventHandler(this.rbStartupDefault_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cbxOSM, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlOSM, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 136);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(537, 105);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // cbxOSM
            // 
            this.cbxOSM.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxOSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxOSM.Location = new System.Drawing.Point(0, 0);
            this.cbxOSM.Margin = new System.Windows.Forms.Padding(0);
            this.cbxOSM.Name = "cbxOSM";
            this.cbxOSM.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxOSM.Size = new System.Drawing.Size(537, 30);
            this.cbxOSM.TabIndex = 1;
            this.cbxOSM.Text = "Operating System Monitor Enabled";
            this.cbxOSM.UseVisualStyleBackColor = false;
            this.cbxOSM.Click += new System.EventHandler(this.cbxOSM_Click);
            // 
            // pnlOSM
            // 
            this.pnlOSM.BackColor = System.Drawing.Color.White;
            this.pnlOSM.Controls.Add(this.label2);
            this.pnlOSM.Controls.Add(this.lOSM);
            this.pnlOSM.Controls.Add(this.menuStrip1);
            this.pnlOSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOSM.Location = new System.Drawing.Point(0, 30);
            this.pnlOSM.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOSM.Name = "pnlOSM";
            this.pnlOSM.Size = new System.Drawing.Size(537, 75);
            this.pnlOSM.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(266, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "* Use this feature as a tempory diagnosis measure only.";
            // 
            // lOSM
            // 
            this.lOSM.AutoSize = true;
            this.lOSM.Location = new System.Drawing.Point(19, 30);
            this.lOSM.Name = "lOSM";
            this.lOSM.Size = new System.Drawing.Size(324, 13);
            this.lOSM.TabIndex = 0;
            this.lOSM.Text = "Creates a report showing other processes running on this computer.";
            // 
            // btnOSMReport
            // 
            this.btnOSMReport.Image = global::FENROVO.Properties.Resources.img_report;
            this.btnOSMReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOSMReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOSMReport.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnOSMReport.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnOSMReport.Name = "btnOSMReport";
            this.btnOSMReport.Size = new System.Drawing.Size(89, 24);
            this.btnOSMReport.Text = "View Report";
            this.btnOSMReport.Click += new System.EventHandler(this.btnOSMReport_Click);
            // 
            // btnDBG2
            // 
            this.btnDBG2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG2.Image = global::FENROVO.Properties.Resources.img_report;
            this.btnDBG2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDBG2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDBG2.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDBG2.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnDBG2.Name = "btnDBG2";
            this.btnDBG2.Size = new System.Drawing.Size(32, 24);
            this.btnDBG2.Text = "dbg";
            this.btnDBG2.Click += new System.EventHandler(this.btnDBG2_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOSMReport,
            this.btnDBG2,
            this.toolStripSeparator1,
            this.btnImportProcessDescList});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.menuStrip1.Size = new System.Drawing.Size(537, 27);
            this.menuStrip1.TabIndex = 14;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // btnImportProcessDescList
            // 
            this.btnImportProcessDescList.Image = global::FENROVO.Properties.Resources.img_import;
            this.btnImportProcessDescList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportProcessDescList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImportProcessDescList.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnImportProcessDescList.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnImportProcessDescList.Name = "btnImportProcessDescList";
            this.btnImportProcessDescList.Size = new System.Drawing.Size(194, 24);
            this.btnImportProcessDescList.Text = "Import Process Description List";
            this.btnImportProcessDescList.Click += new System.EventHandler(this.btnImportProcessDescList_Click);
            // 
            // ucAdminAutoStartShutdown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlpPollStartup);
            this.Controls.Add(this.tlpENA);
            this.Controls.Add(this.tlp);
            this.Name = "ucAdminAutoStartShutdown";
            this.Size = new System.Drawing.Size(538, 384);
            this.Resize += new System.EventHandler(this.ucAdminAutoStartShutdown_Resize);
            this.pnlAutoStart.ResumeLayout(false);
            this.pnlAutoStart.PerformLayout();
            this.pnlShutdown.ResumeLayout(false);
            this.pnlShutdown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.tlpENA.ResumeLayout(false);
            this.tlpPollStartup.ResumeLayout(false);
            this.tlpPollStartup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlOSM.ResumeLayout(false);
            this.pnlOSM.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlAutoStart;
        private System.Windows.Forms.Label lAutoStart;
        private System.Windows.Forms.CheckBox cbxAutoStart;
        private System.Windows.Forms.Panel pnlShutdown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbxAutoShutdown;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.TableLayoutPanel tlpENA;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnRemove;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.Windows.Forms.TableLayoutPanel tlpPollStartup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbStartupOFF;
        private System.Windows.Forms.RadioButton rbStartupON;
        private System.Windows.Forms.RadioButton rbStartupDefault;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlOSM;
        private System.Windows.Forms.CheckBox cbxOSM;
        private System.Windows.Forms.Label lOSM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripButton btnOSMReport;
        private System.Windows.Forms.ToolStripButton btnDBG2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnImportProcessDescList;
    }
}
