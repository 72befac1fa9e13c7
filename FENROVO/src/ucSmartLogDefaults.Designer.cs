using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucSmartLogDefaults : UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbxHoursOfOperation = new System.Windows.Forms.CheckBox();
            this.dgHRs = new System.Windows.Forms.DataGridView();
            this.lPPL3 = new System.Windows.Forms.Label();
            this.cbAdminTimeout = new System.Windows.Forms.ComboBox();
            this.lPPL2 = new System.Windows.Forms.Label();
            this.cbTimerTest = new System.Windows.Forms.ComboBox();
            this.cbTimerLed = new System.Windows.Forms.ComboBox();
            this.cbTimerRelay = new System.Windows.Forms.ComboBox();
            this.lPPL1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxRKeypadEna = new System.Windows.Forms.CheckBox();
            this.tbAdminCode = new System.Windows.Forms.MaskedTextBox();
            this.lPPL13 = new System.Windows.Forms.Label();
            this.cbxRBarCodeEna = new System.Windows.Forms.CheckBox();
            this.tbAdminBarcode = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.tlpPin = new System.Windows.Forms.TableLayoutPanel();
            this.label38 = new System.Windows.Forms.Label();
            this.pnlPin = new System.Windows.Forms.Panel();
            this.cbxPINChecking = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxLoginID2 = new System.Windows.Forms.CheckBox();
            this.cbxLoginUnknown = new System.Windows.Forms.CheckBox();
            this.cbxLoginID = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.lPPL7 = new System.Windows.Forms.Label();
            this.cbIDStart = new System.Windows.Forms.ComboBox();
            this.lPPL8 = new System.Windows.Forms.Label();
            this.cbIDLength = new System.Windows.Forms.ComboBox();
            this.pnlDewPoint = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.nudRH = new System.Windows.Forms.NumericUpDown();
            this.nudTemp = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.lDewPoint = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.rbTempScaleC = new System.Windows.Forms.RadioButton();
            this.rbTempScaleF = new System.Windows.Forms.RadioButton();
            this.cbxDewPoint = new System.Windows.Forms.CheckBox();
            this.pnlESDLimit = new System.Windows.Forms.Panel();
            this.pnlFoot = new System.Windows.Forms.Panel();
            this.cbLFL = new System.Windows.Forms.ComboBox();
            this.lPPL26 = new System.Windows.Forms.Label();
            this.cbLFH = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lPPL18 = new System.Windows.Forms.Label();
            this.lPPL19 = new System.Windows.Forms.Label();
            this.cbLWH = new System.Windows.Forms.ComboBox();
            this.cbLWL = new System.Windows.Forms.ComboBox();
            this.lPPL20 = new System.Windows.Forms.Label();
            this.cbxFootPlate = new System.Windows.Forms.CheckBox();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.cbxTouchDisable = new System.Windows.Forms.CheckBox();
            this.cbxShowLoc = new System.Windows.Forms.CheckBox();
            this.cbVolume = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lPPL4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbUnknownIDDisplay = new System.Windows.Forms.ComboBox();
            this.cbxShowAnalog = new System.Windows.Forms.CheckBox();
            this.cbNoLoginTest = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.cbUnknownIDTest = new System.Windows.Forms.ComboBox();
            this.cbxNoLoginPassRelayActivate = new System.Windows.Forms.CheckBox();
            this.cbxESDOverride = new System.Windows.Forms.CheckBox();
            this.tlpDewPoint = new System.Windows.Forms.TableLayoutPanel();
            this.tlpHours = new System.Windows.Forms.TableLayoutPanel();
            this.tlpHours2 = new System.Windows.Forms.TableLayoutPanel();
            this.tsHours = new System.Windows.Forms.ToolStrip();
            this.btnHoursAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHoursRemove = new System.Windows.Forms.ToolStripButton();
            this.pnlHours = new System.Windows.Forms.Panel();
            this.cbxAllHours = new System.Windows.Forms.CheckBox();
            this.tabsSLDefaults = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.pnlTC = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxTCOut = new System.Windows.Forms.CheckBox();
            this.cbxTCCode = new System.Windows.Forms.CheckBox();
            this.cbxTCIn = new System.Windows.Forms.CheckBox();
            this.cbxTCESD = new System.Windows.Forms.CheckBox();
            this.pnlESD = new System.Windows.Forms.Panel();
            this.cbxOpCertReq = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pnlAC = new System.Windows.Forms.Panel();
            this.cbxACESDPass = new System.Windows.Forms.CheckBox();
            this.cbxOpCertReqAC = new System.Windows.Forms.CheckBox();
            this.cbxACCode = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbxACESDTest = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxNetServices = new System.Windows.Forms.CheckBox();
            this.pnlDiagLogs = new System.Windows.Forms.Panel();
            this.cbxDiagLogNet = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbxDiagLogBarCode = new System.Windows.Forms.CheckBox();
            this.cbxDiagLogCom = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rbOpTC = new System.Windows.Forms.RadioButton();
            this.rbOpESD = new System.Windows.Forms.RadioButton();
            this.rbOpAC = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.tpID = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label42 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tbAdminPIN = new System.Windows.Forms.MaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tlpSLPKeypad = new System.Windows.Forms.TableLayoutPanel();
            this.pnlKeypad = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlRSerial = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cbxRSerialEna = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlHID = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbxRHIDEna = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBarCode = new System.Windows.Forms.Panel();
            this.tpHrs = new System.Windows.Forms.TabPage();
            this.tpESD = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlDefualts = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxLoginAfterPass = new System.Windows.Forms.CheckBox();
            this.cbxUnknownIDPreventRelay = new System.Windows.Forms.CheckBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.tpAC = new System.Windows.Forms.TabPage();
            this.tlpAC = new System.Windows.Forms.TableLayoutPanel();
            this.cbxOPACEna = new System.Windows.Forms.CheckBox();
            this.tabsAC = new System.Windows.Forms.TabControl();
            this.tpDept = new System.Windows.Forms.TabPage();
            this.cbxAllDept = new System.Windows.Forms.CheckBox();
            this.dgOPACDept = new System.Windows.Forms.DataGridView();
            this.tpShift = new System.Windows.Forms.TabPage();
            this.cbxAllShift = new System.Windows.Forms.CheckBox();
            this.dgOPACShift = new System.Windows.Forms.DataGridView();
            this.tpG1 = new System.Windows.Forms.TabPage();
            this.cbxAllG1 = new System.Windows.Forms.CheckBox();
            this.dgOPACG1 = new System.Windows.Forms.DataGridView();
            this.tpG2 = new System.Windows.Forms.TabPage();
            this.cbxAllG2 = new System.Windows.Forms.CheckBox();
            this.dgOPACG2 = new System.Windows.Forms.DataGridView();
            this.tpTime = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cbxRestartTODEna = new System.Windows.Forms.CheckBox();
            this.pnlRestartTOD = new System.Windows.Forms.Panel();
            this.cbRestartTOD = new FENROVO.ctrlTOD();
            this.label37 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pnlTimeSyncTEAM = new System.Windows.Forms.Panel();
            this.cbTimeOffset = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.pnlTimeSyncNTP = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.tbNTPServer = new System.Windows.Forms.TextBox();
            this.rbTimeSyncTEAM = new System.Windows.Forms.RadioButton();
            this.rbTimeSyncNTP = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tbTimeFormat = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.btnTimeFormatReset = new System.Windows.Forms.Label();
            this.lTOD = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbTimerLAP = new System.Windows.Forms.ComboBox();
            this.lTimerLAP = new System.Windows.Forms.Label();
            this.tpImages = new System.Windows.Forms.TabPage();
            this.tabsImages = new System.Windows.Forms.TabControl();
            this.tpImageScan = new System.Windows.Forms.TabPage();
            this.pnlImages = new System.Windows.Forms.Panel();
            this.tsImage = new System.Windows.Forms.ToolStrip();
            this.btnImageCustom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCopyImageInfo = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.lImageInfo4 = new System.Windows.Forms.Label();
            this.lImageInfo3 = new System.Windows.Forms.Label();
            this.lImageInfo1 = new System.Windows.Forms.Label();
            this.rbImageCustom = new System.Windows.Forms.RadioButton();
            this.rbImageHID = new System.Windows.Forms.RadioButton();
            this.rbImageBarCode = new System.Windows.Forms.RadioButton();
            this.pbImageBarCode = new System.Windows.Forms.PictureBox();
            this.pbImageHID = new System.Windows.Forms.PictureBox();
            this.pbImageCustom = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label36 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.rbImageSet1 = new System.Windows.Forms.RadioButton();
            this.rbImageSet2 = new System.Windows.Forms.RadioButton();
            this.btnCopyImageFileFormat = new System.Windows.Forms.Button();
            this.pbWristPrompt = new System.Windows.Forms.PictureBox();
            this.pbFootPrompt = new System.Windows.Forms.PictureBox();
            this.pbLeftPass = new System.Windows.Forms.PictureBox();
            this.pbRightPass = new System.Windows.Forms.PictureBox();
            this.pbWristNoTest = new System.Windows.Forms.PictureBox();
            this.pbLeftFail = new System.Windows.Forms.PictureBox();
            this.pbWristFail = new System.Windows.Forms.PictureBox();
            this.pbRightFail = new System.Windows.Forms.PictureBox();
            this.pbWristPass = new System.Windows.Forms.PictureBox();
            this.pbLeftNoTest = new System.Windows.Forms.PictureBox();
            this.pbRightNoTest = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgHRs)).BeginInit();
            this.tlpPin.SuspendLayout();
            this.pnlPin.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlDewPoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemp)).BeginInit();
            this.pnlESDLimit.SuspendLayout();
            this.pnlFoot.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.tlpDewPoint.SuspendLayout();
            this.tlpHours.SuspendLayout();
            this.tlpHours2.SuspendLayout();
            this.tsHours.SuspendLayout();
            this.pnlHours.SuspendLayout();
            this.tabsSLDefaults.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.pnlTC.SuspendLayout();
            this.pnlESD.SuspendLayout();
            this.pnlAC.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnlDiagLogs.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tpID.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tlpSLPKeypad.SuspendLayout();
            this.pnlKeypad.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.pnlRSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.pnlHID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlBarCode.SuspendLayout();
            this.tpHrs.SuspendLayout();
            this.tpESD.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlDefualts.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tpAC.SuspendLayout();
            this.tlpAC.SuspendLayout();
            this.tabsAC.SuspendLayout();
            this.tpDept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOPACDept)).BeginInit();
            this.tpShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOPACShift)).BeginInit();
            this.tpG1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOPACG1)).BeginInit();
            this.tpG2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOPACG2)).BeginInit();
            this.tpTime.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlRestartTOD.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlTimeSyncTEAM.SuspendLayout();
            this.pnlTimeSyncNTP.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tpImages.SuspendLayout();
            this.tabsImages.SuspendLayout();
            this.tpImageScan.SuspendLayout();
            this.pnlImages.SuspendLayout();
            this.tsImage.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageHID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageCustom)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristPrompt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFootPrompt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristNoTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftNoTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightNoTest)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxHoursOfOperation
            // 
            this.cbxHoursOfOperation.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxHoursOfOperation.Dock = DockStyle.Fill;
            this.cbxHoursOfOperation.Location = new System.Drawing.Point(0, 0);
            this.cbxHoursOfOperation.Margin = new Padding(0, 0, 0, 0);
            this.cbxHoursOfOperation.Name = "cbxHoursOfOperation";
            this.cbxHoursOfOperation.Padding = new Padding(10, 0, 0, 0);
            this.cbxHoursOfOperation.Size = new System.Drawing.Size(611, 30);
            this.cbxHoursOfOperation.TabIndex = 39;
            this.cbxHoursOfOperation.Text = "Hours of Operation Enabled";
            this.cbxHoursOfOperation.UseVisualStyleBackColor = false;
            this.cbxHoursOfOperation.Click += new System.EventHandler(this.control_Click);
            // 
            // dgHRs
            // 
            this.dgHRs.BackgroundColor = System.Drawing.Color.White;
            this.dgHRs.BorderStyle = BorderStyle.None;
            this.dgHRs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgHRs.Dock = DockStyle.Fill;
            this.dgHRs.Location = new Point(0, 0);
            this.dgHRs.Margin = new Padding(0);
            this.dgHRs.Name = "dgHRs";
            this.dgHRs.Size = new Size(611, 355);
            this.dgHRs.TabIndex = 71;
            this.dgHRs.TabStop = false;
            this.dgHRs.CellClick += new DataGridViewCellEventHandler(this.dgHours_CellClick);
            // 
            // lPPL3
            // 
            this.lPPL3.AutoSize = true;
            this.lPPL3.BackColor = System.Drawing.Color.Transparent;
            this.lPPL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL3.ForeColor = System.Drawing.Color.Black;
            this.lPPL3.Location = new System.Drawing.Point(70, 128);
            this.lPPL3.Margin = new Padding(0);
            this.lPPL3.Name = "lPPL3";
            this.lPPL3.Size = new Size(77, 13);
            this.lPPL3.TabIndex = 27;
            this.lPPL3.Text = "Relay Duration";
            this.lPPL3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbAdminTimeout
            // 
            this.cbAdminTimeout.DropDownHeight = 200;
            this.cbAdminTimeout.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAdminTimeout.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbAdminTimeout.FormattingEnabled = true;
            this.cbAdminTimeout.IntegralHeight = false;
            this.cbAdminTimeout.Location = new System.Drawing.Point(10, 37);
            this.cbAdminTimeout.Name = "cbAdminTimeout";
            this.cbAdminTimeout.Size = new System.Drawing.Size(57, 21);
            this.cbAdminTimeout.TabIndex = 17;
            // 
            // lPPL2
            // 
            this.lPPL2.AutoSize = true;
            this.lPPL2.BackColor = System.Drawing.Color.Transparent;
            this.lPPL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL2.ForeColor = System.Drawing.Color.Black;
            this.lPPL2.Location = new System.Drawing.Point(70, 99);
            this.lPPL2.Margin = new System.Windows.Forms.Padding(0);
            this.lPPL2.Name = "lPPL2";
            this.lPPL2.Size = new Size(92, 13);
            this.lPPL2.TabIndex = 28;
            this.lPPL2.Text = "Show ESD Result";
            this.lPPL2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbTimerTest
            // 
            this.cbTimerTest.DropDownHeight = 200;
            this.cbTimerTest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTimerTest.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbTimerTest.FormattingEnabled = true;
            this.cbTimerTest.IntegralHeight = false;
            this.cbTimerTest.Location = new System.Drawing.Point(10, 66);
            this.cbTimerTest.Name = "cbTimerTest";
            this.cbTimerTest.Size = new System.Drawing.Size(57, 21);
            this.cbTimerTest.TabIndex = 18;
            // 
            // cbTimerLed
            // 
            this.cbTimerLed.DropDownHeight = 200;
            this.cbTimerLed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTimerLed.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbTimerLed.FormattingEnabled = true;
            this.cbTimerLed.IntegralHeight = false;
            this.cbTimerLed.Location = new System.Drawing.Point(10, 95);
            this.cbTimerLed.Name = "cbTimerLed";
            this.cbTimerLed.Size = new System.Drawing.Size(57, 21);
            this.cbTimerLed.TabIndex = 19;
            // 
            // cbTimerRelay
            // 
            this.cbTimerRelay.DropDownHeight = 200;
            this.cbTimerRelay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTimerRelay.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbTimerRelay.FormattingEnabled = true;
            this.cbTimerRelay.IntegralHeight = false;
            this.cbTimerRelay.Location = new System.Drawing.Point(10, 124);
            this.cbTimerRelay.MaxDropDownItems = 5;
            this.cbTimerRelay.Name = "cbTimerRelay";
            this.cbTimerRelay.Size = new System.Drawing.Size(57, 21);
            this.cbTimerRelay.TabIndex = 20;
            // 
            // lPPL1
            // 
            this.lPPL1.AutoSize = true;
            this.lPPL1.BackColor = System.Drawing.Color.Transparent;
            this.lPPL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL1.ForeColor = System.Drawing.Color.Black;
            this.lPPL1.Location = new System.Drawing.Point(70, 70);
            this.lPPL1.Margin = new System.Windows.Forms.Padding(0);
            this.lPPL1.Name = "lPPL1";
            this.lPPL1.Size = new Size(94, 13);
            this.lPPL1.TabIndex = 26;
            this.lPPL1.Text = "ESD Test Timeout";
            this.lPPL1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new Point(70, 41);
            this.label7.Margin = new Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Admin Timeout";
            this.label7.TextAlign = ContentAlignment.TopCenter;
            // 
            // cbxRKeypadEna
            // 
            this.cbxRKeypadEna.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxRKeypadEna.Dock = DockStyle.Fill;
            this.cbxRKeypadEna.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxRKeypadEna.Location = new System.Drawing.Point(0, 0);
            this.cbxRKeypadEna.Margin = new Padding(0);
            this.cbxRKeypadEna.Name = "cbxRKeypadEna";
            this.cbxRKeypadEna.Padding = new Padding(10, 0, 0, 0);
            this.cbxRKeypadEna.Size = new Size(271, 23);
            this.cbxRKeypadEna.TabIndex = 25;
            this.cbxRKeypadEna.Text = "Keypad Enabled";
            this.cbxRKeypadEna.UseVisualStyleBackColor = false;
            this.cbxRKeypadEna.Click += new System.EventHandler(this.control_Click);
            // 
            // tbAdminCode
            // 
            this.tbAdminCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAdminCode.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAdminCode.Location = new System.Drawing.Point(10, 29);
            this.tbAdminCode.Mask = "0000";
            this.tbAdminCode.Name = "tbAdminCode";
            this.tbAdminCode.PromptChar = '-';
            this.tbAdminCode.Size = new System.Drawing.Size(40, 20);
            this.tbAdminCode.TabIndex = 26;
            this.tbAdminCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAdminCode.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbAdminCode.ValidatingType = typeof(int);
            // 
            // lPPL13
            // 
            this.lPPL13.AutoSize = true;
            this.lPPL13.BackColor = System.Drawing.Color.Transparent;
            this.lPPL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL13.ForeColor = System.Drawing.Color.Black;
            this.lPPL13.Location = new Point(10, 10);
            this.lPPL13.Margin = new Padding(0);
            this.lPPL13.Name = "lPPL13";
            this.lPPL13.Size = new Size(166, 13);
            this.lPPL13.TabIndex = 67;
            this.lPPL13.Text = "Admin Keypad Code (1 to 4 digits)";
            this.lPPL13.TextAlign = ContentAlignment.TopCenter;
            // 
            // cbxRBarCodeEna
            // 
            this.cbxRBarCodeEna.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxRBarCodeEna.Dock = DockStyle.Fill;
            this.cbxRBarCodeEna.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxRBarCodeEna.Location = new System.Drawing.Point(0, 0);
            this.cbxRBarCodeEna.Margin = new Padding(0);
            this.cbxRBarCodeEna.Name = "cbxRBarCodeEna";
            this.cbxRBarCodeEna.Padding = new Padding(10, 0, 0, 0);
            this.cbxRBarCodeEna.Size = new Size(271, 23);
            this.cbxRBarCodeEna.TabIndex = 23;
            this.cbxRBarCodeEna.Text = "Bar Code Reader Enabled";
            this.cbxRBarCodeEna.UseVisualStyleBackColor = false;
            this.cbxRBarCodeEna.Click += new System.EventHandler(this.control_Click);
            // 
            // tbAdminBarcode
            // 
            this.tbAdminBarcode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tbAdminBarcode.BorderStyle = BorderStyle.FixedSingle;
            this.tbAdminBarcode.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbAdminBarcode.Location = new System.Drawing.Point(10, 29);
            this.tbAdminBarcode.Name = "tbAdminBarcode";
            this.tbAdminBarcode.Size = new System.Drawing.Size(249, 20);
            this.tbAdminBarcode.TabIndex = 24;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Location = new Point(10, 10);
            this.label72.Margin = new Padding(0);
            this.label72.Name = "label72";
            this.label72.Size = new Size(79, 13);
            this.label72.TabIndex = 66;
            this.label72.Text = "Admin Barcode";
            this.label72.TextAlign = ContentAlignment.TopCenter;
            // 
            // tlpPin
            // 
            this.tlpPin.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tlpPin.ColumnCount = 1;
            this.tlpPin.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpPin.Controls.Add(this.label38, 0, 0);
            this.tlpPin.Controls.Add(this.pnlPin, 0, 1);
            this.tlpPin.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tlpPin.Location = new Point(357, 7);
            this.tlpPin.Margin = new Padding(0);
            this.tlpPin.Name = "tlpPin";
            this.tlpPin.RowCount = 2;
            this.tlpPin.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            this.tlpPin.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpPin.Size = new Size(250, 107);
            this.tlpPin.TabIndex = 76;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label38.Dock = DockStyle.Fill;
            this.label38.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new Point(0, 0);
            this.label38.Margin = new Padding(0);
            this.label38.Name = "label38";
            this.label38.Padding = new Padding(5, 0, 0, 0);
            this.label38.Size = new Size(250, 23);
            this.label38.TabIndex = 58;
            this.label38.Text = "PIN Checking";
            this.label38.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlPin
            // 
            this.pnlPin.BackColor = System.Drawing.Color.White;
            this.pnlPin.Controls.Add(this.cbxPINChecking);
            this.pnlPin.Dock = DockStyle.Fill;
            this.pnlPin.Location = new System.Drawing.Point(0, 23);
            this.pnlPin.Margin = new Padding(0);
            this.pnlPin.Name = "pnlPin";
            this.pnlPin.Size = new Size(250, 84);
            this.pnlPin.TabIndex = 0;
            // 
            // cbxPINChecking
            // 
            this.cbxPINChecking.AutoSize = true;
            this.cbxPINChecking.BackColor = System.Drawing.Color.White;
            this.cbxPINChecking.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxPINChecking.Location = new System.Drawing.Point(4, 11);
            this.cbxPINChecking.Margin = new Padding(0);
            this.cbxPINChecking.Name = "cbxPINChecking";
            this.cbxPINChecking.Padding = new Padding(10, 0, 0, 0);
            this.cbxPINChecking.Size = new Size(100, 17);
            this.cbxPINChecking.TabIndex = 30;
            this.cbxPINChecking.Text = "PIN Required";
            this.cbxPINChecking.UseVisualStyleBackColor = false;
            this.cbxPINChecking.Click += new System.EventHandler(this.control_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.cbxLoginID2);
            this.panel4.Controls.Add(this.cbxLoginUnknown);
            this.panel4.Controls.Add(this.cbxLoginID);
            this.panel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel4.Location = new System.Drawing.Point(188, 7);
            this.panel4.Margin = new Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(164, 107);
            this.panel4.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(0, 0);
            this.label3.Margin = new Padding(0);
            this.label3.Name = "label3";
            this.label3.Padding = new Padding(5, 0, 0, 0);
            this.label3.Size = new Size(164, 23);
            this.label3.TabIndex = 58;
            this.label3.Text = "Login ID Types Allowed";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbxLoginID2
            // 
            this.cbxLoginID2.AutoSize = true;
            this.cbxLoginID2.BackColor = System.Drawing.Color.Transparent;
            this.cbxLoginID2.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxLoginID2.Location = new System.Drawing.Point(10, 36);
            this.cbxLoginID2.Name = "cbxLoginID2";
            this.cbxLoginID2.Size = new Size(103, 17);
            this.cbxLoginID2.TabIndex = 27;
            this.cbxLoginID2.Text = "Test / Badge ID";
            this.cbxLoginID2.UseVisualStyleBackColor = false;
            // 
            // cbxLoginUnknown
            // 
            this.cbxLoginUnknown.AutoSize = true;
            this.cbxLoginUnknown.BackColor = System.Drawing.Color.Transparent;
            this.cbxLoginUnknown.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxLoginUnknown.ForeColor = System.Drawing.Color.Black;
            this.cbxLoginUnknown.Location = new System.Drawing.Point(10, 79);
            this.cbxLoginUnknown.Name = "cbxLoginUnknown";
            this.cbxLoginUnknown.Size = new Size(91, 17);
            this.cbxLoginUnknown.TabIndex = 29;
            this.cbxLoginUnknown.Text = "Unknown IDs";
            this.cbxLoginUnknown.UseVisualStyleBackColor = false;
            // 
            // cbxLoginID
            // 
            this.cbxLoginID.AutoSize = true;
            this.cbxLoginID.BackColor = System.Drawing.Color.Transparent;
            this.cbxLoginID.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxLoginID.Location = new System.Drawing.Point(10, 57);
            this.cbxLoginID.Name = "cbxLoginID";
            this.cbxLoginID.Size = new Size(81, 17);
            this.cbxLoginID.TabIndex = 28;
            this.cbxLoginID.Text = "Operator ID";
            this.cbxLoginID.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.lPPL7);
            this.panel3.Controls.Add(this.cbIDStart);
            this.panel3.Controls.Add(this.lPPL8);
            this.panel3.Controls.Add(this.cbIDLength);
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new Point(7, 7);
            this.panel3.Margin = new Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(176, 107);
            this.panel3.TabIndex = 74;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label8.Dock = DockStyle.Top;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(0, 0);
            this.label8.Margin = new Padding(0);
            this.label8.Name = "label8";
            this.label8.Padding = new Padding(5, 0, 0, 0);
            this.label8.Size = new Size(176, 23);
            this.label8.TabIndex = 58;
            this.label8.Text = "Test ID / Badge Properties";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lPPL7
            // 
            this.lPPL7.AutoSize = true;
            this.lPPL7.BackColor = System.Drawing.Color.Transparent;
            this.lPPL7.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lPPL7.ForeColor = System.Drawing.Color.Black;
            this.lPPL7.Location = new Point(64, 63);
            this.lPPL7.Margin = new Padding(0);
            this.lPPL7.Name = "lPPL7";
            this.lPPL7.Size = new Size(83, 13);
            this.lPPL7.TabIndex = 26;
            this.lPPL7.Text = "ID Start Position";
            this.lPPL7.TextAlign = ContentAlignment.TopCenter;
            // 
            // cbIDStart
            // 
            this.cbIDStart.DropDownHeight = 200;
            this.cbIDStart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbIDStart.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbIDStart.FormattingEnabled = true;
            this.cbIDStart.IntegralHeight = false;
            this.cbIDStart.Location = new System.Drawing.Point(10, 60);
            this.cbIDStart.Name = "cbIDStart";
            this.cbIDStart.Size = new Size(50, 21);
            this.cbIDStart.TabIndex = 22;
            // 
            // lPPL8
            // 
            this.lPPL8.AutoSize = true;
            this.lPPL8.BackColor = System.Drawing.Color.Transparent;
            this.lPPL8.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lPPL8.ForeColor = System.Drawing.Color.Black;
            this.lPPL8.Location = new Point(64, 39);
            this.lPPL8.Margin = new Padding(0);
            this.lPPL8.Name = "lPPL8";
            this.lPPL8.Size = new Size(54, 13);
            this.lPPL8.TabIndex = 26;
            this.lPPL8.Text = "ID Length";
            this.lPPL8.TextAlign = ContentAlignment.TopCenter;
            // 
            // cbIDLength
            // 
            this.cbIDLength.DropDownHeight = 200;
            this.cbIDLength.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbIDLength.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbIDLength.FormattingEnabled = true;
            this.cbIDLength.IntegralHeight = false;
            this.cbIDLength.Location = new System.Drawing.Point(10, 36);
            this.cbIDLength.Name = "cbIDLength";
            this.cbIDLength.Size = new Size(50, 21);
            this.cbIDLength.TabIndex = 21;
            // 
            // pnlDewPoint
            // 
            this.pnlDewPoint.BackColor = System.Drawing.Color.White;
            this.pnlDewPoint.Controls.Add(this.label11);
            this.pnlDewPoint.Controls.Add(this.nudRH);
            this.pnlDewPoint.Controls.Add(this.nudTemp);
            this.pnlDewPoint.Controls.Add(this.label15);
            this.pnlDewPoint.Controls.Add(this.lDewPoint);
            this.pnlDewPoint.Controls.Add(this.label14);
            this.pnlDewPoint.Dock = DockStyle.Fill;
            this.pnlDewPoint.Location = new System.Drawing.Point(0, 23);
            this.pnlDewPoint.Margin = new Padding(0);
            this.pnlDewPoint.Name = "pnlDewPoint";
            this.pnlDewPoint.Size = new Size(380, 157);
            this.pnlDewPoint.TabIndex = 63;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(13, 9);
            this.label11.Name = "label11";
            this.label11.Size = new Size(339, 13);
            this.label11.TabIndex = 61;
            this.label11.Text = "When Dew Point  is reached, Foot High Limit is automatically adjusted.";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nudRH
            // 
            this.nudRH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudRH.Location = new Point(86, 49);
            this.nudRH.Name = "nudRH";
            this.nudRH.Size = new Size(50, 20);
            this.nudRH.TabIndex = 49;
            this.nudRH.ValueChanged += new System.EventHandler(this.dewPoint_ValueChanged);
            // 
            // nudTemp
            // 
            this.nudTemp.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTemp.Location = new Point(22, 49);
            this.nudTemp.Maximum = new decimal(new int[] {
                    200,
                    0,
                    0,
                    0});
            this.nudTemp.Minimum = new decimal(new int[] {
                    100,
                    0,
                    0,
                    -2147483648});
            this.nudTemp.Name = "nudTemp";
            this.nudTemp.Size = new Size(50, 20);
            this.nudTemp.TabIndex = 48;
            this.nudTemp.ValueChanged += new System.EventHandler(this.dewPoint_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(83, 33);
            this.label15.Name = "label15";
            this.label15.Size = new Size(47, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Humidity";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lDewPoint
            // 
            this.lDewPoint.BackColor = System.Drawing.Color.White;
            this.lDewPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDewPoint.ForeColor = System.Drawing.Color.Black;
            this.lDewPoint.Location = new Point(8, 73);
            this.lDewPoint.Name = "lDewPoint";
            this.lDewPoint.Size = new Size(143, 13);
            this.lDewPoint.TabIndex = 32;
            this.lDewPoint.Text = "Dew Point = 72";
            this.lDewPoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new Point(18, 33);
            this.label14.Name = "label14";
            this.label14.Size = new Size(34, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "Temp";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rbTempScaleC
            // 
            this.rbTempScaleC.AutoSize = true;
            this.rbTempScaleC.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTempScaleC.Location = new Point(38, 43);
            this.rbTempScaleC.Name = "rbTempScaleC";
            this.rbTempScaleC.Size = new Size(58, 17);
            this.rbTempScaleC.TabIndex = 46;
            this.rbTempScaleC.Text = "Celsius";
            this.rbTempScaleC.UseVisualStyleBackColor = true;
            this.rbTempScaleC.Click += new System.EventHandler(this.rbTempScale_Click);
            // 
            // rbTempScaleF
            // 
            this.rbTempScaleF.AutoSize = true;
            this.rbTempScaleF.Checked = true;
            this.rbTempScaleF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTempScaleF.Location = new Point(38, 72);
            this.rbTempScaleF.Name = "rbTempScaleF";
            this.rbTempScaleF.Size = new Size(75, 17);
            this.rbTempScaleF.TabIndex = 47;
            this.rbTempScaleF.TabStop = true;
            this.rbTempScaleF.Text = "Fahrenheit";
            this.rbTempScaleF.UseVisualStyleBackColor = true;
            this.rbTempScaleF.Click += new System.EventHandler(this.rbTempScale_Click);
            // 
            // cbxDewPoint
            // 
            this.cbxDewPoint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxDewPoint.Dock = DockStyle.Fill;
            this.cbxDewPoint.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxDewPoint.Location = new System.Drawing.Point(0, 0);
            this.cbxDewPoint.Margin = new Padding(0);
            this.cbxDewPoint.Name = "cbxDewPoint";
            this.cbxDewPoint.Padding = new Padding(10, 0, 0, 0);
            this.cbxDewPoint.Size = new Size(380, 23);
            this.cbxDewPoint.TabIndex = 45;
            this.cbxDewPoint.Text = "Dew Point Enabled";
            this.cbxDewPoint.UseVisualStyleBackColor = false;
            this.cbxDewPoint.Click += new System.EventHandler(this.control_Click);
            // 
            // pnlESDLimit
            // 
            this.pnlESDLimit.BackColor = System.Drawing.Color.White;
            this.pnlESDLimit.Controls.Add(this.pnlFoot);
            this.pnlESDLimit.Controls.Add(this.label9);
            this.pnlESDLimit.Controls.Add(this.lPPL18);
            this.pnlESDLimit.Controls.Add(this.lPPL19);
            this.pnlESDLimit.Controls.Add(this.cbLWH);
            this.pnlESDLimit.Controls.Add(this.cbLWL);
            this.pnlESDLimit.Controls.Add(this.lPPL20);
            this.pnlESDLimit.Controls.Add(this.cbxFootPlate);
            this.pnlESDLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlESDLimit.Location = new Point(7, 7);
            this.pnlESDLimit.Margin = new Padding(0);
            this.pnlESDLimit.Name = "pnlESDLimit";
            this.pnlESDLimit.Size = new Size(216, 227);
            this.pnlESDLimit.TabIndex = 62;
            // 
            // pnlFoot
            // 
            this.pnlFoot.Controls.Add(this.cbLFL);
            this.pnlFoot.Controls.Add(this.lPPL26);
            this.pnlFoot.Controls.Add(this.cbLFH);
            this.pnlFoot.Location = new System.Drawing.Point(0, 116);
            this.pnlFoot.Margin = new Padding(2, 2, 2, 2);
            this.pnlFoot.Name = "pnlFoot";
            this.pnlFoot.Size = new Size(214, 23);
            this.pnlFoot.TabIndex = 80;
            // 
            // cbLFL
            // 
            this.cbLFL.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLFL.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbLFL.FormattingEnabled = true;
            this.cbLFL.Location = new System.Drawing.Point(115, 1);
            this.cbLFL.Margin = new Padding(4, 4, 4, 4);
            this.cbLFL.Name = "cbLFL";
            this.cbLFL.Size = new Size(60, 21);
            this.cbLFL.TabIndex = 44;
            // 
            // lPPL26
            // 
            this.lPPL26.AutoSize = true;
            this.lPPL26.BackColor = System.Drawing.Color.White;
            this.lPPL26.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lPPL26.ForeColor = System.Drawing.Color.Black;
            this.lPPL26.Location = new Point(17, 4);
            this.lPPL26.Margin = new Padding(0);
            this.lPPL26.Name = "lPPL26";
            this.lPPL26.Size = new Size(28, 13);
            this.lPPL26.TabIndex = 26;
            this.lPPL26.Text = "Foot";
            this.lPPL26.TextAlign = ContentAlignment.TopCenter;
            // 
            // cbLFH
            // 
            this.cbLFH.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLFH.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbLFH.FormattingEnabled = true;
            this.cbLFH.Location = new System.Drawing.Point(49, 1);
            this.cbLFH.Margin = new Padding(4, 4, 4, 4);
            this.cbLFH.Name = "cbLFH";
            this.cbLFH.Size = new Size(60, 21);
            this.cbLFH.TabIndex = 43;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label9.Dock = DockStyle.Top;
            this.label9.Location = new Point(0, 0);
            this.label9.Margin = new Padding(0);
            this.label9.Name = "label9";
            this.label9.Padding = new Padding(10, 0, 0, 0);
            this.label9.Size = new Size(216, 23);
            this.label9.TabIndex = 0;
            this.label9.Text = "ESD Test Limits";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lPPL18
            // 
            this.lPPL18.AutoSize = true;
            this.lPPL18.BackColor = System.Drawing.Color.White;
            this.lPPL18.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lPPL18.Location = new Point(131, 33);
            this.lPPL18.Margin = new Padding(4, 0, 4, 0);
            this.lPPL18.Name = "lPPL18";
            this.lPPL18.Size = new Size(27, 13);
            this.lPPL18.TabIndex = 20;
            this.lPPL18.Text = "Low";
            // 
            // lPPL19
            // 
            this.lPPL19.AutoSize = true;
            this.lPPL19.BackColor = System.Drawing.Color.White;
            this.lPPL19.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lPPL19.Location = new Point(67, 33);
            this.lPPL19.Margin = new Padding(4, 0, 4, 0);
            this.lPPL19.Name = "lPPL19";
            this.lPPL19.Size = new Size(29, 13);
            this.lPPL19.TabIndex = 17;
            this.lPPL19.Text = "High";
            // 
            // cbLWH
            // 
            this.cbLWH.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLWH.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbLWH.FormattingEnabled = true;
            this.cbLWH.Location = new System.Drawing.Point(49, 52);
            this.cbLWH.Margin = new Padding(4, 4, 4, 4);
            this.cbLWH.Name = "cbLWH";
            this.cbLWH.Size = new Size(60, 21);
            this.cbLWH.TabIndex = 40;
            // 
            // cbLWL
            // 
            this.cbLWL.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLWL.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbLWL.FormattingEnabled = true;
            this.cbLWL.Location = new System.Drawing.Point(115, 52);
            this.cbLWL.Margin = new Padding(4, 4, 4, 4);
            this.cbLWL.Name = "cbLWL";
            this.cbLWL.Size = new Size(60, 21);
            this.cbLWL.TabIndex = 41;
            // 
            // lPPL20
            // 
            this.lPPL20.AutoSize = true;
            this.lPPL20.BackColor = System.Drawing.Color.White;
            this.lPPL20.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lPPL20.ForeColor = System.Drawing.Color.Black;
            this.lPPL20.Location = new Point(15, 55);
            this.lPPL20.Margin = new Padding(0);
            this.lPPL20.Name = "lPPL20";
            this.lPPL20.Size = new Size(31, 13);
            this.lPPL20.TabIndex = 26;
            this.lPPL20.Text = "Wrist";
            this.lPPL20.TextAlign = ContentAlignment.TopCenter;
            // 
            // cbxFootPlate
            // 
            this.cbxFootPlate.BackColor = System.Drawing.Color.White;
            this.cbxFootPlate.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxFootPlate.ForeColor = System.Drawing.Color.Black;
            this.cbxFootPlate.Location = new System.Drawing.Point(13, 90);
            this.cbxFootPlate.Margin = new Padding(0);
            this.cbxFootPlate.Name = "cbxFootPlate";
            this.cbxFootPlate.Padding = new Padding(7, 0, 0, 0);
            this.cbxFootPlate.Size = new Size(183, 23);
            this.cbxFootPlate.TabIndex = 42;
            this.cbxFootPlate.Text = "Foot Plate Enabled\r\n";
            this.cbxFootPlate.UseVisualStyleBackColor = false;
            this.cbxFootPlate.Click += new System.EventHandler(this.cbxFootPlate_Click);
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.BackColor = System.Drawing.Color.White;
            this.pnlGeneral.Controls.Add(this.cbLanguage);
            this.pnlGeneral.Controls.Add(this.cbxTouchDisable);
            this.pnlGeneral.Controls.Add(this.cbxShowLoc);
            this.pnlGeneral.Controls.Add(this.cbVolume);
            this.pnlGeneral.Controls.Add(this.label26);
            this.pnlGeneral.Controls.Add(this.lPPL4);
            this.pnlGeneral.Controls.Add(this.label6);
            this.pnlGeneral.Controls.Add(this.label2);
            this.pnlGeneral.Controls.Add(this.cbUnknownIDDisplay);
            this.pnlGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlGeneral.Location = new Point(192, 7);
            this.pnlGeneral.Margin = new Padding(0);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new Size(271, 216);
            this.pnlGeneral.TabIndex = 62;
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Location = new System.Drawing.Point(10, 169);
            this.cbLanguage.Margin = new System.Windows.Forms.Padding(2);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new Size(233, 21);
            this.cbLanguage.TabIndex = 44;
            // 
            // cbxTouchDisable
            // 
            this.cbxTouchDisable.AutoSize = true;
            this.cbxTouchDisable.BackColor = System.Drawing.Color.Transparent;
            this.cbxTouchDisable.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxTouchDisable.Location = new System.Drawing.Point(10, 37);
            this.cbxTouchDisable.Margin = new Padding(0);
            this.cbxTouchDisable.Name = "cbxTouchDisable";
            this.cbxTouchDisable.Size = new Size(132, 17);
            this.cbxTouchDisable.TabIndex = 12;
            this.cbxTouchDisable.Text = "Disable Touch Screen";
            this.cbxTouchDisable.UseVisualStyleBackColor = false;
            // 
            // cbxShowLoc
            // 
            this.cbxShowLoc.AutoSize = true;
            this.cbxShowLoc.BackColor = System.Drawing.Color.Transparent;
            this.cbxShowLoc.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxShowLoc.Location = new System.Drawing.Point(10, 58);
            this.cbxShowLoc.Margin = new Padding(0);
            this.cbxShowLoc.Name = "cbxShowLoc";
            this.cbxShowLoc.Size = new Size(191, 17);
            this.cbxShowLoc.TabIndex = 12;
            this.cbxShowLoc.Text = "Show Location Name on SmartLog";
            this.cbxShowLoc.UseVisualStyleBackColor = false;
            // 
            // cbVolume
            // 
            this.cbVolume.BackColor = System.Drawing.Color.White;
            this.cbVolume.DropDownHeight = 200;
            this.cbVolume.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVolume.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbVolume.FormattingEnabled = true;
            this.cbVolume.IntegralHeight = false;
            this.cbVolume.Location = new System.Drawing.Point(10, 85);
            this.cbVolume.Name = "cbVolume";
            this.cbVolume.Size = new Size(50, 21);
            this.cbVolume.TabIndex = 13;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.White;
            this.label26.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new Point(10, 154);
            this.label26.Name = "label26";
            this.label26.Size = new Size(55, 13);
            this.label26.TabIndex = 61;
            this.label26.Text = "Language";
            this.label26.TextAlign = ContentAlignment.TopCenter;
            // 
            // lPPL4
            // 
            this.lPPL4.AutoSize = true;
            this.lPPL4.BackColor = System.Drawing.Color.White;
            this.lPPL4.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lPPL4.ForeColor = System.Drawing.Color.Black;
            this.lPPL4.Location = new Point(69, 88);
            this.lPPL4.Name = "lPPL4";
            this.lPPL4.Size = new Size(77, 13);
            this.lPPL4.TabIndex = 61;
            this.lPPL4.Text = "Buzzer Volume";
            this.lPPL4.TextAlign = ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label6.Dock = DockStyle.Top;
            this.label6.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(0, 0);
            this.label6.Margin = new Padding(0);
            this.label6.Name = "label6";
            this.label6.Padding = new Padding(10, 0, 0, 0);
            this.label6.Size = new Size(271, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "General";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new Point(10, 112);
            this.label2.Margin = new Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(104, 13);
            this.label2.TabIndex = 60;
            this.label2.Text = "Unknown ID Display";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbUnknownIDDisplay
            // 
            this.cbUnknownIDDisplay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUnknownIDDisplay.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbUnknownIDDisplay.FormattingEnabled = true;
            this.cbUnknownIDDisplay.Location = new System.Drawing.Point(10, 130);
            this.cbUnknownIDDisplay.Margin = new Padding(4, 4, 4, 4);
            this.cbUnknownIDDisplay.Name = "cbUnknownIDDisplay";
            this.cbUnknownIDDisplay.Size = new Size(233, 21);
            this.cbUnknownIDDisplay.TabIndex = 14;
            // 
            // cbxShowAnalog
            // 
            this.cbxShowAnalog.AutoSize = true;
            this.cbxShowAnalog.BackColor = System.Drawing.Color.White;
            this.cbxShowAnalog.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxShowAnalog.ForeColor = System.Drawing.Color.Black;
            this.cbxShowAnalog.Location = new System.Drawing.Point(10, 85);
            this.cbxShowAnalog.Margin = new Padding(0);
            this.cbxShowAnalog.Name = "cbxShowAnalog";
            this.cbxShowAnalog.Size = new Size(228, 17);
            this.cbxShowAnalog.TabIndex = 52;
            this.cbxShowAnalog.Text = "Show Analog Values with ESD Test Result";
            this.cbxShowAnalog.UseVisualStyleBackColor = false;
            // 
            // cbNoLoginTest
            // 
            this.cbNoLoginTest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbNoLoginTest.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbNoLoginTest.FormattingEnabled = true;
            this.cbNoLoginTest.Location = new System.Drawing.Point(168, 20);
            this.cbNoLoginTest.Margin = new Padding(4, 4, 4, 4);
            this.cbNoLoginTest.Name = "cbNoLoginTest";
            this.cbNoLoginTest.Size = new Size(141, 21);
            this.cbNoLoginTest.TabIndex = 54;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new Point(168, 3);
            this.label17.Name = "label17";
            this.label17.Size = new Size(111, 13);
            this.label17.TabIndex = 60;
            this.label17.Text = "No Login Default Test";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.White;
            this.label59.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new Point(9, 3);
            this.label59.Margin = new Padding(0);
            this.label59.Name = "label59";
            this.label59.Size = new Size(128, 13);
            this.label59.TabIndex = 60;
            this.label59.Text = "Unknown ID Default Test";
            this.label59.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbUnknownIDTest
            // 
            this.cbUnknownIDTest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUnknownIDTest.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbUnknownIDTest.FormattingEnabled = true;
            this.cbUnknownIDTest.Location = new System.Drawing.Point(9, 20);
            this.cbUnknownIDTest.Margin = new Padding(4, 4, 4, 4);
            this.cbUnknownIDTest.Name = "cbUnknownIDTest";
            this.cbUnknownIDTest.Size = new Size(141, 21);
            this.cbUnknownIDTest.TabIndex = 53;
            // 
            // cbxNoLoginPassRelayActivate
            // 
            this.cbxNoLoginPassRelayActivate.AutoSize = true;
            this.cbxNoLoginPassRelayActivate.BackColor = System.Drawing.Color.White;
            this.cbxNoLoginPassRelayActivate.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxNoLoginPassRelayActivate.Location = new System.Drawing.Point(10, 60);
            this.cbxNoLoginPassRelayActivate.Margin = new Padding(0);
            this.cbxNoLoginPassRelayActivate.Name = "cbxNoLoginPassRelayActivate";
            this.cbxNoLoginPassRelayActivate.Size = new Size(349, 17);
            this.cbxNoLoginPassRelayActivate.TabIndex = 51;
            this.cbxNoLoginPassRelayActivate.Text = "ESD PASS activates door relay with no login (Alternative Test Mode)";
            this.cbxNoLoginPassRelayActivate.UseVisualStyleBackColor = false;
            // 
            // cbxESDOverride
            // 
            this.cbxESDOverride.AutoSize = true;
            this.cbxESDOverride.BackColor = System.Drawing.Color.White;
            this.cbxESDOverride.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxESDOverride.ForeColor = System.Drawing.Color.Black;
            this.cbxESDOverride.Location = new System.Drawing.Point(10, 35);
            this.cbxESDOverride.Margin = new Padding(0);
            this.cbxESDOverride.Name = "cbxESDOverride";
            this.cbxESDOverride.Size = new Size(157, 17);
            this.cbxESDOverride.TabIndex = 50;
            this.cbxESDOverride.Text = "ESD Test Override Enabled\r\n";
            this.cbxESDOverride.UseVisualStyleBackColor = false;
            // 
            // tlpDewPoint
            // 
            this.tlpDewPoint.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tlpDewPoint.ColumnCount = 1;
            this.tlpDewPoint.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpDewPoint.Controls.Add(this.cbxDewPoint, 0, 0);
            this.tlpDewPoint.Controls.Add(this.pnlDewPoint, 0, 1);
            this.tlpDewPoint.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tlpDewPoint.Location = new Point(228, 237);
            this.tlpDewPoint.Name = "tlpDewPoint";
            this.tlpDewPoint.RowCount = 2;
            this.tlpDewPoint.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            this.tlpDewPoint.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpDewPoint.Size = new Size(380, 180);
            this.tlpDewPoint.TabIndex = 73;
            // 
            // tlpHours
            // 
            this.tlpHours.ColumnCount = 1;
            this.tlpHours.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpHours.Controls.Add(this.tlpHours2, 0, 1);
            this.tlpHours.Controls.Add(this.cbxHoursOfOperation, 0, 0);
            this.tlpHours.Dock = DockStyle.Fill;
            this.tlpHours.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tlpHours.Location = new Point(0, 0);
            this.tlpHours.Margin = new Padding(0);
            this.tlpHours.Name = "tlpHours";
            this.tlpHours.RowCount = 2;
            this.tlpHours.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpHours.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpHours.Size = new Size(611, 420);
            this.tlpHours.TabIndex = 78;
            // 
            // tlpHours2
            // 
            this.tlpHours2.ColumnCount = 1;
            this.tlpHours2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpHours2.Controls.Add(this.tsHours, 0, 0);
            this.tlpHours2.Controls.Add(this.pnlHours, 0, 1);
            this.tlpHours2.Dock = DockStyle.Fill;
            this.tlpHours2.Location = new Point(0, 30);
            this.tlpHours2.Margin = new Padding(0);
            this.tlpHours2.Name = "tlpHours2";
            this.tlpHours2.RowCount = 2;
            this.tlpHours2.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tlpHours2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpHours2.Size = new Size(611, 390);
            this.tlpHours2.TabIndex = 0;
            // 
            // tsHours
            // 
            this.tsHours.Dock = DockStyle.Fill;
            this.tsHours.GripMargin = new Padding(0);
            this.tsHours.GripStyle = ToolStripGripStyle.Hidden;
            this.tsHours.Items.AddRange(new ToolStripItem[] {
            this.btnHoursAdd,
            this.toolStripSeparator1,
            this.btnHoursRemove});
            this.tsHours.Location = new Point(0, 0);
            this.tsHours.Name = "tsHours";
            this.tsHours.Size = new Size(611, 35);
            this.tsHours.TabIndex = 75;
            this.tsHours.Text = "toolStrip1";
            // 
            // btnHoursAdd
            // 
            this.btnHoursAdd.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnHoursAdd.Image = global::FENROVO.Properties.Resources.img_new;
            this.btnHoursAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.btnHoursAdd.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHoursAdd.Margin = new Padding(10, 1, 0, 2);
            this.btnHoursAdd.Name = "btnHoursAdd";
            this.btnHoursAdd.Size = new Size(42, 32);
            this.btnHoursAdd.Text = "Add";
            this.btnHoursAdd.Click += new System.EventHandler(this.btnHoursAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 35);
            // 
            // btnHoursRemove
            // 
            this.btnHoursRemove.Image = global::FENROVO.Properties.Resources.img_delete;
            this.btnHoursRemove.ImageScaling = ToolStripItemImageScaling.None;
            this.btnHoursRemove.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHoursRemove.Name = "btnHoursRemove";
            this.btnHoursRemove.Size = new Size(69, 32);
            this.btnHoursRemove.Text = "Remove";
            this.btnHoursRemove.Click += new System.EventHandler(this.btnHoursRemove_Click);
            // 
            // pnlHours
            // 
            this.pnlHours.BackColor = System.Drawing.Color.White;
            this.pnlHours.Controls.Add(this.dgHRs);
            this.pnlHours.Controls.Add(this.cbxAllHours);
            this.pnlHours.Dock = DockStyle.Fill;
            this.pnlHours.Location = new Point(0, 35);
            this.pnlHours.Margin = new Padding(0);
            this.pnlHours.Name = "pnlHours";
            this.pnlHours.Size = new Size(611, 355);
            this.pnlHours.TabIndex = 74;
            // 
            // cbxAllHours
            // 
            this.cbxAllHours.AutoSize = true;
            this.cbxAllHours.Location = new System.Drawing.Point(3, 4);
            this.cbxAllHours.Margin = new Padding(2, 2, 2, 2);
            this.cbxAllHours.Name = "cbxAllHours";
            this.cbxAllHours.Size = new Size(15, 14);
            this.cbxAllHours.TabIndex = 79;
            this.cbxAllHours.UseVisualStyleBackColor = true;
            this.cbxAllHours.Click += new System.EventHandler(this.cbxAllHours_Click);
            // 
            // tabsSLDefaults
            // 
            this.tabsSLDefaults.AccessibleName = "tabsSLDefaults";
            this.tabsSLDefaults.Controls.Add(this.tpGeneral);
            this.tabsSLDefaults.Controls.Add(this.tpID);
            this.tabsSLDefaults.Controls.Add(this.tpHrs);
            this.tabsSLDefaults.Controls.Add(this.tpESD);
            this.tabsSLDefaults.Controls.Add(this.tpAC);
            this.tabsSLDefaults.Controls.Add(this.tpTime);
            this.tabsSLDefaults.Controls.Add(this.tpImages);
            this.tabsSLDefaults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsSLDefaults.ItemSize = new System.Drawing.Size(140, 35);
            this.tabsSLDefaults.Location = new Point(0, 0);
            this.tabsSLDefaults.Margin = new Padding(0);
            this.tabsSLDefaults.Name = "tabsSLDefaults";
            this.tabsSLDefaults.Padding = new Point(0, 0);
            this.tabsSLDefaults.SelectedIndex = 0;
            this.tabsSLDefaults.Size = new Size(619, 463);
            this.tabsSLDefaults.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabsSLDefaults.TabIndex = 1;
            this.tabsSLDefaults.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // tpGeneral
            // 
            this.tpGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpGeneral.Controls.Add(this.radioButton1);
            this.tpGeneral.Controls.Add(this.radioButton2);
            this.tpGeneral.Controls.Add(this.radioButton3);
            this.tpGeneral.Controls.Add(this.pnlTC);
            this.tpGeneral.Controls.Add(this.pnlESD);
            this.tpGeneral.Controls.Add(this.pnlAC);
            this.tpGeneral.Controls.Add(this.panel9);
            this.tpGeneral.Controls.Add(this.pnlDiagLogs);
            this.tpGeneral.Controls.Add(this.panel7);
            this.tpGeneral.Controls.Add(this.pnlGeneral);
            this.tpGeneral.Location = new System.Drawing.Point(4, 39);
            this.tpGeneral.Margin = new Padding(0);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new Size(611, 420);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General Options";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(426, 263);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(66, 17);
            this.radioButton1.TabIndex = 63;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Clock IN";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(427, 286);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(162, 17);
            this.radioButton2.TabIndex = 63;
            this.radioButton2.Text = "ESD Test with Auto Clock IN";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(426, 315);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(162, 30);
            this.radioButton3.TabIndex = 63;
            this.radioButton3.Text = "ESD Test with Auto Clock IN after ESD PASS";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Visible = false;
            // 
            // pnlTC
            // 
            this.pnlTC.BackColor = System.Drawing.Color.White;
            this.pnlTC.Controls.Add(this.label16);
            this.pnlTC.Controls.Add(this.cbxTCOut);
            this.pnlTC.Controls.Add(this.cbxTCCode);
            this.pnlTC.Controls.Add(this.cbxTCIn);
            this.pnlTC.Controls.Add(this.cbxTCESD);
            this.pnlTC.Location = new Point(7, 121);
            this.pnlTC.Margin = new Padding(0);
            this.pnlTC.Name = "pnlTC";
            this.pnlTC.Size = new Size(180, 146);
            this.pnlTC.TabIndex = 44;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label16.Dock = DockStyle.Top;
            this.label16.Location = new Point(0, 0);
            this.label16.Margin = new Padding(0);
            this.label16.Name = "label16";
            this.label16.Padding = new Padding(10, 0, 0, 0);
            this.label16.Size = new Size(180, 23);
            this.label16.TabIndex = 43;
            this.label16.Text = "Time Clock";
            this.label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbxTCOut
            // 
            this.cbxTCOut.AutoSize = true;
            this.cbxTCOut.BackColor = System.Drawing.Color.Transparent;
            this.cbxTCOut.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxTCOut.Location = new System.Drawing.Point(10, 60);
            this.cbxTCOut.Name = "cbxTCOut";
            this.cbxTCOut.Size = new Size(73, 17);
            this.cbxTCOut.TabIndex = 6;
            this.cbxTCOut.Text = "Clock Out";
            this.cbxTCOut.UseVisualStyleBackColor = false;
            // 
            // cbxTCCode
            // 
            this.cbxTCCode.AutoSize = true;
            this.cbxTCCode.BackColor = System.Drawing.Color.Transparent;
            this.cbxTCCode.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxTCCode.ForeColor = System.Drawing.Color.Black;
            this.cbxTCCode.Location = new System.Drawing.Point(10, 85);
            this.cbxTCCode.Name = "cbxTCCode";
            this.cbxTCCode.Size = new Size(78, 17);
            this.cbxTCCode.TabIndex = 7;
            this.cbxTCCode.Text = "Code Entry";
            this.cbxTCCode.UseVisualStyleBackColor = false;
            // 
            // cbxTCIn
            // 
            this.cbxTCIn.AutoSize = true;
            this.cbxTCIn.BackColor = System.Drawing.Color.Transparent;
            this.cbxTCIn.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxTCIn.Location = new System.Drawing.Point(10, 35);
            this.cbxTCIn.Name = "cbxTCIn";
            this.cbxTCIn.Size = new Size(65, 17);
            this.cbxTCIn.TabIndex = 5;
            this.cbxTCIn.Text = "Clock In";
            this.cbxTCIn.UseVisualStyleBackColor = false;
            // 
            // cbxTCESD
            // 
            this.cbxTCESD.AutoSize = true;
            this.cbxTCESD.BackColor = System.Drawing.Color.Transparent;
            this.cbxTCESD.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxTCESD.ForeColor = System.Drawing.Color.Black;
            this.cbxTCESD.Location = new System.Drawing.Point(10, 110);
            this.cbxTCESD.Name = "cbxTCESD";
            this.cbxTCESD.Size = new Size(72, 17);
            this.cbxTCESD.TabIndex = 8;
            this.cbxTCESD.Text = "ESD Test";
            this.cbxTCESD.UseVisualStyleBackColor = false;
            // 
            // pnlESD
            // 
            this.pnlESD.BackColor = System.Drawing.Color.White;
            this.pnlESD.Controls.Add(this.cbxOpCertReq);
            this.pnlESD.Controls.Add(this.label40);
            this.pnlESD.Location = new Point(7, 269);
            this.pnlESD.Margin = new Padding(0);
            this.pnlESD.Name = "pnlESD";
            this.pnlESD.Size = new Size(180, 76);
            this.pnlESD.TabIndex = 44;
            // 
            // cbxOpCertReq
            // 
            this.cbxOpCertReq.BackColor = System.Drawing.Color.Transparent;
            this.cbxOpCertReq.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxOpCertReq.Location = new System.Drawing.Point(10, 30);
            this.cbxOpCertReq.Margin = new Padding(0);
            this.cbxOpCertReq.Name = "cbxOpCertReq";
            this.cbxOpCertReq.Size = new Size(154, 30);
            this.cbxOpCertReq.TabIndex = 12;
            this.cbxOpCertReq.Text = "Operator Certification Required for Access";
            this.cbxOpCertReq.UseVisualStyleBackColor = false;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label40.Dock = DockStyle.Top;
            this.label40.Location = new Point(0, 0);
            this.label40.Margin = new Padding(0);
            this.label40.Name = "label40";
            this.label40.Padding = new Padding(10, 0, 0, 0);
            this.label40.Size = new Size(180, 23);
            this.label40.TabIndex = 43;
            this.label40.Text = "ESD Mode";
            this.label40.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlAC
            // 
            this.pnlAC.BackColor = System.Drawing.Color.White;
            this.pnlAC.Controls.Add(this.cbxACESDPass);
            this.pnlAC.Controls.Add(this.cbxOpCertReqAC);
            this.pnlAC.Controls.Add(this.cbxACCode);
            this.pnlAC.Controls.Add(this.label18);
            this.pnlAC.Controls.Add(this.cbxACESDTest);
            this.pnlAC.Location = new Point(195, 256);
            this.pnlAC.Margin = new Padding(0);
            this.pnlAC.Name = "pnlAC";
            this.pnlAC.Size = new Size(180, 151);
            this.pnlAC.TabIndex = 44;
            // 
            // cbxACESDPass
            // 
            this.cbxACESDPass.AutoSize = true;
            this.cbxACESDPass.Location = new Point(10, 58);
            this.cbxACESDPass.Name = "cbxACESDPass";
            this.cbxACESDPass.Size = new Size(111, 17);
            this.cbxACESDPass.TabIndex = 10;
            this.cbxACESDPass.Text = "Current ESD Pass";
            this.cbxACESDPass.UseVisualStyleBackColor = true;
            // 
            // cbxOpCertReqAC
            // 
            this.cbxOpCertReqAC.BackColor = System.Drawing.Color.Transparent;
            this.cbxOpCertReqAC.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxOpCertReqAC.Location = new System.Drawing.Point(10, 112);
            this.cbxOpCertReqAC.Margin = new Padding(0);
            this.cbxOpCertReqAC.Name = "cbxOpCertReqAC";
            this.cbxOpCertReqAC.Size = new Size(154, 30);
            this.cbxOpCertReqAC.TabIndex = 12;
            this.cbxOpCertReqAC.Text = "Operator Certification Required for Access";
            this.cbxOpCertReqAC.UseVisualStyleBackColor = false;
            // 
            // cbxACCode
            // 
            this.cbxACCode.AutoSize = true;
            this.cbxACCode.Location = new Point(10, 37);
            this.cbxACCode.Name = "cbxACCode";
            this.cbxACCode.Size = new Size(78, 17);
            this.cbxACCode.TabIndex = 9;
            this.cbxACCode.Text = "Code Entry";
            this.cbxACCode.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label18.Dock = DockStyle.Top;
            this.label18.Location = new Point(0, 0);
            this.label18.Margin = new Padding(0);
            this.label18.Name = "label18";
            this.label18.Padding = new Padding(10, 0, 0, 0);
            this.label18.Size = new Size(180, 23);
            this.label18.TabIndex = 43;
            this.label18.Text = "Access Mode";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbxACESDTest
            // 
            this.cbxACESDTest.AutoSize = true;
            this.cbxACESDTest.Location = new Point(10, 79);
            this.cbxACESDTest.Name = "cbxACESDTest";
            this.cbxACESDTest.Size = new Size(154, 30);
            this.cbxACESDTest.TabIndex = 11;
            this.cbxACESDTest.Text = "When ESD Status Expired,\r\nshow ESD Test Prompt";
            this.cbxACESDTest.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.cbxNetServices);
            this.panel9.Location = new Point(469, 146);
            this.panel9.Margin = new Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(137, 77);
            this.panel9.TabIndex = 62;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label5.Dock = DockStyle.Top;
            this.label5.Location = new Point(0, 0);
            this.label5.Margin = new Padding(0);
            this.label5.Name = "label5";
            this.label5.Padding = new Padding(10, 0, 0, 0);
            this.label5.Size = new Size(137, 23);
            this.label5.TabIndex = 43;
            this.label5.Text = "Remote Access";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbxNetServices
            // 
            this.cbxNetServices.AutoSize = true;
            this.cbxNetServices.Location = new Point(10, 33);
            this.cbxNetServices.Margin = new Padding(2, 2, 2, 2);
            this.cbxNetServices.Name = "cbxNetServices";
            this.cbxNetServices.Size = new Size(110, 17);
            this.cbxNetServices.TabIndex = 0;
            this.cbxNetServices.Text = "Network Services";
            this.cbxNetServices.UseVisualStyleBackColor = true;
            // 
            // pnlDiagLogs
            // 
            this.pnlDiagLogs.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.pnlDiagLogs.BackColor = System.Drawing.Color.White;
            this.pnlDiagLogs.Controls.Add(this.cbxDiagLogNet);
            this.pnlDiagLogs.Controls.Add(this.label19);
            this.pnlDiagLogs.Controls.Add(this.cbxDiagLogBarCode);
            this.pnlDiagLogs.Controls.Add(this.cbxDiagLogCom);
            this.pnlDiagLogs.Location = new Point(469, 7);
            this.pnlDiagLogs.Margin = new Padding(0);
            this.pnlDiagLogs.Name = "pnlDiagLogs";
            this.pnlDiagLogs.Size = new Size(137, 133);
            this.pnlDiagLogs.TabIndex = 62;
            // 
            // cbxDiagLogNet
            // 
            this.cbxDiagLogNet.AutoSize = true;
            this.cbxDiagLogNet.Location = new Point(10, 90);
            this.cbxDiagLogNet.Margin = new Padding(2, 2, 2, 2);
            this.cbxDiagLogNet.Name = "cbxDiagLogNet";
            this.cbxDiagLogNet.Size = new Size(87, 17);
            this.cbxDiagLogNet.TabIndex = 0;
            this.cbxDiagLogNet.Text = "Network Log";
            this.cbxDiagLogNet.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label19.Dock = DockStyle.Top;
            this.label19.Location = new Point(0, 0);
            this.label19.Margin = new Padding(0);
            this.label19.Name = "label19";
            this.label19.Padding = new Padding(10, 0, 0, 0);
            this.label19.Size = new Size(137, 23);
            this.label19.TabIndex = 43;
            this.label19.Text = "Diagnostics Logs";
            this.label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbxDiagLogBarCode
            // 
            this.cbxDiagLogBarCode.AutoSize = true;
            this.cbxDiagLogBarCode.Location = new Point(10, 40);
            this.cbxDiagLogBarCode.Margin = new Padding(2, 2, 2, 2);
            this.cbxDiagLogBarCode.Name = "cbxDiagLogBarCode";
            this.cbxDiagLogBarCode.Size = new Size(91, 17);
            this.cbxDiagLogBarCode.TabIndex = 0;
            this.cbxDiagLogBarCode.Text = "Bar Code Log";
            this.cbxDiagLogBarCode.UseVisualStyleBackColor = true;
            // 
            // cbxDiagLogCom
            // 
            this.cbxDiagLogCom.AutoSize = true;
            this.cbxDiagLogCom.Location = new Point(10, 65);
            this.cbxDiagLogCom.Margin = new Padding(2, 2, 2, 2);
            this.cbxDiagLogCom.Name = "cbxDiagLogCom";
            this.cbxDiagLogCom.Size = new Size(126, 17);
            this.cbxDiagLogCom.TabIndex = 0;
            this.cbxDiagLogCom.Text = "ESD Tester Com Log";
            this.cbxDiagLogCom.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.rbOpTC);
            this.panel7.Controls.Add(this.rbOpESD);
            this.panel7.Controls.Add(this.rbOpAC);
            this.panel7.Controls.Add(this.label13);
            this.panel7.Location = new Point(7, 7);
            this.panel7.Margin = new Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(180, 109);
            this.panel7.TabIndex = 62;
            // 
            // rbOpTC
            // 
            this.rbOpTC.AutoSize = true;
            this.rbOpTC.Location = new Point(10, 76);
            this.rbOpTC.Name = "rbOpTC";
            this.rbOpTC.Size = new Size(78, 17);
            this.rbOpTC.TabIndex = 4;
            this.rbOpTC.TabStop = true;
            this.rbOpTC.Text = "Time Clock";
            this.rbOpTC.UseVisualStyleBackColor = true;
            this.rbOpTC.Click += new System.EventHandler(this.control_Click);
            // 
            // rbOpESD
            // 
            this.rbOpESD.AutoSize = true;
            this.rbOpESD.Location = new Point(10, 55);
            this.rbOpESD.Name = "rbOpESD";
            this.rbOpESD.Size = new Size(71, 17);
            this.rbOpESD.TabIndex = 3;
            this.rbOpESD.TabStop = true;
            this.rbOpESD.Text = "ESD Test";
            this.rbOpESD.UseVisualStyleBackColor = true;
            this.rbOpESD.Click += new System.EventHandler(this.control_Click);
            // 
            // rbOpAC
            // 
            this.rbOpAC.AutoSize = true;
            this.rbOpAC.Location = new Point(10, 33);
            this.rbOpAC.Name = "rbOpAC";
            this.rbOpAC.Size = new Size(96, 17);
            this.rbOpAC.TabIndex = 2;
            this.rbOpAC.TabStop = true;
            this.rbOpAC.Text = "Access Control";
            this.rbOpAC.UseVisualStyleBackColor = true;
            this.rbOpAC.Click += new System.EventHandler(this.control_Click);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label13.Dock = DockStyle.Top;
            this.label13.Location = new Point(0, 0);
            this.label13.Margin = new Padding(0);
            this.label13.Name = "label13";
            this.label13.Padding = new Padding(10, 0, 0, 0);
            this.label13.Size = new Size(180, 23);
            this.label13.TabIndex = 43;
            this.label13.Text = "Operation Mode";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tpID
            // 
            this.tpID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpID.Controls.Add(this.panel3);
            this.tpID.Controls.Add(this.tableLayoutPanel2);
            this.tpID.Controls.Add(this.tlpSLPKeypad);
            this.tpID.Controls.Add(this.tableLayoutPanel5);
            this.tpID.Controls.Add(this.tableLayoutPanel3);
            this.tpID.Controls.Add(this.tableLayoutPanel1);
            this.tpID.Controls.Add(this.tlpPin);
            this.tpID.Controls.Add(this.panel4);
            this.tpID.Location = new Point(4, 39);
            this.tpID.Margin = new Padding(0);
            this.tpID.Name = "tpID";
            this.tpID.Size = new Size(611, 420);
            this.tpID.TabIndex = 2;
            this.tpID.Text = "ID / Badge";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label42, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel11, 0, 1);
            this.tableLayoutPanel2.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel2.Location = new Point(205, 300);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(191, 81);
            this.tableLayoutPanel2.TabIndex = 76;
            this.tableLayoutPanel2.Visible = false;
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label42.Dock = DockStyle.Fill;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new Point(0, 0);
            this.label42.Margin = new Padding(0);
            this.label42.Name = "label42";
            this.label42.Padding = new Padding(5, 0, 0, 0);
            this.label42.Size = new Size(191, 23);
            this.label42.TabIndex = 58;
            this.label42.Text = "Combo Tester X3+";
            this.label42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.tbAdminPIN);
            this.panel11.Controls.Add(this.label41);
            this.panel11.Dock = DockStyle.Fill;
            this.panel11.Location = new Point(0, 23);
            this.panel11.Margin = new Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(191, 58);
            this.panel11.TabIndex = 0;
            // 
            // tbAdminPIN
            // 
            this.tbAdminPIN.BorderStyle = BorderStyle.FixedSingle;
            this.tbAdminPIN.Font = new Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbAdminPIN.Location = new System.Drawing.Point(10, 29);
            this.tbAdminPIN.Mask = "0000";
            this.tbAdminPIN.Name = "tbAdminPIN";
            this.tbAdminPIN.PromptChar = '-';
            this.tbAdminPIN.Size = new Size(40, 20);
            this.tbAdminPIN.TabIndex = 26;
            this.tbAdminPIN.TextAlign = HorizontalAlignment.Center;
            this.tbAdminPIN.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            this.tbAdminPIN.ValidatingType = typeof(int);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new Point(10, 10);
            this.label41.Margin = new Padding(0);
            this.label41.Name = "label41";
            this.label41.Size = new Size(120, 13);
            this.label41.TabIndex = 67;
            this.label41.Text = "Admin PIN (1 to 4 digits)";
            this.label41.TextAlign = ContentAlignment.TopCenter;
            // 
            // tlpSLPKeypad
            // 
            this.tlpSLPKeypad.ColumnCount = 1;
            this.tlpSLPKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpSLPKeypad.Controls.Add(this.pnlKeypad, 0, 1);
            this.tlpSLPKeypad.Controls.Add(this.cbxRKeypadEna, 0, 0);
            this.tlpSLPKeypad.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tlpSLPKeypad.Location = new Point(7, 208);
            this.tlpSLPKeypad.Margin = new Padding(0);
            this.tlpSLPKeypad.Name = "tlpSLPKeypad";
            this.tlpSLPKeypad.RowCount = 2;
            this.tlpSLPKeypad.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            this.tlpSLPKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpSLPKeypad.Size = new Size(271, 81);
            this.tlpSLPKeypad.TabIndex = 76;
            // 
            // pnlKeypad
            // 
            this.pnlKeypad.BackColor = System.Drawing.Color.White;
            this.pnlKeypad.Controls.Add(this.tbAdminCode);
            this.pnlKeypad.Controls.Add(this.lPPL13);
            this.pnlKeypad.Dock = DockStyle.Fill;
            this.pnlKeypad.Location = new Point(0, 23);
            this.pnlKeypad.Margin = new Padding(0);
            this.pnlKeypad.Name = "pnlKeypad";
            this.pnlKeypad.Size = new Size(271, 58);
            this.pnlKeypad.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.pnlRSerial, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cbxRSerialEna, 0, 0);
            this.tableLayoutPanel5.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel5.Location = new Point(283, 207);
            this.tableLayoutPanel5.Margin = new Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new Size(324, 82);
            this.tableLayoutPanel5.TabIndex = 76;
            // 
            // pnlRSerial
            // 
            this.pnlRSerial.BackColor = System.Drawing.Color.White;
            this.pnlRSerial.Controls.Add(this.label12);
            this.pnlRSerial.Controls.Add(this.pictureBox2);
            this.pnlRSerial.Dock = DockStyle.Fill;
            this.pnlRSerial.Location = new Point(0, 23);
            this.pnlRSerial.Margin = new Padding(0);
            this.pnlRSerial.Name = "pnlRSerial";
            this.pnlRSerial.Size = new Size(324, 59);
            this.pnlRSerial.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(35, 23);
            this.label12.Margin = new Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(98, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Badge Preferences";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::FENROVO.Properties.Resources.img_gear;
            this.pictureBox2.Location = new Point(16, 23);
            this.pictureBox2.Margin = new Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(18, 18);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // cbxRSerialEna
            // 
            this.cbxRSerialEna.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxRSerialEna.Dock = DockStyle.Fill;
            this.cbxRSerialEna.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxRSerialEna.Location = new System.Drawing.Point(0, 0);
            this.cbxRSerialEna.Margin = new Padding(0);
            this.cbxRSerialEna.Name = "cbxRSerialEna";
            this.cbxRSerialEna.Padding = new Padding(10, 0, 0, 0);
            this.cbxRSerialEna.Size = new Size(324, 23);
            this.cbxRSerialEna.TabIndex = 33;
            this.cbxRSerialEna.Text = "Serial Badge Reader Enabled";
            this.cbxRSerialEna.UseVisualStyleBackColor = false;
            this.cbxRSerialEna.Click += new System.EventHandler(this.control_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.pnlHID, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cbxRHIDEna, 0, 0);
            this.tableLayoutPanel3.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel3.Location = new Point(283, 119);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(324, 82);
            this.tableLayoutPanel3.TabIndex = 76;
            // 
            // pnlHID
            // 
            this.pnlHID.BackColor = System.Drawing.Color.White;
            this.pnlHID.Controls.Add(this.label10);
            this.pnlHID.Controls.Add(this.pictureBox1);
            this.pnlHID.Dock = DockStyle.Fill;
            this.pnlHID.Location = new Point(0, 23);
            this.pnlHID.Margin = new Padding(0);
            this.pnlHID.Name = "pnlHID";
            this.pnlHID.Size = new Size(324, 59);
            this.pnlHID.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(35, 23);
            this.label10.Margin = new Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(98, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Badge Preferences";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FENROVO.Properties.Resources.img_gear;
            this.pictureBox1.Location = new Point(16, 23);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(18, 18);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // cbxRHIDEna
            // 
            this.cbxRHIDEna.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxRHIDEna.Dock = DockStyle.Fill;
            this.cbxRHIDEna.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxRHIDEna.Location = new System.Drawing.Point(0, 0);
            this.cbxRHIDEna.Margin = new Padding(0);
            this.cbxRHIDEna.Name = "cbxRHIDEna";
            this.cbxRHIDEna.Padding = new Padding(10, 0, 0, 0);
            this.cbxRHIDEna.Size = new Size(324, 23);
            this.cbxRHIDEna.TabIndex = 33;
            this.cbxRHIDEna.Text = "HID / Proximity Reader Enabled";
            this.cbxRHIDEna.UseVisualStyleBackColor = false;
            this.cbxRHIDEna.Click += new System.EventHandler(this.control_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlBarCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxRBarCodeEna, 0, 0);
            this.tableLayoutPanel1.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new Point(7, 119);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(271, 82);
            this.tableLayoutPanel1.TabIndex = 76;
            // 
            // pnlBarCode
            // 
            this.pnlBarCode.BackColor = System.Drawing.Color.White;
            this.pnlBarCode.Controls.Add(this.label72);
            this.pnlBarCode.Controls.Add(this.tbAdminBarcode);
            this.pnlBarCode.Dock = DockStyle.Fill;
            this.pnlBarCode.Location = new Point(0, 23);
            this.pnlBarCode.Margin = new Padding(0);
            this.pnlBarCode.Name = "pnlBarCode";
            this.pnlBarCode.Size = new Size(271, 59);
            this.pnlBarCode.TabIndex = 0;
            // 
            // tpHrs
            // 
            this.tpHrs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpHrs.Controls.Add(this.tlpHours);
            this.tpHrs.Location = new Point(4, 39);
            this.tpHrs.Margin = new Padding(7, 7, 7, 7);
            this.tpHrs.Name = "tpHrs";
            this.tpHrs.Size = new Size(611, 420);
            this.tpHrs.TabIndex = 3;
            this.tpHrs.Text = "Hours of Operation";
            // 
            // tpESD
            // 
            this.tpESD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpESD.Controls.Add(this.tlpDewPoint);
            this.tpESD.Controls.Add(this.panel6);
            this.tpESD.Controls.Add(this.panel12);
            this.tpESD.Controls.Add(this.pnlESDLimit);
            this.tpESD.Location = new Point(4, 39);
            this.tpESD.Margin = new Padding(0);
            this.tpESD.Name = "tpESD";
            this.tpESD.Size = new Size(611, 420);
            this.tpESD.TabIndex = 4;
            this.tpESD.Text = "ESD Test";
            // 
            // panel6
            // 
            this.panel6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.pnlDefualts);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.cbxESDOverride);
            this.panel6.Controls.Add(this.cbxLoginAfterPass);
            this.panel6.Controls.Add(this.cbxUnknownIDPreventRelay);
            this.panel6.Controls.Add(this.cbxShowAnalog);
            this.panel6.Controls.Add(this.cbxNoLoginPassRelayActivate);
            this.panel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel6.Location = new Point(228, 7);
            this.panel6.Margin = new Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(379, 227);
            this.panel6.TabIndex = 62;
            // 
            // pnlDefualts
            // 
            this.pnlDefualts.Controls.Add(this.label59);
            this.pnlDefualts.Controls.Add(this.cbUnknownIDTest);
            this.pnlDefualts.Controls.Add(this.cbNoLoginTest);
            this.pnlDefualts.Controls.Add(this.label17);
            this.pnlDefualts.Location = new Point(3, 158);
            this.pnlDefualts.Name = "pnlDefualts";
            this.pnlDefualts.Size = new Size(333, 45);
            this.pnlDefualts.TabIndex = 61;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label4.Dock = DockStyle.Top;
            this.label4.Location = new Point(0, 0);
            this.label4.Margin = new Padding(0);
            this.label4.Name = "label4";
            this.label4.Padding = new Padding(10, 0, 0, 0);
            this.label4.Size = new Size(379, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "ESD Options";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbxLoginAfterPass
            // 
            this.cbxLoginAfterPass.AutoSize = true;
            this.cbxLoginAfterPass.BackColor = System.Drawing.Color.White;
            this.cbxLoginAfterPass.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxLoginAfterPass.ForeColor = System.Drawing.Color.Black;
            this.cbxLoginAfterPass.Location = new Point(11, 136);
            this.cbxLoginAfterPass.Margin = new Padding(0);
            this.cbxLoginAfterPass.Name = "cbxLoginAfterPass";
            this.cbxLoginAfterPass.Size = new Size(139, 17);
            this.cbxLoginAfterPass.TabIndex = 52;
            this.cbxLoginAfterPass.Text = "Enable Login After Pass";
            this.cbxLoginAfterPass.UseVisualStyleBackColor = false;
            // 
            // cbxUnknownIDPreventRelay
            // 
            this.cbxUnknownIDPreventRelay.AutoSize = true;
            this.cbxUnknownIDPreventRelay.BackColor = System.Drawing.Color.White;
            this.cbxUnknownIDPreventRelay.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxUnknownIDPreventRelay.ForeColor = System.Drawing.Color.Black;
            this.cbxUnknownIDPreventRelay.Location = new Point(10, 110);
            this.cbxUnknownIDPreventRelay.Margin = new Padding(0);
            this.cbxUnknownIDPreventRelay.Name = "cbxUnknownIDPreventRelay";
            this.cbxUnknownIDPreventRelay.Size = new Size(226, 17);
            this.cbxUnknownIDPreventRelay.TabIndex = 52;
            this.cbxUnknownIDPreventRelay.Text = "Prevent Relay Activation for Unknown IDs";
            this.cbxUnknownIDPreventRelay.UseVisualStyleBackColor = false;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            this.panel12.Controls.Add(this.label43);
            this.panel12.Controls.Add(this.rbTempScaleF);
            this.panel12.Controls.Add(this.rbTempScaleC);
            this.panel12.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel12.Location = new Point(7, 237);
            this.panel12.Margin = new Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(216, 180);
            this.panel12.TabIndex = 62;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label43.Dock = DockStyle.Top;
            this.label43.Location = new Point(0, 0);
            this.label43.Margin = new Padding(0);
            this.label43.Name = "label43";
            this.label43.Padding = new Padding(10, 0, 0, 0);
            this.label43.Size = new Size(216, 23);
            this.label43.TabIndex = 0;
            this.label43.Text = "Temperature Scale ";
            this.label43.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tpAC
            // 
            this.tpAC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpAC.Controls.Add(this.tlpAC);
            this.tpAC.Location = new Point(4, 39);
            this.tpAC.Margin = new Padding(0);
            this.tpAC.Name = "tpAC";
            this.tpAC.Size = new Size(611, 420);
            this.tpAC.TabIndex = 5;
            this.tpAC.Text = "Operator Access Control";
            // 
            // tlpAC
            // 
            this.tlpAC.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tlpAC.ColumnCount = 1;
            this.tlpAC.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpAC.Controls.Add(this.cbxOPACEna, 0, 0);
            this.tlpAC.Controls.Add(this.tabsAC, 0, 1);
            this.tlpAC.Location = new Point(7, 7);
            this.tlpAC.Margin = new Padding(2, 2, 2, 2);
            this.tlpAC.Name = "tlpAC";
            this.tlpAC.RowCount = 2;
            this.tlpAC.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            this.tlpAC.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpAC.Size = new Size(599, 411);
            this.tlpAC.TabIndex = 9;
            // 
            // cbxOPACEna
            // 
            this.cbxOPACEna.AutoSize = true;
            this.cbxOPACEna.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxOPACEna.Dock = DockStyle.Fill;
            this.cbxOPACEna.Location = new Point(0, 0);
            this.cbxOPACEna.Margin = new Padding(0);
            this.cbxOPACEna.Name = "cbxOPACEna";
            this.cbxOPACEna.Padding = new Padding(10, 0, 0, 0);
            this.cbxOPACEna.Size = new Size(599, 23);
            this.cbxOPACEna.TabIndex = 60;
            this.cbxOPACEna.Text = "Access Control by Dept / Shift and Groups Enabled";
            this.cbxOPACEna.UseVisualStyleBackColor = false;
            this.cbxOPACEna.Click += new System.EventHandler(this.control_Click);
            // 
            // tabsAC
            // 
            this.tabsAC.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tabsAC.Controls.Add(this.tpDept);
            this.tabsAC.Controls.Add(this.tpShift);
            this.tabsAC.Controls.Add(this.tpG1);
            this.tabsAC.Controls.Add(this.tpG2);
            this.tabsAC.ItemSize = new Size(130, 35);
            this.tabsAC.Location = new Point(0, 23);
            this.tabsAC.Margin = new Padding(0);
            this.tabsAC.Name = "tabsAC";
            this.tabsAC.Padding = new Point(0, 0);
            this.tabsAC.SelectedIndex = 0;
            this.tabsAC.Size = new Size(599, 388);
            this.tabsAC.SizeMode = TabSizeMode.Fixed;
            this.tabsAC.TabIndex = 8;
            this.tabsAC.SelectedIndexChanged += new System.EventHandler(this.tabsAC_SelectedIndexChanged);
            // 
            // tpDept
            // 
            this.tpDept.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpDept.Controls.Add(this.cbxAllDept);
            this.tpDept.Controls.Add(this.dgOPACDept);
            this.tpDept.Location = new Point(4, 39);
            this.tpDept.Margin = new Padding(0);
            this.tpDept.Name = "tpDept";
            this.tpDept.Size = new Size(591, 345);
            this.tpDept.TabIndex = 0;
            this.tpDept.Text = "Department";
            // 
            // cbxAllDept
            // 
            this.cbxAllDept.AutoSize = true;
            this.cbxAllDept.Location = new Point(3, 3);
            this.cbxAllDept.Name = "cbxAllDept";
            this.cbxAllDept.Size = new Size(15, 14);
            this.cbxAllDept.TabIndex = 13;
            this.cbxAllDept.UseVisualStyleBackColor = true;
            this.cbxAllDept.CheckedChanged += new System.EventHandler(this.cbxAllDept_Click);
            // 
            // dgOPACDept
            // 
            this.dgOPACDept.BackgroundColor = System.Drawing.Color.White;
            this.dgOPACDept.BorderStyle = BorderStyle.None;
            this.dgOPACDept.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOPACDept.Dock = DockStyle.Fill;
            this.dgOPACDept.Location = new Point(0, 0);
            this.dgOPACDept.Margin = new Padding(0);
            this.dgOPACDept.Name = "dgOPACDept";
            this.dgOPACDept.Size = new Size(591, 345);
            this.dgOPACDept.TabIndex = 12;
            this.dgOPACDept.CellClick += new DataGridViewCellEventHandler(this.dgFDept_CellClick);
            // 
            // tpShift
            // 
            this.tpShift.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpShift.Controls.Add(this.cbxAllShift);
            this.tpShift.Controls.Add(this.dgOPACShift);
            this.tpShift.Location = new Point(4, 39);
            this.tpShift.Margin = new Padding(0);
            this.tpShift.Name = "tpShift";
            this.tpShift.Size = new Size(591, 345);
            this.tpShift.TabIndex = 1;
            this.tpShift.Text = "Shift";
            // 
            // cbxAllShift
            // 
            this.cbxAllShift.AutoSize = true;
            this.cbxAllShift.Location = new Point(3, 3);
            this.cbxAllShift.Name = "cbxAllShift";
            this.cbxAllShift.Size = new Size(15, 14);
            this.cbxAllShift.TabIndex = 14;
            this.cbxAllShift.UseVisualStyleBackColor = true;
            this.cbxAllShift.Click += new System.EventHandler(this.cbxAllShift_Click);
            // 
            // dgOPACShift
            // 
            this.dgOPACShift.BackgroundColor = System.Drawing.Color.White;
            this.dgOPACShift.BorderStyle = BorderStyle.None;
            this.dgOPACShift.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOPACShift.Dock = DockStyle.Fill;
            this.dgOPACShift.Location = new Point(0, 0);
            this.dgOPACShift.Margin = new Padding(0);
            this.dgOPACShift.Name = "dgOPACShift";
            this.dgOPACShift.Size = new Size(591, 345);
            this.dgOPACShift.TabIndex = 13;
            this.dgOPACShift.CellClick += new DataGridViewCellEventHandler(this.dgFShift_CellClick);
            // 
            // tpG1
            // 
            this.tpG1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpG1.Controls.Add(this.cbxAllG1);
            this.tpG1.Controls.Add(this.dgOPACG1);
            this.tpG1.Location = new Point(4, 39);
            this.tpG1.Margin = new Padding(0);
            this.tpG1.Name = "tpG1";
            this.tpG1.Size = new Size(591, 345);
            this.tpG1.TabIndex = 2;
            this.tpG1.Text = "Group 1";
            // 
            // cbxAllG1
            // 
            this.cbxAllG1.AutoSize = true;
            this.cbxAllG1.Location = new Point(3, 3);
            this.cbxAllG1.Name = "cbxAllG1";
            this.cbxAllG1.Size = new Size(15, 14);
            this.cbxAllG1.TabIndex = 14;
            this.cbxAllG1.UseVisualStyleBackColor = true;
            this.cbxAllG1.Click += new System.EventHandler(this.cbxAllG1_Click);
            // 
            // dgOPACG1
            // 
            this.dgOPACG1.BackgroundColor = System.Drawing.Color.White;
            this.dgOPACG1.BorderStyle = BorderStyle.None;
            this.dgOPACG1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOPACG1.Dock = DockStyle.Fill;
            this.dgOPACG1.Location = new Point(0, 0);
            this.dgOPACG1.Margin = new Padding(0);
            this.dgOPACG1.Name = "dgOPACG1";
            this.dgOPACG1.Size = new Size(591, 345);
            this.dgOPACG1.TabIndex = 13;
            this.dgOPACG1.CellClick += new DataGridViewCellEventHandler(this.dgFG1_CellClick);
            // 
            // tpG2
            // 
            this.tpG2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpG2.Controls.Add(this.cbxAllG2);
            this.tpG2.Controls.Add(this.dgOPACG2);
            this.tpG2.Location = new Point(4, 39);
            this.tpG2.Margin = new Padding(0);
            this.tpG2.Name = "tpG2";
            this.tpG2.Size = new Size(591, 345);
            this.tpG2.TabIndex = 3;
            this.tpG2.Text = "Group 2";
            // 
            // cbxAllG2
            // 
            this.cbxAllG2.AutoSize = true;
            this.cbxAllG2.Location = new Point(3, 3);
            this.cbxAllG2.Name = "cbxAllG2";
            this.cbxAllG2.Size = new Size(15, 14);
            this.cbxAllG2.TabIndex = 14;
            this.cbxAllG2.UseVisualStyleBackColor = true;
            this.cbxAllG2.Click += new System.EventHandler(this.cbxAllG2_Click);
            // 
            // dgOPACG2
            // 
            this.dgOPACG2.BackgroundColor = System.Drawing.Color.White;
            this.dgOPACG2.BorderStyle = BorderStyle.None;
            this.dgOPACG2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOPACG2.Dock = DockStyle.Fill;
            this.dgOPACG2.Location = new Point(0, 0);
            this.dgOPACG2.Margin = new Padding(0);
            this.dgOPACG2.Name = "dgOPACG2";
            this.dgOPACG2.Size = new Size(591, 345);
            this.dgOPACG2.TabIndex = 13;
            this.dgOPACG2.CellClick += new DataGridViewCellEventHandler(this.dgFG2_CellClick);
            // 
            // tpTime
            // 
            this.tpTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpTime.Controls.Add(this.tableLayoutPanel4);
            this.tpTime.Controls.Add(this.panel8);
            this.tpTime.Controls.Add(this.panel10);
            this.tpTime.Controls.Add(this.panel5);
            this.tpTime.Location = new Point(4, 39);
            this.tpTime.Margin = new Padding(2, 2, 2, 2);
            this.tpTime.Name = "tpTime";
            this.tpTime.Padding = new Padding(2, 2, 2, 2);
            this.tpTime.Size = new Size(611, 420);
            this.tpTime.TabIndex = 6;
            this.tpTime.Text = "Time / Timers";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.cbxRestartTODEna, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.pnlRestartTOD, 0, 1);
            this.tableLayoutPanel4.Location = new Point(6, 209);
            this.tableLayoutPanel4.Margin = new Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new Size(202, 92);
            this.tableLayoutPanel4.TabIndex = 76;
            // 
            // cbxRestartTODEna
            // 
            this.cbxRestartTODEna.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxRestartTODEna.Checked = true;
            this.cbxRestartTODEna.CheckState = CheckState.Checked;
            this.cbxRestartTODEna.Dock = DockStyle.Fill;
            this.cbxRestartTODEna.Location = new Point(0, 0);
            this.cbxRestartTODEna.Margin = new Padding(0);
            this.cbxRestartTODEna.Name = "cbxRestartTODEna";
            this.cbxRestartTODEna.Padding = new Padding(7, 0, 0, 0);
            this.cbxRestartTODEna.Size = new Size(202, 23);
            this.cbxRestartTODEna.TabIndex = 75;
            this.cbxRestartTODEna.Text = "Enable Daily Restart";
            this.cbxRestartTODEna.UseVisualStyleBackColor = false;
            this.cbxRestartTODEna.Click += new System.EventHandler(this.cbxRestartTODEna_Click);
            // 
            // pnlRestartTOD
            // 
            this.pnlRestartTOD.BackColor = System.Drawing.Color.White;
            this.pnlRestartTOD.Controls.Add(this.cbRestartTOD);
            this.pnlRestartTOD.Controls.Add(this.label37);
            this.pnlRestartTOD.Dock = DockStyle.Fill;
            this.pnlRestartTOD.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnlRestartTOD.Location = new Point(0, 23);
            this.pnlRestartTOD.Margin = new Padding(0);
            this.pnlRestartTOD.Name = "pnlRestartTOD";
            this.pnlRestartTOD.Size = new Size(202, 69);
            this.pnlRestartTOD.TabIndex = 74;
            // 
            // cbRestartTOD
            // 
            this.cbRestartTOD.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbRestartTOD.Location = new Point(10, 29);
            this.cbRestartTOD.Margin = new Padding(1);
            this.cbRestartTOD.Name = "cbRestartTOD";
            this.cbRestartTOD.Size = new Size(127, 23);
            this.cbRestartTOD.TabIndex = 75;
            this.cbRestartTOD.value = "-01:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new Point(10, 10);
            this.label37.Margin = new Padding(0);
            this.label37.Name = "label37";
            this.label37.Size = new Size(166, 13);
            this.label37.TabIndex = 26;
            this.label37.Text = "Restart SmartLog daily at this time";
            this.label37.TextAlign = ContentAlignment.TopCenter;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.pnlTimeSyncTEAM);
            this.panel8.Controls.Add(this.pnlTimeSyncNTP);
            this.panel8.Controls.Add(this.rbTimeSyncTEAM);
            this.panel8.Controls.Add(this.rbTimeSyncNTP);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel8.Location = new Point(214, 7);
            this.panel8.Margin = new Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(385, 195);
            this.panel8.TabIndex = 74;
            // 
            // pnlTimeSyncTEAM
            // 
            this.pnlTimeSyncTEAM.Controls.Add(this.cbTimeOffset);
            this.pnlTimeSyncTEAM.Controls.Add(this.label24);
            this.pnlTimeSyncTEAM.Controls.Add(this.label23);
            this.pnlTimeSyncTEAM.Location = new Point(31, 134);
            this.pnlTimeSyncTEAM.Margin = new Padding(2, 2, 2, 2);
            this.pnlTimeSyncTEAM.Name = "pnlTimeSyncTEAM";
            this.pnlTimeSyncTEAM.Size = new Size(242, 45);
            this.pnlTimeSyncTEAM.TabIndex = 62;
            // 
            // cbTimeOffset
            // 
            this.cbTimeOffset.DropDownHeight = 200;
            this.cbTimeOffset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTimeOffset.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbTimeOffset.FormattingEnabled = true;
            this.cbTimeOffset.IntegralHeight = false;
            this.cbTimeOffset.Location = new System.Drawing.Point(3, 18);
            this.cbTimeOffset.Name = "cbTimeOffset";
            this.cbTimeOffset.Size = new Size(57, 21);
            this.cbTimeOffset.TabIndex = 17;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new Point(0, 3);
            this.label24.Margin = new Padding(0);
            this.label24.Name = "label24";
            this.label24.Size = new Size(184, 13);
            this.label24.TabIndex = 26;
            this.label24.Text = "TEAM Server / SmartLog Time Offset";
            this.label24.TextAlign = ContentAlignment.TopCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new Point(67, 20);
            this.label23.Margin = new Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(35, 13);
            this.label23.TabIndex = 26;
            this.label23.Text = "Hours";
            this.label23.TextAlign = ContentAlignment.TopCenter;
            // 
            // pnlTimeSyncNTP
            // 
            this.pnlTimeSyncNTP.Controls.Add(this.label22);
            this.pnlTimeSyncNTP.Controls.Add(this.tbNTPServer);
            this.pnlTimeSyncNTP.Location = new Point(29, 60);
            this.pnlTimeSyncNTP.Margin = new Padding(2, 2, 2, 2);
            this.pnlTimeSyncNTP.Name = "pnlTimeSyncNTP";
            this.pnlTimeSyncNTP.Size = new Size(242, 43);
            this.pnlTimeSyncNTP.TabIndex = 61;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new Point(0, 3);
            this.label22.Margin = new Padding(0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(155, 13);
            this.label22.TabIndex = 26;
            this.label22.Text = "NTP Server IP Address or DNS";
            this.label22.TextAlign = ContentAlignment.TopCenter;
            // 
            // tbNTPServer
            // 
            this.tbNTPServer.Location = new Point(3, 20);
            this.tbNTPServer.Margin = new Padding(2, 2, 2, 2);
            this.tbNTPServer.Name = "tbNTPServer";
            this.tbNTPServer.Size = new Size(235, 20);
            this.tbNTPServer.TabIndex = 60;
            // 
            // rbTimeSyncTEAM
            // 
            this.rbTimeSyncTEAM.AutoSize = true;
            this.rbTimeSyncTEAM.Checked = true;
            this.rbTimeSyncTEAM.Location = new Point(10, 111);
            this.rbTimeSyncTEAM.Margin = new Padding(2, 2, 2, 2);
            this.rbTimeSyncTEAM.Name = "rbTimeSyncTEAM";
            this.rbTimeSyncTEAM.Size = new Size(89, 17);
            this.rbTimeSyncTEAM.TabIndex = 59;
            this.rbTimeSyncTEAM.TabStop = true;
            this.rbTimeSyncTEAM.Text = "TEAM Server";
            this.rbTimeSyncTEAM.UseVisualStyleBackColor = true;
            this.rbTimeSyncTEAM.Click += new System.EventHandler(this.rbTimeSync_Click);
            // 
            // rbTimeSyncNTP
            // 
            this.rbTimeSyncNTP.AutoSize = true;
            this.rbTimeSyncNTP.Location = new Point(10, 33);
            this.rbTimeSyncNTP.Margin = new Padding(2, 2, 2, 2);
            this.rbTimeSyncNTP.Name = "rbTimeSyncNTP";
            this.rbTimeSyncNTP.Size = new Size(164, 17);
            this.rbTimeSyncNTP.TabIndex = 59;
            this.rbTimeSyncNTP.Text = "Network Time Protocol (NTP)";
            this.rbTimeSyncNTP.UseVisualStyleBackColor = true;
            this.rbTimeSyncNTP.Click += new System.EventHandler(this.rbTimeSync_Click);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label21.Dock = DockStyle.Top;
            this.label21.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new Point(0, 0);
            this.label21.Margin = new Padding(0);
            this.label21.Name = "label21";
            this.label21.Padding = new Padding(5, 0, 0, 0);
            this.label21.Size = new Size(385, 23);
            this.label21.TabIndex = 58;
            this.label21.Text = "Time Synchronization Method";
            this.label21.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.tbTimeFormat);
            this.panel10.Controls.Add(this.label39);
            this.panel10.Controls.Add(this.btnTimeFormatReset);
            this.panel10.Controls.Add(this.lTOD);
            this.panel10.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel10.Location = new Point(213, 209);
            this.panel10.Margin = new Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(385, 92);
            this.panel10.TabIndex = 74;
            // 
            // tbTimeFormat
            // 
            this.tbTimeFormat.BorderStyle = BorderStyle.FixedSingle;
            this.tbTimeFormat.Font = new Font("Consolas", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTimeFormat.Location = new Point(14, 39);
            this.tbTimeFormat.Margin = new Padding(2, 0, 2, 0);
            this.tbTimeFormat.Name = "tbTimeFormat";
            this.tbTimeFormat.Size = new Size(212, 18);
            this.tbTimeFormat.TabIndex = 62;
            this.tbTimeFormat.TextAlign = ContentAlignment.MiddleCenter;
            this.tbTimeFormat.Click += new System.EventHandler(this.tbTimeFormat_Click);
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label39.Dock = DockStyle.Top;
            this.label39.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new Point(0, 0);
            this.label39.Margin = new Padding(0);
            this.label39.Name = "label39";
            this.label39.Padding = new Padding(5, 0, 0, 0);
            this.label39.Size = new Size(385, 23);
            this.label39.TabIndex = 58;
            this.label39.Text = "Time of Day Display Format";
            this.label39.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnTimeFormatReset
            // 
            this.btnTimeFormatReset.AutoSize = true;
            this.btnTimeFormatReset.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnTimeFormatReset.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTimeFormatReset.Location = new Point(230, 41);
            this.btnTimeFormatReset.Margin = new Padding(2, 0, 2, 0);
            this.btnTimeFormatReset.Name = "btnTimeFormatReset";
            this.btnTimeFormatReset.Size = new Size(53, 13);
            this.btnTimeFormatReset.TabIndex = 61;
            this.btnTimeFormatReset.Text = "      Reset";
            this.btnTimeFormatReset.Click += new System.EventHandler(this.btnTimeFormatReset_Click);
            // 
            // lTOD
            // 
            this.lTOD.BorderStyle = BorderStyle.FixedSingle;
            this.lTOD.Font = new Font("Consolas", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lTOD.Location = new Point(14, 61);
            this.lTOD.Margin = new Padding(2, 0, 2, 0);
            this.lTOD.Name = "lTOD";
            this.lTOD.Size = new Size(212, 15);
            this.lTOD.TabIndex = 60;
            this.lTOD.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.cbAdminTimeout);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.cbTimerLAP);
            this.panel5.Controls.Add(this.cbTimerRelay);
            this.panel5.Controls.Add(this.lTimerLAP);
            this.panel5.Controls.Add(this.lPPL3);
            this.panel5.Controls.Add(this.cbTimerLed);
            this.panel5.Controls.Add(this.cbTimerTest);
            this.panel5.Controls.Add(this.lPPL1);
            this.panel5.Controls.Add(this.lPPL2);
            this.panel5.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel5.Location = new Point(7, 7);
            this.panel5.Margin = new Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(202, 195);
            this.panel5.TabIndex = 74;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(5, 0, 0, 0);
            this.label1.Size = new Size(202, 23);
            this.label1.TabIndex = 58;
            this.label1.Text = "Timers (seconds)";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbTimerLAP
            // 
            this.cbTimerLAP.DropDownHeight = 200;
            this.cbTimerLAP.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTimerLAP.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbTimerLAP.FormattingEnabled = true;
            this.cbTimerLAP.IntegralHeight = false;
            this.cbTimerLAP.Location = new System.Drawing.Point(10, 153);
            this.cbTimerLAP.MaxDropDownItems = 5;
            this.cbTimerLAP.Name = "cbTimerLAP";
            this.cbTimerLAP.Size = new Size(57, 21);
            this.cbTimerLAP.TabIndex = 20;
            // 
            // lTimerLAP
            // 
            this.lTimerLAP.AutoSize = true;
            this.lTimerLAP.BackColor = System.Drawing.Color.Transparent;
            this.lTimerLAP.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lTimerLAP.ForeColor = System.Drawing.Color.Black;
            this.lTimerLAP.Location = new Point(70, 157);
            this.lTimerLAP.Margin = new Padding(0);
            this.lTimerLAP.Name = "lTimerLAP";
            this.lTimerLAP.Size = new Size(125, 13);
            this.lTimerLAP.TabIndex = 27;
            this.lTimerLAP.Text = "Login After Pass Timeout";
            this.lTimerLAP.TextAlign = ContentAlignment.TopCenter;
            // 
            // tpImages
            // 
            this.tpImages.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpImages.Controls.Add(this.tabsImages);
            this.tpImages.Location = new Point(4, 39);
            this.tpImages.Margin = new Padding(0);
            this.tpImages.Name = "tpImages";
            this.tpImages.Size = new Size(611, 420);
            this.tpImages.TabIndex = 7;
            this.tpImages.Text = "Images";
            // 
            // tabsImages
            // 
            this.tabsImages.Controls.Add(this.tpImageScan);
            this.tabsImages.Controls.Add(this.tabPage2);
            this.tabsImages.Dock = DockStyle.Fill;
            this.tabsImages.ItemSize = new Size(150, 25);
            this.tabsImages.Location = new Point(0, 0);
            this.tabsImages.Margin = new Padding(0);
            this.tabsImages.Name = "tabsImages";
            this.tabsImages.Padding = new Point(0, 0);
            this.tabsImages.SelectedIndex = 0;
            this.tabsImages.Size = new Size(611, 420);
            this.tabsImages.SizeMode = TabSizeMode.Fixed;
            this.tabsImages.TabIndex = 4;
            this.tabsImages.SelectedIndexChanged += new System.EventHandler(this.tabsImages_SelectedIndexChanged);
            // 
            // tpImageScan
            // 
            this.tpImageScan.BackColor = System.Drawing.Color.Lavender;
            this.tpImageScan.Controls.Add(this.pnlImages);
            this.tpImageScan.Location = new Point(4, 29);
            this.tpImageScan.Margin = new Padding(0);
            this.tpImageScan.Name = "tpImageScan";
            this.tpImageScan.Size = new Size(603, 387);
            this.tpImageScan.TabIndex = 0;
            this.tpImageScan.Text = "Scan Prompt";
            // 
            // pnlImages
            // 
            this.pnlImages.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlImages.Controls.Add(this.tsImage);
            this.pnlImages.Controls.Add(this.panel2);
            this.pnlImages.Controls.Add(this.rbImageCustom);
            this.pnlImages.Controls.Add(this.rbImageHID);
            this.pnlImages.Controls.Add(this.rbImageBarCode);
            this.pnlImages.Controls.Add(this.pbImageBarCode);
            this.pnlImages.Controls.Add(this.pbImageHID);
            this.pnlImages.Controls.Add(this.pbImageCustom);
            this.pnlImages.Dock = DockStyle.Fill;
            this.pnlImages.Location = new Point(0, 0);
            this.pnlImages.Margin = new Padding(0);
            this.pnlImages.Name = "pnlImages";
            this.pnlImages.Size = new Size(603, 387);
            this.pnlImages.TabIndex = 3;
            // 
            // tsImage
            // 
            this.tsImage.AutoSize = false;
            this.tsImage.Dock = DockStyle.Bottom;
            this.tsImage.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsImage.GripMargin = new Padding(0);
            this.tsImage.GripStyle = ToolStripGripStyle.Hidden;
            this.tsImage.Items.AddRange(new ToolStripItem[] {
            this.btnImageCustom,
            this.toolStripSeparator2,
            this.btnCopyImageInfo});
            this.tsImage.Location = new Point(0, 355);
            this.tsImage.Name = "tsImage";
            this.tsImage.Size = new Size(603, 32);
            this.tsImage.TabIndex = 4;
            this.tsImage.Text = "toolStrip1";
            // 
            // btnImageCustom
            // 
            this.btnImageCustom.Image = global::FENROVO.Properties.Resources.img_buttoncardblank;
            this.btnImageCustom.ImageScaling = ToolStripItemImageScaling.None;
            this.btnImageCustom.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnImageCustom.Margin = new Padding(10, 1, 0, 2);
            this.btnImageCustom.Name = "btnImageCustom";
            this.btnImageCustom.Size = new Size(165, 29);
            this.btnImageCustom.Text = "Select New Custom Image";
            this.btnImageCustom.Click += new System.EventHandler(this.btnImageCustom_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 32);
            // 
            // btnCopyImageInfo
            // 
            this.btnCopyImageInfo.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopyImageInfo.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopyImageInfo.Margin = new Padding(30, 1, 0, 2);
            this.btnCopyImageInfo.Name = "btnCopyImageInfo";
            this.btnCopyImageInfo.Size = new Size(118, 29);
            this.btnCopyImageInfo.Text = "Copy Image Format";
            this.btnCopyImageInfo.Click += new System.EventHandler(this.btnCopyImageInfo_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.lImageInfo4);
            this.panel2.Controls.Add(this.lImageInfo3);
            this.panel2.Controls.Add(this.lImageInfo1);
            this.panel2.Location = new Point(10, 142);
            this.panel2.Margin = new Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(204, 123);
            this.panel2.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Lavender;
            this.label25.Location = new Point(38, 23);
            this.label25.Margin = new Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(128, 81);
            this.label25.TabIndex = 2;
            this.label25.Text = "Background\r\nColor\r\nSample\r\nRGB(230,230,250)";
            this.label25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lImageInfo4
            // 
            this.lImageInfo4.AutoSize = true;
            this.lImageInfo4.Location = new Point(69, 107);
            this.lImageInfo4.Margin = new Padding(2, 0, 2, 0);
            this.lImageInfo4.Name = "lImageInfo4";
            this.lImageInfo4.Size = new Size(56, 13);
            this.lImageInfo4.TabIndex = 1;
            this.lImageInfo4.Text = "Width 375";
            // 
            // lImageInfo3
            // 
            this.lImageInfo3.AutoSize = true;
            this.lImageInfo3.Location = new Point(0, 51);
            this.lImageInfo3.Margin = new Padding(2, 0, 2, 0);
            this.lImageInfo3.Name = "lImageInfo3";
            this.lImageInfo3.Size = new Size(38, 26);
            this.lImageInfo3.TabIndex = 1;
            this.lImageInfo3.Text = "Height\r\n250";
            this.lImageInfo3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lImageInfo1
            // 
            this.lImageInfo1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lImageInfo1.Dock = DockStyle.Top;
            this.lImageInfo1.Location = new Point(0, 0);
            this.lImageInfo1.Margin = new Padding(0);
            this.lImageInfo1.Name = "lImageInfo1";
            this.lImageInfo1.Padding = new Padding(7, 0, 0, 0);
            this.lImageInfo1.Size = new Size(204, 23);
            this.lImageInfo1.TabIndex = 0;
            this.lImageInfo1.Text = "JPG Image File Format";
            this.lImageInfo1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rbImageCustom
            // 
            this.rbImageCustom.AutoSize = true;
            this.rbImageCustom.Location = new Point(338, 10);
            this.rbImageCustom.Margin = new Padding(2, 2, 2, 2);
            this.rbImageCustom.Name = "rbImageCustom";
            this.rbImageCustom.Size = new Size(60, 17);
            this.rbImageCustom.TabIndex = 3;
            this.rbImageCustom.TabStop = true;
            this.rbImageCustom.Text = "Custom";
            this.rbImageCustom.UseVisualStyleBackColor = true;
            // 
            // rbImageHID
            // 
            this.rbImageHID.AutoSize = true;
            this.rbImageHID.Location = new Point(173, 10);
            this.rbImageHID.Margin = new Padding(2, 2, 2, 2);
            this.rbImageHID.Name = "rbImageHID";
            this.rbImageHID.Size = new Size(96, 17);
            this.rbImageHID.TabIndex = 3;
            this.rbImageHID.TabStop = true;
            this.rbImageHID.Text = "HID / Proximity";
            this.rbImageHID.UseVisualStyleBackColor = true;
            // 
            // rbImageBarCode
            // 
            this.rbImageBarCode.AutoSize = true;
            this.rbImageBarCode.Location = new Point(10, 10);
            this.rbImageBarCode.Margin = new Padding(2, 2, 2, 2);
            this.rbImageBarCode.Name = "rbImageBarCode";
            this.rbImageBarCode.Size = new Size(69, 17);
            this.rbImageBarCode.TabIndex = 3;
            this.rbImageBarCode.TabStop = true;
            this.rbImageBarCode.Text = "Bar Code";
            this.rbImageBarCode.UseVisualStyleBackColor = true;
            // 
            // pbImageBarCode
            // 
            this.pbImageBarCode.Image = global::FENROVO.Properties.Resources.card_barcode;
            this.pbImageBarCode.Location = new Point(10, 29);
            this.pbImageBarCode.Margin = new Padding(2, 2, 2, 2);
            this.pbImageBarCode.Name = "pbImageBarCode";
            this.pbImageBarCode.Size = new Size(157, 109);
            this.pbImageBarCode.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbImageBarCode.TabIndex = 2;
            this.pbImageBarCode.TabStop = false;
            // 
            // pbImageHID
            // 
            this.pbImageHID.Image = global::FENROVO.Properties.Resources.card_prox;
            this.pbImageHID.Location = new Point(173, 29);
            this.pbImageHID.Margin = new Padding(2, 2, 2, 2);
            this.pbImageHID.Name = "pbImageHID";
            this.pbImageHID.Size = new Size(157, 109);
            this.pbImageHID.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbImageHID.TabIndex = 2;
            this.pbImageHID.TabStop = false;
            // 
            // pbImageCustom
            // 
            this.pbImageCustom.Image = global::FENROVO.Properties.Resources.card_blank;
            this.pbImageCustom.Location = new Point(338, 29);
            this.pbImageCustom.Margin = new Padding(2, 2, 2, 2);
            this.pbImageCustom.Name = "pbImageCustom";
            this.pbImageCustom.Size = new Size(157, 109);
            this.pbImageCustom.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbImageCustom.TabIndex = 2;
            this.pbImageCustom.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.rbImageSet1);
            this.tabPage2.Controls.Add(this.rbImageSet2);
            this.tabPage2.Controls.Add(this.btnCopyImageFileFormat);
            this.tabPage2.Controls.Add(this.pbWristPrompt);
            this.tabPage2.Controls.Add(this.pbFootPrompt);
            this.tabPage2.Controls.Add(this.pbLeftPass);
            this.tabPage2.Controls.Add(this.pbRightPass);
            this.tabPage2.Controls.Add(this.pbWristNoTest);
            this.tabPage2.Controls.Add(this.pbLeftFail);
            this.tabPage2.Controls.Add(this.pbWristFail);
            this.tabPage2.Controls.Add(this.pbRightFail);
            this.tabPage2.Controls.Add(this.pbWristPass);
            this.tabPage2.Controls.Add(this.pbLeftNoTest);
            this.tabPage2.Controls.Add(this.pbRightNoTest);
            this.tabPage2.Location = new Point(4, 29);
            this.tabPage2.Margin = new Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(603, 387);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Foot / Wrist";
            // 
            // label36
            // 
            this.label36.Location = new Point(313, 133);
            this.label36.Margin = new Padding(0, 0, 0, 0);
            this.label36.Name = "label36";
            this.label36.Size = new Size(44, 32);
            this.label36.TabIndex = 74;
            this.label36.Text = "Right\r\nNo Test";
            this.label36.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.Location = new Point(225, 133);
            this.label34.Margin = new Padding(0, 0, 0, 0);
            this.label34.Name = "label34";
            this.label34.Size = new Size(42, 32);
            this.label34.TabIndex = 74;
            this.label34.Text = "Right\r\nFail";
            this.label34.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.Location = new Point(271, 133);
            this.label35.Margin = new Padding(0, 0, 0, 0);
            this.label35.Name = "label35";
            this.label35.Size = new Size(44, 32);
            this.label35.TabIndex = 74;
            this.label35.Text = "Left\r\nNo Test";
            this.label35.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Location = new Point(137, 133);
            this.label32.Margin = new Padding(0, 0, 0, 0);
            this.label32.Name = "label32";
            this.label32.Size = new Size(42, 32);
            this.label32.TabIndex = 74;
            this.label32.Text = "Right\r\nPass";
            this.label32.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.Location = new Point(184, 133);
            this.label33.Margin = new Padding(0, 0, 0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new Size(42, 32);
            this.label33.TabIndex = 74;
            this.label33.Text = "Left\r\nFail";
            this.label33.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.Location = new Point(273, 38);
            this.label29.Margin = new Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new Size(83, 13);
            this.label29.TabIndex = 74;
            this.label29.Text = "Wrist No Test";
            this.label29.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.Location = new Point(95, 133);
            this.label31.Margin = new Padding(0, 0, 0, 0);
            this.label31.Name = "label31";
            this.label31.Size = new Size(42, 32);
            this.label31.TabIndex = 74;
            this.label31.Text = "Left\r\nPass";
            this.label31.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.Location = new Point(184, 38);
            this.label28.Margin = new Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new Size(83, 13);
            this.label28.TabIndex = 74;
            this.label28.Text = "Wrist Fail";
            this.label28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.Location = new Point(7, 145);
            this.label30.Margin = new Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new Size(83, 13);
            this.label30.TabIndex = 74;
            this.label30.Text = "Foot Prompt";
            this.label30.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.Location = new Point(95, 38);
            this.label27.Margin = new Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new Size(83, 13);
            this.label27.TabIndex = 74;
            this.label27.Text = "Wrist Pass";
            this.label27.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Location = new Point(7, 37);
            this.label20.Margin = new Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(83, 15);
            this.label20.TabIndex = 74;
            this.label20.Text = "Wrist Prompt";
            this.label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rbImageSet1
            // 
            this.rbImageSet1.AutoSize = true;
            this.rbImageSet1.Checked = true;
            this.rbImageSet1.Location = new Point(10, 10);
            this.rbImageSet1.Margin = new Padding(2, 2, 2, 2);
            this.rbImageSet1.Name = "rbImageSet1";
            this.rbImageSet1.Size = new Size(82, 17);
            this.rbImageSet1.TabIndex = 72;
            this.rbImageSet1.TabStop = true;
            this.rbImageSet1.Text = "Image Set 1";
            this.rbImageSet1.UseVisualStyleBackColor = true;
            this.rbImageSet1.Click += new System.EventHandler(this.rbPFWImageSet_Click);
            // 
            // rbImageSet2
            // 
            this.rbImageSet2.AutoSize = true;
            this.rbImageSet2.Location = new Point(100, 10);
            this.rbImageSet2.Margin = new Padding(2, 2, 2, 2);
            this.rbImageSet2.Name = "rbImageSet2";
            this.rbImageSet2.Size = new Size(82, 17);
            this.rbImageSet2.TabIndex = 71;
            this.rbImageSet2.Text = "Image Set 2";
            this.rbImageSet2.UseVisualStyleBackColor = true;
            this.rbImageSet2.Click += new System.EventHandler(this.rbPFWImageSet_Click);
            // 
            // btnCopyImageFileFormat
            // 
            this.btnCopyImageFileFormat.Location = new Point(7, 311);
            this.btnCopyImageFileFormat.Margin = new Padding(2, 2, 2, 2);
            this.btnCopyImageFileFormat.Name = "btnCopyImageFileFormat";
            this.btnCopyImageFileFormat.Size = new Size(130, 18);
            this.btnCopyImageFileFormat.TabIndex = 68;
            this.btnCopyImageFileFormat.Text = "Copy File Format";
            this.btnCopyImageFileFormat.UseVisualStyleBackColor = true;
            this.btnCopyImageFileFormat.Visible = false;
            // 
            // pbWristPrompt
            // 
            this.pbWristPrompt.BackColor = System.Drawing.Color.Lavender;
            this.pbWristPrompt.Image = global::FENROVO.Properties.Resources.is1_WristPrompt;
            this.pbWristPrompt.Location = new Point(7, 57);
            this.pbWristPrompt.Margin = new Padding(0);
            this.pbWristPrompt.Name = "pbWristPrompt";
            this.pbWristPrompt.Size = new Size(83, 62);
            this.pbWristPrompt.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbWristPrompt.TabIndex = 56;
            this.pbWristPrompt.TabStop = false;
            // 
            // pbFootPrompt
            // 
            this.pbFootPrompt.BackColor = System.Drawing.Color.Lavender;
            this.pbFootPrompt.Image = global::FENROVO.Properties.Resources.IS1_FootPrompt;
            this.pbFootPrompt.Location = new Point(7, 165);
            this.pbFootPrompt.Margin = new Padding(0);
            this.pbFootPrompt.Name = "pbFootPrompt";
            this.pbFootPrompt.Size = new Size(83, 62);
            this.pbFootPrompt.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbFootPrompt.TabIndex = 60;
            this.pbFootPrompt.TabStop = false;
            // 
            // pbLeftPass
            // 
            this.pbLeftPass.BackColor = System.Drawing.Color.Lavender;
            this.pbLeftPass.Image = global::FENROVO.Properties.Resources.is1_LeftPass;
            this.pbLeftPass.Location = new Point(95, 165);
            this.pbLeftPass.Margin = new Padding(0);
            this.pbLeftPass.Name = "pbLeftPass";
            this.pbLeftPass.Size = new Size(42, 62);
            this.pbLeftPass.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbLeftPass.TabIndex = 66;
            this.pbLeftPass.TabStop = false;
            // 
            // pbRightPass
            // 
            this.pbRightPass.BackColor = System.Drawing.Color.Lavender;
            this.pbRightPass.Image = global::FENROVO.Properties.Resources.is1_RightPass;
            this.pbRightPass.Location = new Point(137, 165);
            this.pbRightPass.Margin = new Padding(0);
            this.pbRightPass.Name = "pbRightPass";
            this.pbRightPass.Size = new Size(42, 62);
            this.pbRightPass.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbRightPass.TabIndex = 65;
            this.pbRightPass.TabStop = false;
            // 
            // pbWristNoTest
            // 
            this.pbWristNoTest.BackColor = System.Drawing.Color.Lavender;
            this.pbWristNoTest.Image = global::FENROVO.Properties.Resources.is1_WristNoTest;
            this.pbWristNoTest.Location = new Point(273, 57);
            this.pbWristNoTest.Margin = new Padding(0);
            this.pbWristNoTest.Name = "pbWristNoTest";
            this.pbWristNoTest.Size = new Size(83, 62);
            this.pbWristNoTest.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbWristNoTest.TabIndex = 59;
            this.pbWristNoTest.TabStop = false;
            // 
            // pbLeftFail
            // 
            this.pbLeftFail.BackColor = System.Drawing.Color.Lavender;
            this.pbLeftFail.Image = global::FENROVO.Properties.Resources.is1_LeftFail;
            this.pbLeftFail.Location = new Point(184, 165);
            this.pbLeftFail.Margin = new Padding(0);
            this.pbLeftFail.Name = "pbLeftFail";
            this.pbLeftFail.Size = new Size(42, 62);
            this.pbLeftFail.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbLeftFail.TabIndex = 61;
            this.pbLeftFail.TabStop = false;
            // 
            // pbWristFail
            // 
            this.pbWristFail.BackColor = System.Drawing.Color.Lavender;
            this.pbWristFail.Image = global::FENROVO.Properties.Resources.is1_WristFail;
            this.pbWristFail.Location = new Point(184, 57);
            this.pbWristFail.Margin = new Padding(0);
            this.pbWristFail.Name = "pbWristFail";
            this.pbWristFail.Size = new Size(83, 62);
            this.pbWristFail.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbWristFail.TabIndex = 62;
            this.pbWristFail.TabStop = false;
            // 
            // pbRightFail
            // 
            this.pbRightFail.BackColor = System.Drawing.Color.Lavender;
            this.pbRightFail.Image = global::FENROVO.Properties.Resources.is1_RightFail;
            this.pbRightFail.Location = new Point(225, 165);
            this.pbRightFail.Margin = new Padding(0);
            this.pbRightFail.Name = "pbRightFail";
            this.pbRightFail.Size = new Size(42, 62);
            this.pbRightFail.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbRightFail.TabIndex = 63;
            this.pbRightFail.TabStop = false;
            // 
            // pbWristPass
            // 
            this.pbWristPass.BackColor = System.Drawing.Color.Lavender;
            this.pbWristPass.Image = global::FENROVO.Properties.Resources.is1_WristPass;
            this.pbWristPass.Location = new Point(95, 57);
            this.pbWristPass.Margin = new Padding(0);
            this.pbWristPass.Name = "pbWristPass";
            this.pbWristPass.Size = new Size(83, 62);
            this.pbWristPass.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbWristPass.TabIndex = 64;
            this.pbWristPass.TabStop = false;
            // 
            // pbLeftNoTest
            // 
            this.pbLeftNoTest.BackColor = System.Drawing.Color.Lavender;
            this.pbLeftNoTest.Image = global::FENROVO.Properties.Resources.is1_LeftNoTest;
            this.pbLeftNoTest.Location = new Point(273, 165);
            this.pbLeftNoTest.Margin = new Padding(0);
            this.pbLeftNoTest.Name = "pbLeftNoTest";
            this.pbLeftNoTest.Size = new Size(42, 62);
            this.pbLeftNoTest.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbLeftNoTest.TabIndex = 57;
            this.pbLeftNoTest.TabStop = false;
            // 
            // pbRightNoTest
            // 
            this.pbRightNoTest.BackColor = System.Drawing.Color.Lavender;
            this.pbRightNoTest.Image = global::FENROVO.Properties.Resources.is1_RightNoTest;
            this.pbRightNoTest.Location = new Point(314, 165);
            this.pbRightNoTest.Margin = new Padding(0);
            this.pbRightNoTest.Name = "pbRightNoTest";
            this.pbRightNoTest.Size = new Size(42, 62);
            this.pbRightNoTest.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbRightNoTest.TabIndex = 58;
            this.pbRightNoTest.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucSmartLogDefaults
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.tabsSLDefaults);
            this.Margin = new Padding(0);
            this.Name = "ucSmartLogDefaults";
            this.Size = new System.Drawing.Size(619, 463);
            ((System.ComponentModel.ISupportInitialize)(this.dgHRs)).EndInit();
            this.tlpPin.ResumeLayout(false);
            this.pnlPin.ResumeLayout(false);
            this.pnlPin.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlDewPoint.ResumeLayout(false);
            this.pnlDewPoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemp)).EndInit();
            this.pnlESDLimit.ResumeLayout(false);
            this.pnlESDLimit.PerformLayout();
            this.pnlFoot.ResumeLayout(false);
            this.pnlFoot.PerformLayout();
            this.pnlGeneral.ResumeLayout(false);
            this.pnlGeneral.PerformLayout();
            this.tlpDewPoint.ResumeLayout(false);
            this.tlpHours.ResumeLayout(false);
            this.tlpHours2.ResumeLayout(false);
            this.tlpHours2.PerformLayout();
            this.tsHours.ResumeLayout(false);
            this.tsHours.PerformLayout();
            this.pnlHours.ResumeLayout(false);
            this.pnlHours.PerformLayout();
            this.tabsSLDefaults.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.pnlTC.ResumeLayout(false);
            this.pnlTC.PerformLayout();
            this.pnlESD.ResumeLayout(false);
            this.pnlAC.ResumeLayout(false);
            this.pnlAC.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.pnlDiagLogs.ResumeLayout(false);
            this.pnlDiagLogs.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tpID.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tlpSLPKeypad.ResumeLayout(false);
            this.pnlKeypad.ResumeLayout(false);
            this.pnlKeypad.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.pnlRSerial.ResumeLayout(false);
            this.pnlRSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.pnlHID.ResumeLayout(false);
            this.pnlHID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlBarCode.ResumeLayout(false);
            this.pnlBarCode.PerformLayout();
            this.tpHrs.ResumeLayout(false);
            this.tpESD.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlDefualts.ResumeLayout(false);
            this.pnlDefualts.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.tpAC.ResumeLayout(false);
            this.tlpAC.ResumeLayout(false);
            this.tlpAC.PerformLayout();
            this.tabsAC.ResumeLayout(false);
            this.tpDept.ResumeLayout(false);
            this.tpDept.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOPACDept)).EndInit();
            this.tpShift.ResumeLayout(false);
            this.tpShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOPACShift)).EndInit();
            this.tpG1.ResumeLayout(false);
            this.tpG1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOPACG1)).EndInit();
            this.tpG2.ResumeLayout(false);
            this.tpG2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOPACG2)).EndInit();
            this.tpTime.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.pnlRestartTOD.ResumeLayout(false);
            this.pnlRestartTOD.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlTimeSyncTEAM.ResumeLayout(false);
            this.pnlTimeSyncTEAM.PerformLayout();
            this.pnlTimeSyncNTP.ResumeLayout(false);
            this.pnlTimeSyncNTP.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tpImages.ResumeLayout(false);
            this.tabsImages.ResumeLayout(false);
            this.tpImageScan.ResumeLayout(false);
            this.pnlImages.ResumeLayout(false);
            this.pnlImages.PerformLayout();
            this.tsImage.ResumeLayout(false);
            this.tsImage.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageHID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageCustom)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristPrompt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFootPrompt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristNoTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWristPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftNoTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightNoTest)).EndInit();
            this.ResumeLayout(false);
        }
    
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox cbxHoursOfOperation;
        private System.Windows.Forms.DataGridView dgHRs;
        private System.Windows.Forms.Label lPPL3;
        private System.Windows.Forms.ComboBox cbAdminTimeout;
        private System.Windows.Forms.Label lPPL2;
        private System.Windows.Forms.ComboBox cbTimerTest;
        private System.Windows.Forms.ComboBox cbTimerLed;
        private System.Windows.Forms.ComboBox cbTimerRelay;
        private System.Windows.Forms.Label lPPL1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbxRKeypadEna;
        private System.Windows.Forms.MaskedTextBox tbAdminCode;
        private System.Windows.Forms.Label lPPL13;
        private System.Windows.Forms.CheckBox cbxRBarCodeEna;
        private System.Windows.Forms.TextBox tbAdminBarcode;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TableLayoutPanel tlpPin;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel pnlPin;
        private System.Windows.Forms.CheckBox cbxPINChecking;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbxLoginID2;
        private System.Windows.Forms.CheckBox cbxLoginUnknown;
        private System.Windows.Forms.CheckBox cbxLoginID;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lPPL7;
        private System.Windows.Forms.ComboBox cbIDStart;
        private System.Windows.Forms.Label lPPL8;
        private System.Windows.Forms.ComboBox cbIDLength;
        private System.Windows.Forms.Panel pnlDewPoint;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nudRH;
        private System.Windows.Forms.NumericUpDown nudTemp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lDewPoint;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RadioButton rbTempScaleC;
        private System.Windows.Forms.RadioButton rbTempScaleF;
        private System.Windows.Forms.CheckBox cbxDewPoint;
        private System.Windows.Forms.Panel pnlESDLimit;
        private System.Windows.Forms.Panel pnlFoot;
        private System.Windows.Forms.ComboBox cbLFL;
        private System.Windows.Forms.Label lPPL26;
        private System.Windows.Forms.ComboBox cbLFH;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lPPL18;
        private System.Windows.Forms.Label lPPL19;
        private System.Windows.Forms.ComboBox cbLWH;
        private System.Windows.Forms.ComboBox cbLWL;
        private System.Windows.Forms.Label lPPL20;
        private System.Windows.Forms.CheckBox cbxFootPlate;
        private System.Windows.Forms.Panel pnlGeneral;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.CheckBox cbxTouchDisable;
        private System.Windows.Forms.CheckBox cbxShowLoc;
        private System.Windows.Forms.ComboBox cbVolume;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lPPL4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbUnknownIDDisplay;
        private System.Windows.Forms.CheckBox cbxShowAnalog;
        private System.Windows.Forms.ComboBox cbNoLoginTest;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox cbUnknownIDTest;
        private System.Windows.Forms.CheckBox cbxNoLoginPassRelayActivate;
        private System.Windows.Forms.CheckBox cbxESDOverride;
        private System.Windows.Forms.TableLayoutPanel tlpDewPoint;
        private System.Windows.Forms.TableLayoutPanel tlpHours;
        private System.Windows.Forms.TableLayoutPanel tlpHours2;
        private System.Windows.Forms.ToolStrip tsHours;
        private System.Windows.Forms.ToolStripButton btnHoursAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnHoursRemove;
        private System.Windows.Forms.Panel pnlHours;
        private System.Windows.Forms.CheckBox cbxAllHours;
        private System.Windows.Forms.TabControl tabsSLDefaults;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Panel pnlTC;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox cbxTCOut;
        private System.Windows.Forms.CheckBox cbxTCCode;
        private System.Windows.Forms.CheckBox cbxTCIn;
        private System.Windows.Forms.CheckBox cbxTCESD;
        private System.Windows.Forms.Panel pnlESD;
        private System.Windows.Forms.CheckBox cbxOpCertReq;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel pnlAC;
        private System.Windows.Forms.CheckBox cbxACESDPass;
        private System.Windows.Forms.CheckBox cbxOpCertReqAC;
        private System.Windows.Forms.CheckBox cbxACCode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox cbxACESDTest;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbxNetServices;
        private System.Windows.Forms.Panel pnlDiagLogs;
        private System.Windows.Forms.CheckBox cbxDiagLogNet;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox cbxDiagLogBarCode;
        private System.Windows.Forms.CheckBox cbxDiagLogCom;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton rbOpTC;
        private System.Windows.Forms.RadioButton rbOpESD;
        private System.Windows.Forms.RadioButton rbOpAC;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tpID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.MaskedTextBox tbAdminPIN;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TableLayoutPanel tlpSLPKeypad;
        private System.Windows.Forms.Panel pnlKeypad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel pnlRSerial;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox cbxRSerialEna;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel pnlHID;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox cbxRHIDEna;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlBarCode;
        private System.Windows.Forms.TabPage tpHrs;
        private System.Windows.Forms.TabPage tpESD;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel pnlDefualts;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbxLoginAfterPass;
        private System.Windows.Forms.CheckBox cbxUnknownIDPreventRelay;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage tpAC;
        private System.Windows.Forms.TableLayoutPanel tlpAC;
        private System.Windows.Forms.CheckBox cbxOPACEna;
        private System.Windows.Forms.TabControl tabsAC;
        private System.Windows.Forms.TabPage tpDept;
        private System.Windows.Forms.CheckBox cbxAllDept;
        private System.Windows.Forms.DataGridView dgOPACDept;
        private System.Windows.Forms.TabPage tpShift;
        private System.Windows.Forms.CheckBox cbxAllShift;
        private System.Windows.Forms.DataGridView dgOPACShift;
        private System.Windows.Forms.TabPage tpG1;
        private System.Windows.Forms.CheckBox cbxAllG1;
        private System.Windows.Forms.DataGridView dgOPACG1;
        private System.Windows.Forms.TabPage tpG2;
        private System.Windows.Forms.CheckBox cbxAllG2;
        private System.Windows.Forms.DataGridView dgOPACG2;
        private System.Windows.Forms.TabPage tpTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.CheckBox cbxRestartTODEna;
        private System.Windows.Forms.Panel pnlRestartTOD;
        private FENROVO.ctrlTOD cbRestartTOD;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel pnlTimeSyncTEAM;
        private System.Windows.Forms.ComboBox cbTimeOffset;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel pnlTimeSyncNTP;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbNTPServer;
        private System.Windows.Forms.RadioButton rbTimeSyncTEAM;
        private System.Windows.Forms.RadioButton rbTimeSyncNTP;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label tbTimeFormat;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label btnTimeFormatReset;
        private System.Windows.Forms.Label lTOD;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbTimerLAP;
        private System.Windows.Forms.Label lTimerLAP;
        private System.Windows.Forms.TabPage tpImages;
        private System.Windows.Forms.TabControl tabsImages;
        private System.Windows.Forms.TabPage tpImageScan;
        private System.Windows.Forms.Panel pnlImages;
        private System.Windows.Forms.ToolStrip tsImage;
        private System.Windows.Forms.ToolStripButton btnImageCustom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnCopyImageInfo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lImageInfo4;
        private System.Windows.Forms.Label lImageInfo3;
        private System.Windows.Forms.Label lImageInfo1;
        private System.Windows.Forms.RadioButton rbImageCustom;
        private System.Windows.Forms.RadioButton rbImageHID;
        private System.Windows.Forms.RadioButton rbImageBarCode;
        private System.Windows.Forms.PictureBox pbImageBarCode;
        private System.Windows.Forms.PictureBox pbImageHID;
        private System.Windows.Forms.PictureBox pbImageCustom;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.RadioButton rbImageSet1;
        private System.Windows.Forms.RadioButton rbImageSet2;
        private System.Windows.Forms.Button btnCopyImageFileFormat;
        private System.Windows.Forms.PictureBox pbWristPrompt;
        private System.Windows.Forms.PictureBox pbFootPrompt;
        private System.Windows.Forms.PictureBox pbLeftPass;
        private System.Windows.Forms.PictureBox pbRightPass;
        private System.Windows.Forms.PictureBox pbWristNoTest;
        private System.Windows.Forms.PictureBox pbLeftFail;
        private System.Windows.Forms.PictureBox pbWristFail;
        private System.Windows.Forms.PictureBox pbRightFail;
        private System.Windows.Forms.PictureBox pbWristPass;
        private System.Windows.Forms.PictureBox pbLeftNoTest;
        private System.Windows.Forms.PictureBox pbRightNoTest;
        private System.Windows.Forms.Timer timer1;
    }
}
