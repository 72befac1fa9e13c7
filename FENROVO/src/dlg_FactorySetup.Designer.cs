namespace FENROVO {
    partial class dlg_FactorySetup {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlg_FactorySetup));
            this.nudTimerRelay = new System.Windows.Forms.NumericUpDown();
            this.nudBuzzVol = new System.Windows.Forms.NumericUpDown();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dgF = new System.Windows.Forms.DataGridView();
            this.label44 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.cbxSTPMode = new System.Windows.Forms.CheckBox();
            this.lTimeZoneThis = new System.Windows.Forms.Label();
            this.cbxPromtSN = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cbxBarcode = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.cbxNetServices = new System.Windows.Forms.CheckBox();
            this.cbxDVerify = new System.Windows.Forms.CheckBox();
            this.cbxKeypad = new System.Windows.Forms.CheckBox();
            this.cbLFH = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.cbLFL = new System.Windows.Forms.ComboBox();
            this.cbLWL = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cbLWH = new System.Windows.Forms.ComboBox();
            this.cbUnknowIDTest = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.cbNoLoginTest = new System.Windows.Forms.ComboBox();
            this.cbOpMode = new System.Windows.Forms.ComboBox();
            this.cbTimeZone = new System.Windows.Forms.ComboBox();
            this.cbMfgDate = new System.Windows.Forms.DateTimePicker();
            this.rbImageBarcode = new System.Windows.Forms.RadioButton();
            this.rbImageHID = new System.Windows.Forms.RadioButton();
            this.rbImageCustom = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dgips = new System.Windows.Forms.DataGridView();
            this.tlpIP = new System.Windows.Forms.TableLayoutPanel();
            this.tsips = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRemove = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.pbPFImageScan = new System.Windows.Forms.PictureBox();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnLoadCustomProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetSNOnOneSmartLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetup = new System.Windows.Forms.ToolStripButton();
            this.bntCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUploadClientSoftware = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnDebug = new System.Windows.Forms.ToolStripButton();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tp1 = new System.Windows.Forms.TabPage();
            this.cbxSL7 = new System.Windows.Forms.CheckBox();
            this.pnlV7 = new System.Windows.Forms.Panel();
            this.cbxLangFile = new System.Windows.Forms.CheckBox();
            this.cbxV7LAP = new System.Windows.Forms.CheckBox();
            this.dgl = new System.Windows.Forms.DataGridView();
            this.btnEditLang = new System.Windows.Forms.Label();
            this.tbNTP = new System.Windows.Forms.TextBox();
            this.cbxLogNet = new System.Windows.Forms.CheckBox();
            this.cbxLogCom = new System.Windows.Forms.CheckBox();
            this.cbxLogBarCode = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbTempScaleC = new System.Windows.Forms.RadioButton();
            this.rbTempScaleF = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxDebugMode = new System.Windows.Forms.CheckBox();
            this.cbxReboot = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tp2 = new System.Windows.Forms.TabPage();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlSN = new System.Windows.Forms.Panel();
            this.rbPromptSLP = new System.Windows.Forms.RadioButton();
            this.rbPromptServer = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerRelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBuzzVol)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgips)).BeginInit();
            this.tlpIP.SuspendLayout();
            this.tsips.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPFImageScan)).BeginInit();
            this.ts.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tp1.SuspendLayout();
            this.pnlV7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgl)).BeginInit();
            this.panel2.SuspendLayout();
            this.tp2.SuspendLayout();
            this.tlp.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlSN.SuspendLayout();
            this.SuspendLayout();
            // 
            // nudTimerRelay
            // 
            this.nudTimerRelay.Location = new System.Drawing.Point(114, 306);
            this.nudTimerRelay.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTimerRelay.Name = "nudTimerRelay";
            this.nudTimerRelay.Size = new System.Drawing.Size(50, 20);
            this.nudTimerRelay.TabIndex = 125;
            this.nudTimerRelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudTimerRelay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudBuzzVol
            // 
            this.nudBuzzVol.Location = new System.Drawing.Point(114, 278);
            this.nudBuzzVol.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudBuzzVol.Name = "nudBuzzVol";
            this.nudBuzzVol.Size = new System.Drawing.Size(50, 20);
            this.nudBuzzVol.TabIndex = 124;
            this.nudBuzzVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudBuzzVol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.dgF);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(668, 373);
            this.panel8.TabIndex = 73;
            // 
            // dgF
            // 
            this.dgF.BackgroundColor = System.Drawing.Color.White;
            this.dgF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgF.GridColor = System.Drawing.Color.DarkGray;
            this.dgF.Location = new System.Drawing.Point(0, 0);
            this.dgF.Name = "dgF";
            this.dgF.RowTemplate.Height = 28;
            this.dgF.Size = new System.Drawing.Size(668, 373);
            this.dgF.TabIndex = 3;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(60, 24);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(51, 13);
            this.label44.TabIndex = 88;
            this.label44.Text = "Mfg Date";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(26, 102);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(85, 13);
            this.label47.TabIndex = 87;
            this.label47.Text = "Cust. Time Zone";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(30, 50);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(81, 13);
            this.label52.TabIndex = 85;
            this.label52.Text = "This Time Zone";
            // 
            // cbxSTPMode
            // 
            this.cbxSTPMode.AutoSize = true;
            this.cbxSTPMode.Location = new System.Drawing.Point(300, 260);
            this.cbxSTPMode.Name = "cbxSTPMode";
            this.cbxSTPMode.Size = new System.Drawing.Size(75, 17);
            this.cbxSTPMode.TabIndex = 118;
            this.cbxSTPMode.Text = "X3+ Mode";
            this.cbxSTPMode.UseVisualStyleBackColor = true;
            // 
            // lTimeZoneThis
            // 
            this.lTimeZoneThis.AutoSize = true;
            this.lTimeZoneThis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTimeZoneThis.Location = new System.Drawing.Point(114, 50);
            this.lTimeZoneThis.Name = "lTimeZoneThis";
            this.lTimeZoneThis.Size = new System.Drawing.Size(41, 13);
            this.lTimeZoneThis.TabIndex = 80;
            this.lTimeZoneThis.Text = "UTC -8";
            // 
            // cbxPromtSN
            // 
            this.cbxPromtSN.AutoSize = true;
            this.cbxPromtSN.Checked = true;
            this.cbxPromtSN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxPromtSN.Location = new System.Drawing.Point(300, 90);
            this.cbxPromtSN.Name = "cbxPromtSN";
            this.cbxPromtSN.Size = new System.Drawing.Size(166, 17);
            this.cbxPromtSN.TabIndex = 116;
            this.cbxPromtSN.Text = "Prompt for new Serial Number";
            this.cbxPromtSN.UseVisualStyleBackColor = true;
            this.cbxPromtSN.Click += new System.EventHandler(this.cbxPromtSN_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(21, 154);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(90, 13);
            this.label49.TabIndex = 79;
            this.label49.Text = "Default ESD Test";
            // 
            // cbxBarcode
            // 
            this.cbxBarcode.AutoSize = true;
            this.cbxBarcode.Location = new System.Drawing.Point(300, 160);
            this.cbxBarcode.Name = "cbxBarcode";
            this.cbxBarcode.Size = new System.Drawing.Size(126, 17);
            this.cbxBarcode.TabIndex = 115;
            this.cbxBarcode.Text = "Barcode Rerader ON";
            this.cbxBarcode.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(29, 204);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(82, 13);
            this.label53.TabIndex = 77;
            this.label53.Text = "ESD Test Limits";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(37, 182);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(74, 13);
            this.label69.TabIndex = 75;
            this.label69.Text = "No Login Test";
            // 
            // cbxNetServices
            // 
            this.cbxNetServices.AutoSize = true;
            this.cbxNetServices.Location = new System.Drawing.Point(300, 185);
            this.cbxNetServices.Name = "cbxNetServices";
            this.cbxNetServices.Size = new System.Drawing.Size(87, 17);
            this.cbxNetServices.TabIndex = 113;
            this.cbxNetServices.Text = "Net Services";
            this.cbxNetServices.UseVisualStyleBackColor = true;
            // 
            // cbxDVerify
            // 
            this.cbxDVerify.AutoSize = true;
            this.cbxDVerify.Checked = true;
            this.cbxDVerify.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxDVerify.Location = new System.Drawing.Point(300, 210);
            this.cbxDVerify.Name = "cbxDVerify";
            this.cbxDVerify.Size = new System.Drawing.Size(119, 17);
            this.cbxDVerify.TabIndex = 121;
            this.cbxDVerify.Text = "Allow Unknown IDs";
            this.cbxDVerify.UseVisualStyleBackColor = true;
            // 
            // cbxKeypad
            // 
            this.cbxKeypad.AutoSize = true;
            this.cbxKeypad.Checked = true;
            this.cbxKeypad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxKeypad.Location = new System.Drawing.Point(300, 235);
            this.cbxKeypad.Name = "cbxKeypad";
            this.cbxKeypad.Size = new System.Drawing.Size(66, 17);
            this.cbxKeypad.TabIndex = 112;
            this.cbxKeypad.Text = "Key Pad";
            this.cbxKeypad.UseVisualStyleBackColor = true;
            // 
            // cbLFH
            // 
            this.cbLFH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLFH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLFH.FormattingEnabled = true;
            this.cbLFH.Location = new System.Drawing.Point(114, 247);
            this.cbLFH.Margin = new System.Windows.Forms.Padding(4);
            this.cbLFH.Name = "cbLFH";
            this.cbLFH.Size = new System.Drawing.Size(71, 21);
            this.cbLFH.TabIndex = 109;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.White;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(80, 226);
            this.label55.Margin = new System.Windows.Forms.Padding(0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(31, 13);
            this.label55.TabIndex = 110;
            this.label55.Text = "Wrist";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.White;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(83, 251);
            this.label56.Margin = new System.Windows.Forms.Padding(0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(28, 13);
            this.label56.TabIndex = 111;
            this.label56.Text = "Foot";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(28, 127);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(83, 13);
            this.label50.TabIndex = 90;
            this.label50.Text = "Operation Mode";
            // 
            // cbLFL
            // 
            this.cbLFL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLFL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLFL.FormattingEnabled = true;
            this.cbLFL.Location = new System.Drawing.Point(197, 247);
            this.cbLFL.Margin = new System.Windows.Forms.Padding(4);
            this.cbLFL.Name = "cbLFL";
            this.cbLFL.Size = new System.Drawing.Size(71, 21);
            this.cbLFL.TabIndex = 106;
            // 
            // cbLWL
            // 
            this.cbLWL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLWL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLWL.FormattingEnabled = true;
            this.cbLWL.Location = new System.Drawing.Point(197, 222);
            this.cbLWL.Margin = new System.Windows.Forms.Padding(4);
            this.cbLWL.Name = "cbLWL";
            this.cbLWL.Size = new System.Drawing.Size(71, 21);
            this.cbLWL.TabIndex = 107;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(16, 282);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(97, 13);
            this.label77.TabIndex = 74;
            this.label77.Text = "Buzz Volume";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbLWH
            // 
            this.cbLWH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLWH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLWH.FormattingEnabled = true;
            this.cbLWH.Location = new System.Drawing.Point(114, 222);
            this.cbLWH.Margin = new System.Windows.Forms.Padding(4);
            this.cbLWH.Name = "cbLWH";
            this.cbLWH.Size = new System.Drawing.Size(71, 21);
            this.cbLWH.TabIndex = 108;
            // 
            // cbUnknowIDTest
            // 
            this.cbUnknowIDTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnknowIDTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUnknowIDTest.FormattingEnabled = true;
            this.cbUnknowIDTest.Location = new System.Drawing.Point(114, 150);
            this.cbUnknowIDTest.Name = "cbUnknowIDTest";
            this.cbUnknowIDTest.Size = new System.Drawing.Size(156, 21);
            this.cbUnknowIDTest.TabIndex = 96;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(216, 204);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(27, 13);
            this.label57.TabIndex = 105;
            this.label57.Text = "Low";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(16, 310);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(97, 13);
            this.label79.TabIndex = 78;
            this.label79.Text = "Relay Timer";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(131, 204);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(29, 13);
            this.label58.TabIndex = 104;
            this.label58.Text = "High";
            // 
            // cbNoLoginTest
            // 
            this.cbNoLoginTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNoLoginTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNoLoginTest.FormattingEnabled = true;
            this.cbNoLoginTest.Location = new System.Drawing.Point(114, 178);
            this.cbNoLoginTest.Name = "cbNoLoginTest";
            this.cbNoLoginTest.Size = new System.Drawing.Size(156, 21);
            this.cbNoLoginTest.TabIndex = 97;
            // 
            // cbOpMode
            // 
            this.cbOpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOpMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOpMode.FormattingEnabled = true;
            this.cbOpMode.Location = new System.Drawing.Point(114, 123);
            this.cbOpMode.Name = "cbOpMode";
            this.cbOpMode.Size = new System.Drawing.Size(156, 21);
            this.cbOpMode.TabIndex = 94;
            // 
            // cbTimeZone
            // 
            this.cbTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTimeZone.FormattingEnabled = true;
            this.cbTimeZone.Location = new System.Drawing.Point(114, 98);
            this.cbTimeZone.Name = "cbTimeZone";
            this.cbTimeZone.Size = new System.Drawing.Size(156, 21);
            this.cbTimeZone.TabIndex = 95;
            // 
            // cbMfgDate
            // 
            this.cbMfgDate.CustomFormat = "dd-MMM-yyyy";
            this.cbMfgDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMfgDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cbMfgDate.Location = new System.Drawing.Point(114, 20);
            this.cbMfgDate.MinDate = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.cbMfgDate.Name = "cbMfgDate";
            this.cbMfgDate.Size = new System.Drawing.Size(153, 20);
            this.cbMfgDate.TabIndex = 126;
            // 
            // rbImageBarcode
            // 
            this.rbImageBarcode.AutoSize = true;
            this.rbImageBarcode.Location = new System.Drawing.Point(300, 31);
            this.rbImageBarcode.Name = "rbImageBarcode";
            this.rbImageBarcode.Size = new System.Drawing.Size(65, 17);
            this.rbImageBarcode.TabIndex = 127;
            this.rbImageBarcode.TabStop = true;
            this.rbImageBarcode.Text = "Barcode";
            this.rbImageBarcode.UseVisualStyleBackColor = true;
            this.rbImageBarcode.Click += new System.EventHandler(this.rbImage_Click);
            // 
            // rbImageHID
            // 
            this.rbImageHID.AutoSize = true;
            this.rbImageHID.Location = new System.Drawing.Point(300, 48);
            this.rbImageHID.Name = "rbImageHID";
            this.rbImageHID.Size = new System.Drawing.Size(44, 17);
            this.rbImageHID.TabIndex = 127;
            this.rbImageHID.TabStop = true;
            this.rbImageHID.Text = "HID";
            this.rbImageHID.UseVisualStyleBackColor = true;
            this.rbImageHID.Click += new System.EventHandler(this.rbImage_Click);
            // 
            // rbImageCustom
            // 
            this.rbImageCustom.AutoSize = true;
            this.rbImageCustom.Location = new System.Drawing.Point(300, 65);
            this.rbImageCustom.Name = "rbImageCustom";
            this.rbImageCustom.Size = new System.Drawing.Size(60, 17);
            this.rbImageCustom.TabIndex = 127;
            this.rbImageCustom.TabStop = true;
            this.rbImageCustom.Text = "Custom";
            this.rbImageCustom.UseVisualStyleBackColor = true;
            this.rbImageCustom.Click += new System.EventHandler(this.rbImage_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(170, 30);
            this.label1.TabIndex = 103;
            this.label1.Text = "SmartLog IP Addresses";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgips
            // 
            this.dgips.BackgroundColor = System.Drawing.Color.White;
            this.dgips.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgips.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgips.Location = new System.Drawing.Point(0, 0);
            this.dgips.Margin = new System.Windows.Forms.Padding(0);
            this.dgips.Name = "dgips";
            this.dgips.Size = new System.Drawing.Size(170, 378);
            this.dgips.TabIndex = 128;
            this.dgips.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgips_CellClick);
            // 
            // tlpIP
            // 
            this.tlpIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tlpIP.ColumnCount = 1;
            this.tlpIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpIP.Controls.Add(this.label1, 0, 0);
            this.tlpIP.Controls.Add(this.tsips, 0, 1);
            this.tlpIP.Controls.Add(this.panel1, 0, 2);
            this.tlpIP.Location = new System.Drawing.Point(3, 3);
            this.tlpIP.Name = "tlpIP";
            this.tlpIP.RowCount = 3;
            this.tlpIP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpIP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpIP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpIP.Size = new System.Drawing.Size(170, 438);
            this.tlpIP.TabIndex = 129;
            // 
            // tsips
            // 
            this.tsips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsips.GripMargin = new System.Windows.Forms.Padding(20);
            this.tsips.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsips.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripSeparator1,
            this.btnRemove});
            this.tsips.Location = new System.Drawing.Point(0, 30);
            this.tsips.Name = "tsips";
            this.tsips.Size = new System.Drawing.Size(170, 30);
            this.tsips.TabIndex = 104;
            this.tsips.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::FENROVO.Properties.Resources.img_SmartLogNew;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(51, 27);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::FENROVO.Properties.Resources.img_delete;
            this.btnRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRemove.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(69, 27);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxAll);
            this.panel1.Controls.Add(this.dgips);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 378);
            this.panel1.TabIndex = 105;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(13, 14);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 129;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
            // 
            // pbPFImageScan
            // 
            this.pbPFImageScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPFImageScan.Image = ((System.Drawing.Image)(resources.GetObject("pbPFImageScan.Image")));
            this.pbPFImageScan.Location = new System.Drawing.Point(380, 34);
            this.pbPFImageScan.Name = "pbPFImageScan";
            this.pbPFImageScan.Size = new System.Drawing.Size(68, 47);
            this.pbPFImageScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPFImageScan.TabIndex = 64;
            this.pbPFImageScan.TabStop = false;
            this.pbPFImageScan.Click += new System.EventHandler(this.pbPFImageScan_Click);
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripSeparator5,
            this.btnSetup,
            this.bntCancel,
            this.toolStripSeparator4,
            this.btnUploadClientSoftware,
            this.toolStripSeparator6,
            this.btnCopy,
            this.btnDebug});
            this.ts.Location = new System.Drawing.Point(0, 465);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(891, 40);
            this.ts.TabIndex = 130;
            this.ts.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLoadCustomProfile,
            this.btnSaveAs,
            this.toolStripSeparator2,
            this.toolStripMenuItem1,
            this.toolStripSeparator3,
            this.btnSetSNOnOneSmartLog});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Padding = new System.Windows.Forms.Padding(30, 0, 30, 0);
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(122, 37);
            this.toolStripDropDownButton1.Text = "Settings";
            // 
            // btnLoadCustomProfile
            // 
            this.btnLoadCustomProfile.Image = global::FENROVO.Properties.Resources.img_fileOpen;
            this.btnLoadCustomProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLoadCustomProfile.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnLoadCustomProfile.Name = "btnLoadCustomProfile";
            this.btnLoadCustomProfile.Size = new System.Drawing.Size(201, 22);
            this.btnLoadCustomProfile.Text = "Load Custom Profile";
            this.btnLoadCustomProfile.Click += new System.EventHandler(this.btnLoadCustomProfile_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveAs.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(201, 22);
            this.btnSaveAs.Text = "Save Profile As...";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::FENROVO.Properties.Resources.img_new;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem1.Text = "Reset Values";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.btnFReset_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(198, 6);
            // 
            // btnSetSNOnOneSmartLog
            // 
            this.btnSetSNOnOneSmartLog.Image = global::FENROVO.Properties.Resources.img_SmartLog;
            this.btnSetSNOnOneSmartLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSetSNOnOneSmartLog.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSetSNOnOneSmartLog.Name = "btnSetSNOnOneSmartLog";
            this.btnSetSNOnOneSmartLog.Size = new System.Drawing.Size(201, 22);
            this.btnSetSNOnOneSmartLog.Text = "Set SN on One Smartlog";
            this.btnSetSNOnOneSmartLog.Click += new System.EventHandler(this.btnSetSN_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
            // 
            // btnSetup
            // 
            this.btnSetup.Image = global::FENROVO.Properties.Resources.img_SmartLogMulti;
            this.btnSetup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSetup.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnSetup.Size = new System.Drawing.Size(103, 40);
            this.btnSetup.Text = "Run Setup";
            this.btnSetup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSetup.Click += new System.EventHandler(this.btnRunSetup_Click);
            // 
            // bntCancel
            // 
            this.bntCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bntCancel.Image = global::FENROVO.Properties.Resources.img_delete;
            this.bntCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bntCancel.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.bntCancel.Name = "bntCancel";
            this.bntCancel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.bntCancel.Size = new System.Drawing.Size(72, 37);
            this.bntCancel.Text = "Cancel";
            this.bntCancel.Visible = false;
            this.bntCancel.Click += new System.EventHandler(this.bntCancel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            // 
            // btnUploadClientSoftware
            // 
            this.btnUploadClientSoftware.Image = global::FENROVO.Properties.Resources.img_SmartLogMulti;
            this.btnUploadClientSoftware.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUploadClientSoftware.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnUploadClientSoftware.Margin = new System.Windows.Forms.Padding(0);
            this.btnUploadClientSoftware.Name = "btnUploadClientSoftware";
            this.btnUploadClientSoftware.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnUploadClientSoftware.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnUploadClientSoftware.Size = new System.Drawing.Size(160, 40);
            this.btnUploadClientSoftware.Text = "Upload Client Software";
            this.btnUploadClientSoftware.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUploadClientSoftware.Click += new System.EventHandler(this.btnUploadClientSoftware_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 40);
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnCopy.Size = new System.Drawing.Size(117, 37);
            this.btnCopy.Text = "Copy Setup Log";
            this.btnCopy.Click += new System.EventHandler(this.btnFCopySetupReceipt_Click);
            // 
            // btnDebug
            // 
            this.btnDebug.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDebug.Image = ((System.Drawing.Image)(resources.GetObject("btnDebug.Image")));
            this.btnDebug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(46, 37);
            this.btnDebug.Text = "Debug";
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // tabs
            // 
            this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabs.Controls.Add(this.tp1);
            this.tabs.Controls.Add(this.tp2);
            this.tabs.ItemSize = new System.Drawing.Size(100, 30);
            this.tabs.Location = new System.Drawing.Point(189, 3);
            this.tabs.Margin = new System.Windows.Forms.Padding(0);
            this.tabs.Name = "tabs";
            this.tabs.Padding = new System.Drawing.Point(0, 0);
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(682, 442);
            this.tabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabs.TabIndex = 131;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // tp1
            // 
            this.tp1.BackColor = System.Drawing.Color.White;
            this.tp1.Controls.Add(this.pnlSN);
            this.tp1.Controls.Add(this.cbxSL7);
            this.tp1.Controls.Add(this.pnlV7);
            this.tp1.Controls.Add(this.tbNTP);
            this.tp1.Controls.Add(this.cbxLogNet);
            this.tp1.Controls.Add(this.cbxLogCom);
            this.tp1.Controls.Add(this.cbxLogBarCode);
            this.tp1.Controls.Add(this.label3);
            this.tp1.Controls.Add(this.panel2);
            this.tp1.Controls.Add(this.cbMfgDate);
            this.tp1.Controls.Add(this.cbTimeZone);
            this.tp1.Controls.Add(this.cbOpMode);
            this.tp1.Controls.Add(this.rbImageCustom);
            this.tp1.Controls.Add(this.rbImageHID);
            this.tp1.Controls.Add(this.cbNoLoginTest);
            this.tp1.Controls.Add(this.rbImageBarcode);
            this.tp1.Controls.Add(this.pbPFImageScan);
            this.tp1.Controls.Add(this.label58);
            this.tp1.Controls.Add(this.label79);
            this.tp1.Controls.Add(this.nudTimerRelay);
            this.tp1.Controls.Add(this.label57);
            this.tp1.Controls.Add(this.cbUnknowIDTest);
            this.tp1.Controls.Add(this.nudBuzzVol);
            this.tp1.Controls.Add(this.cbLWH);
            this.tp1.Controls.Add(this.label44);
            this.tp1.Controls.Add(this.label77);
            this.tp1.Controls.Add(this.label47);
            this.tp1.Controls.Add(this.cbLWL);
            this.tp1.Controls.Add(this.label2);
            this.tp1.Controls.Add(this.label52);
            this.tp1.Controls.Add(this.cbLFL);
            this.tp1.Controls.Add(this.cbxDebugMode);
            this.tp1.Controls.Add(this.cbxReboot);
            this.tp1.Controls.Add(this.cbxSTPMode);
            this.tp1.Controls.Add(this.label50);
            this.tp1.Controls.Add(this.label56);
            this.tp1.Controls.Add(this.lTimeZoneThis);
            this.tp1.Controls.Add(this.cbxPromtSN);
            this.tp1.Controls.Add(this.label55);
            this.tp1.Controls.Add(this.label49);
            this.tp1.Controls.Add(this.cbxBarcode);
            this.tp1.Controls.Add(this.cbLFH);
            this.tp1.Controls.Add(this.label53);
            this.tp1.Controls.Add(this.label6);
            this.tp1.Controls.Add(this.label69);
            this.tp1.Controls.Add(this.cbxNetServices);
            this.tp1.Controls.Add(this.cbxKeypad);
            this.tp1.Controls.Add(this.cbxDVerify);
            this.tp1.Location = new System.Drawing.Point(4, 34);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new System.Windows.Forms.Padding(3);
            this.tp1.Size = new System.Drawing.Size(674, 404);
            this.tp1.TabIndex = 0;
            this.tp1.Text = "Settings";
            // 
            // cbxSL7
            // 
            this.cbxSL7.BackColor = System.Drawing.Color.Lavender;
            this.cbxSL7.Location = new System.Drawing.Point(465, 0);
            this.cbxSL7.Name = "cbxSL7";
            this.cbxSL7.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxSL7.Size = new System.Drawing.Size(209, 24);
            this.cbxSL7.TabIndex = 137;
            this.cbxSL7.Text = "SmarLog 7";
            this.cbxSL7.UseVisualStyleBackColor = false;
            this.cbxSL7.Click += new System.EventHandler(this.cbxSL7_Click);
            // 
            // pnlV7
            // 
            this.pnlV7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlV7.Controls.Add(this.cbxLangFile);
            this.pnlV7.Controls.Add(this.cbxV7LAP);
            this.pnlV7.Controls.Add(this.dgl);
            this.pnlV7.Controls.Add(this.btnEditLang);
            this.pnlV7.Location = new System.Drawing.Point(474, 33);
            this.pnlV7.Name = "pnlV7";
            this.pnlV7.Size = new System.Drawing.Size(202, 371);
            this.pnlV7.TabIndex = 136;
            // 
            // cbxLangFile
            // 
            this.cbxLangFile.AutoSize = true;
            this.cbxLangFile.Checked = true;
            this.cbxLangFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxLangFile.Location = new System.Drawing.Point(1, 26);
            this.cbxLangFile.Name = "cbxLangFile";
            this.cbxLangFile.Size = new System.Drawing.Size(149, 17);
            this.cbxLangFile.TabIndex = 121;
            this.cbxLangFile.Text = "Language File (IPV6 Only)";
            this.cbxLangFile.UseVisualStyleBackColor = true;
            // 
            // cbxV7LAP
            // 
            this.cbxV7LAP.AutoSize = true;
            this.cbxV7LAP.Checked = true;
            this.cbxV7LAP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxV7LAP.Location = new System.Drawing.Point(2, 3);
            this.cbxV7LAP.Name = "cbxV7LAP";
            this.cbxV7LAP.Size = new System.Drawing.Size(103, 17);
            this.cbxV7LAP.TabIndex = 121;
            this.cbxV7LAP.Text = "Login After Pass";
            this.cbxV7LAP.UseVisualStyleBackColor = true;
            // 
            // dgl
            // 
            this.dgl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgl.BackgroundColor = System.Drawing.Color.White;
            this.dgl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgl.Location = new System.Drawing.Point(2, 69);
            this.dgl.Name = "dgl";
            this.dgl.Size = new System.Drawing.Size(196, 299);
            this.dgl.TabIndex = 135;
            this.dgl.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgl_CellClick);
            // 
            // btnEditLang
            // 
            this.btnEditLang.AutoSize = true;
            this.btnEditLang.Location = new System.Drawing.Point(2, 52);
            this.btnEditLang.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnEditLang.Name = "btnEditLang";
            this.btnEditLang.Size = new System.Drawing.Size(111, 13);
            this.btnEditLang.TabIndex = 134;
            this.btnEditLang.Text = "Language (IPV6 Only)";
            // 
            // tbNTP
            // 
            this.tbNTP.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNTP.Location = new System.Drawing.Point(114, 71);
            this.tbNTP.Name = "tbNTP";
            this.tbNTP.Size = new System.Drawing.Size(154, 20);
            this.tbNTP.TabIndex = 132;
            this.tbNTP.Text = "time.nist.gov";
            // 
            // cbxLogNet
            // 
            this.cbxLogNet.AutoSize = true;
            this.cbxLogNet.Location = new System.Drawing.Point(230, 334);
            this.cbxLogNet.Margin = new System.Windows.Forms.Padding(2);
            this.cbxLogNet.Name = "cbxLogNet";
            this.cbxLogNet.Size = new System.Drawing.Size(43, 17);
            this.cbxLogNet.TabIndex = 129;
            this.cbxLogNet.Text = "Net";
            this.cbxLogNet.UseVisualStyleBackColor = true;
            // 
            // cbxLogCom
            // 
            this.cbxLogCom.AutoSize = true;
            this.cbxLogCom.Location = new System.Drawing.Point(180, 334);
            this.cbxLogCom.Margin = new System.Windows.Forms.Padding(2);
            this.cbxLogCom.Name = "cbxLogCom";
            this.cbxLogCom.Size = new System.Drawing.Size(50, 17);
            this.cbxLogCom.TabIndex = 131;
            this.cbxLogCom.Text = "COM";
            this.cbxLogCom.UseVisualStyleBackColor = true;
            // 
            // cbxLogBarCode
            // 
            this.cbxLogBarCode.AutoSize = true;
            this.cbxLogBarCode.Location = new System.Drawing.Point(114, 334);
            this.cbxLogBarCode.Margin = new System.Windows.Forms.Padding(2);
            this.cbxLogBarCode.Name = "cbxLogBarCode";
            this.cbxLogBarCode.Size = new System.Drawing.Size(67, 17);
            this.cbxLogBarCode.TabIndex = 130;
            this.cbxLogBarCode.Text = "BarCode";
            this.cbxLogBarCode.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(380, 15);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Login Image";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbTempScaleC);
            this.panel2.Controls.Add(this.rbTempScaleF);
            this.panel2.Location = new System.Drawing.Point(300, 283);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(138, 20);
            this.panel2.TabIndex = 128;
            // 
            // rbTempScaleC
            // 
            this.rbTempScaleC.AutoSize = true;
            this.rbTempScaleC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTempScaleC.Location = new System.Drawing.Point(2, 2);
            this.rbTempScaleC.Name = "rbTempScaleC";
            this.rbTempScaleC.Size = new System.Drawing.Size(58, 17);
            this.rbTempScaleC.TabIndex = 49;
            this.rbTempScaleC.Text = "Celsius";
            this.rbTempScaleC.UseVisualStyleBackColor = true;
            // 
            // rbTempScaleF
            // 
            this.rbTempScaleF.AutoSize = true;
            this.rbTempScaleF.Checked = true;
            this.rbTempScaleF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTempScaleF.Location = new System.Drawing.Point(66, 2);
            this.rbTempScaleF.Name = "rbTempScaleF";
            this.rbTempScaleF.Size = new System.Drawing.Size(75, 17);
            this.rbTempScaleF.TabIndex = 50;
            this.rbTempScaleF.TabStop = true;
            this.rbTempScaleF.Text = "Fahrenheit";
            this.rbTempScaleF.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(47, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 85;
            this.label2.Text = "NTP Server";
            // 
            // cbxDebugMode
            // 
            this.cbxDebugMode.AutoSize = true;
            this.cbxDebugMode.Location = new System.Drawing.Point(318, 348);
            this.cbxDebugMode.Name = "cbxDebugMode";
            this.cbxDebugMode.Size = new System.Drawing.Size(88, 17);
            this.cbxDebugMode.TabIndex = 118;
            this.cbxDebugMode.Text = "Debug Mode";
            this.cbxDebugMode.UseVisualStyleBackColor = true;
            this.cbxDebugMode.Visible = false;
            // 
            // cbxReboot
            // 
            this.cbxReboot.AutoSize = true;
            this.cbxReboot.Location = new System.Drawing.Point(300, 316);
            this.cbxReboot.Name = "cbxReboot";
            this.cbxReboot.Size = new System.Drawing.Size(117, 17);
            this.cbxReboot.TabIndex = 118;
            this.cbxReboot.Text = "Reboot After Setup";
            this.cbxReboot.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 335);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 13);
            this.label6.TabIndex = 84;
            this.label6.Text = "Diagnostic Logs";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tp2
            // 
            this.tp2.BackColor = System.Drawing.Color.White;
            this.tp2.Controls.Add(this.panel8);
            this.tp2.Location = new System.Drawing.Point(4, 34);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new System.Windows.Forms.Padding(3);
            this.tp2.Size = new System.Drawing.Size(674, 379);
            this.tp2.TabIndex = 1;
            this.tp2.Text = "Setup Log";
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.pnlMain, 1, 1);
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp.Size = new System.Drawing.Size(891, 505);
            this.tlp.TabIndex = 132;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tlpIP);
            this.pnlMain.Controls.Add(this.tabs);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(10, 10);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(871, 445);
            this.pnlMain.TabIndex = 133;
            // 
            // pnlSN
            // 
            this.pnlSN.Controls.Add(this.rbPromptServer);
            this.pnlSN.Controls.Add(this.rbPromptSLP);
            this.pnlSN.Location = new System.Drawing.Point(325, 111);
            this.pnlSN.Name = "pnlSN";
            this.pnlSN.Size = new System.Drawing.Size(105, 45);
            this.pnlSN.TabIndex = 138;
            // 
            // rbPromptSLP
            // 
            this.rbPromptSLP.AutoSize = true;
            this.rbPromptSLP.Checked = true;
            this.rbPromptSLP.Location = new System.Drawing.Point(5, 3);
            this.rbPromptSLP.Name = "rbPromptSLP";
            this.rbPromptSLP.Size = new System.Drawing.Size(87, 17);
            this.rbPromptSLP.TabIndex = 0;
            this.rbPromptSLP.TabStop = true;
            this.rbPromptSLP.Text = "On SmartLog";
            this.rbPromptSLP.UseVisualStyleBackColor = true;
            // 
            // rbPromptServer
            // 
            this.rbPromptServer.AutoSize = true;
            this.rbPromptServer.Location = new System.Drawing.Point(5, 23);
            this.rbPromptServer.Name = "rbPromptServer";
            this.rbPromptServer.Size = new System.Drawing.Size(73, 17);
            this.rbPromptServer.TabIndex = 0;
            this.rbPromptServer.Text = "On Server";
            this.rbPromptServer.UseVisualStyleBackColor = true;
            // 
            // dlg_FactorySetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(891, 505);
            this.Controls.Add(this.tlp);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlg_FactorySetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SmartLog Pro Factory Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlg_FactorySetup_FormClosing);
            this.Shown += new System.EventHandler(this.dlg_FactorySetup_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerRelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBuzzVol)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgips)).EndInit();
            this.tlpIP.ResumeLayout(false);
            this.tlpIP.PerformLayout();
            this.tsips.ResumeLayout(false);
            this.tsips.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPFImageScan)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            this.tp1.PerformLayout();
            this.pnlV7.ResumeLayout(false);
            this.pnlV7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgl)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tp2.ResumeLayout(false);
            this.tlp.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlSN.ResumeLayout(false);
            this.pnlSN.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.NumericUpDown nudTimerRelay;
        private System.Windows.Forms.NumericUpDown nudBuzzVol;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.DataGridView dgF;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.PictureBox pbPFImageScan;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.CheckBox cbxSTPMode;
        private System.Windows.Forms.Label lTimeZoneThis;
        private System.Windows.Forms.CheckBox cbxPromtSN;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox cbxBarcode;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.CheckBox cbxNetServices;
        private System.Windows.Forms.CheckBox cbxDVerify;
        private System.Windows.Forms.CheckBox cbxKeypad;
        private System.Windows.Forms.ComboBox cbLFH;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox cbLFL;
        private System.Windows.Forms.ComboBox cbLWL;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox cbLWH;
        private System.Windows.Forms.ComboBox cbUnknowIDTest;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cbNoLoginTest;
        private System.Windows.Forms.ComboBox cbOpMode;
        private System.Windows.Forms.ComboBox cbTimeZone;
        private System.Windows.Forms.DateTimePicker cbMfgDate;
        private System.Windows.Forms.RadioButton rbImageBarcode;
        private System.Windows.Forms.RadioButton rbImageHID;
        private System.Windows.Forms.RadioButton rbImageCustom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgips;
        private System.Windows.Forms.TableLayoutPanel tlpIP;
        private System.Windows.Forms.ToolStrip tsips;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRemove;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSetup;
        private System.Windows.Forms.ToolStripButton bntCancel;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tp1;
        private System.Windows.Forms.TabPage tp2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbTempScaleC;
        private System.Windows.Forms.RadioButton rbTempScaleF;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem btnLoadCustomProfile;
        private System.Windows.Forms.ToolStripMenuItem btnSaveAs;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem btnSetSNOnOneSmartLog;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbxDebugMode;
        private System.Windows.Forms.CheckBox cbxReboot;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbxLogNet;
        private System.Windows.Forms.CheckBox cbxLogBarCode;
        private System.Windows.Forms.CheckBox cbxLogCom;
        private System.Windows.Forms.ToolStripButton btnUploadClientSoftware;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.TextBox tbNTP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbxV7LAP;
        private System.Windows.Forms.DataGridView dgl;
        private System.Windows.Forms.Label btnEditLang;
        private System.Windows.Forms.CheckBox cbxSL7;
        private System.Windows.Forms.Panel pnlV7;
        private System.Windows.Forms.CheckBox cbxLangFile;
        private System.Windows.Forms.ToolStripButton btnDebug;
        private System.Windows.Forms.Panel pnlSN;
        private System.Windows.Forms.RadioButton rbPromptSLP;
        private System.Windows.Forms.RadioButton rbPromptServer;
    }
}
