namespace FENROVO
{
    partial class dlg___DebugMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.BtnNewTestData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAlerts = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnAlertsEna = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAlertsDis = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnaEmailSMS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnResetLastCheckDates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCertExpiring = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAlertFailedWithoutRetest = new System.Windows.Forms.ToolStripMenuItem();
            this.bntAlertMaxConecFail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNoESDAfterClockin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnableAllApps = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDisableAllApps = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAppsDirErr = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBUZip = new System.Windows.Forms.ToolStripMenuItem();
            this.btnShrinkArchive = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPBEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.aTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDEVDebugAlertTest = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSMSTest = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDEVLogTest = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAppWideErrorTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDBG = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDBGHide = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDemo = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFactory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDesktopMode = new System.Windows.Forms.ToolStripMenuItem();
            this.btnServerMode = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSLProMode = new System.Windows.Forms.ToolStripMenuItem();
            this.btnslfilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMBError = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMBMultiline = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMBLongSingleline = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMBVeryLongSingleline_Click = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOK = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOKCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnYesNo = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.btnQuestion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOpUpdateTrigger = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnProcLastProcessed = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDEVReduceESDTXs = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDEVResize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.DisableAllEIs = new System.Windows.Forms.ToolStripMenuItem();
            this.enableAllEIsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClear__ESDFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.createAllImportFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.createAllEITables = new System.Windows.Forms.ToolStripMenuItem();
            this.dropAllEITables = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOpUpdateEITest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.eIPollToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pollMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDEVTestCreateSQL = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewArchiveDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReCreateSelectedTables = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDEVReCreateAllTables = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMakeDBShell = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.dataViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.debugUIDBSLSync = new System.Windows.Forms.ToolStripMenuItem();
            this.debugUIDBDBSync = new System.Windows.Forms.ToolStripMenuItem();
            this.debugUIDBOpClear = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUIDBAddOne = new System.Windows.Forms.ToolStripMenuItem();
            this.debugUIDBInit = new System.Windows.Forms.ToolStripMenuItem();
            this.debugUIDBDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.debugUIDBClearIDs = new System.Windows.Forms.ToolStripMenuItem();
            this.debugUIDBSLIDCount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.pollOnceAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pollOnceEIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pollOnceSyncToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pollOnceTXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPollOff = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLogsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPBSetup = new System.Windows.Forms.ToolStripButton();
            this.btnOps = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnCreateOps = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnSchRepG1Super = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.testAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTestB = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTestC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnCreateImportOperators = new System.Windows.Forms.ToolStripMenuItem();
            this.bt6nClearImportTable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnSchRepSetTimeAndPoll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnNewTestData,
            this.toolStripSeparator3,
            this.btnAlerts,
            this.toolStripMenuItem4,
            this.btnShrinkArchive,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem1,
            this.toolStripMenuItem7,
            this.toolStripMenuItem5,
            this.btnPBSetup,
            this.btnOps,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.toolStripDropDownButton4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(944, 42);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // BtnNewTestData
            // 
            this.BtnNewTestData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnNewTestData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnNewTestData.Name = "BtnNewTestData";
            this.BtnNewTestData.Size = new System.Drawing.Size(70, 39);
            this.BtnNewTestData.Text = "Demo Data";
            this.BtnNewTestData.Click += new System.EventHandler(this.BtnNewTestData_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
            // 
            // btnAlerts
            // 
            this.btnAlerts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAlerts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAlertsEna,
            this.btnAlertsDis,
            this.btnEnaEmailSMS,
            this.toolStripSeparator13,
            this.btnResetLastCheckDates,
            this.toolStripSeparator12,
            this.btnCertExpiring,
            this.btnAlertFailedWithoutRetest,
            this.bntAlertMaxConecFail,
            this.btnNoESDAfterClockin});
            this.btnAlerts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlerts.Name = "btnAlerts";
            this.btnAlerts.Size = new System.Drawing.Size(50, 39);
            this.btnAlerts.Text = "Alerts";
            // 
            // btnAlertsEna
            // 
            this.btnAlertsEna.Name = "btnAlertsEna";
            this.btnAlertsEna.Size = new System.Drawing.Size(207, 22);
            this.btnAlertsEna.Text = "Enable All Alerts";
            this.btnAlertsEna.Click += new System.EventHandler(this.btnAlertsEna_Click);
            // 
            // btnAlertsDis
            // 
            this.btnAlertsDis.Name = "btnAlertsDis";
            this.btnAlertsDis.Size = new System.Drawing.Size(207, 22);
            this.btnAlertsDis.Text = "Disable All Alerts";
            this.btnAlertsDis.Click += new System.EventHandler(this.btnAlertsDis_Click);
            // 
            // btnEnaEmailSMS
            // 
            this.btnEnaEmailSMS.Name = "btnEnaEmailSMS";
            this.btnEnaEmailSMS.Size = new System.Drawing.Size(207, 22);
            this.btnEnaEmailSMS.Text = "Enable Email/SMS";
            this.btnEnaEmailSMS.Click += new System.EventHandler(this.btnEnaEmailSMS_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(204, 6);
            // 
            // btnResetLastCheckDates
            // 
            this.btnResetLastCheckDates.Name = "btnResetLastCheckDates";
            this.btnResetLastCheckDates.Size = new System.Drawing.Size(207, 22);
            this.btnResetLastCheckDates.Text = "Reset Last Checked Dates";
            this.btnResetLastCheckDates.Click += new System.EventHandler(this.btnResetLastCheckDates_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(204, 6);
            // 
            // btnCertExpiring
            // 
            this.btnCertExpiring.Name = "btnCertExpiring";
            this.btnCertExpiring.Size = new System.Drawing.Size(207, 22);
            this.btnCertExpiring.Text = "Cert Expiring";
            this.btnCertExpiring.Click += new System.EventHandler(this.btnCertExpiring_Click);
            // 
            // btnAlertFailedWithoutRetest
            // 
            this.btnAlertFailedWithoutRetest.Name = "btnAlertFailedWithoutRetest";
            this.btnAlertFailedWithoutRetest.Size = new System.Drawing.Size(207, 22);
            this.btnAlertFailedWithoutRetest.Text = "Failed without Retest";
            this.btnAlertFailedWithoutRetest.Click += new System.EventHandler(this.btnAlertFailedWithoutRetest_Click);
            // 
            // bntAlertMaxConecFail
            // 
            this.bntAlertMaxConecFail.Name = "bntAlertMaxConecFail";
            this.bntAlertMaxConecFail.Size = new System.Drawing.Size(207, 22);
            this.bntAlertMaxConecFail.Text = "Max Consec Fail";
            this.bntAlertMaxConecFail.Click += new System.EventHandler(this.bntAlertMaxConecFail_Click);
            // 
            // btnNoESDAfterClockin
            // 
            this.btnNoESDAfterClockin.Name = "btnNoESDAfterClockin";
            this.btnNoESDAfterClockin.Size = new System.Drawing.Size(207, 22);
            this.btnNoESDAfterClockin.Text = "No ESD after Clockin";
            this.btnNoESDAfterClockin.Click += new System.EventHandler(this.btnNoESDAfterClockin_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEnableAllApps,
            this.btnDisableAllApps,
            this.toolStripSeparator16,
            this.btnAppsDirErr,
            this.btnBUZip});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(90, 42);
            this.toolStripMenuItem4.Text = "App/BU/Web";
            // 
            // btnEnableAllApps
            // 
            this.btnEnableAllApps.Name = "btnEnableAllApps";
            this.btnEnableAllApps.Size = new System.Drawing.Size(112, 22);
            this.btnEnableAllApps.Text = "Enable";
            this.btnEnableAllApps.Click += new System.EventHandler(this.btnEnableAllApps_Click);
            // 
            // btnDisableAllApps
            // 
            this.btnDisableAllApps.Name = "btnDisableAllApps";
            this.btnDisableAllApps.Size = new System.Drawing.Size(112, 22);
            this.btnDisableAllApps.Text = "Disable";
            this.btnDisableAllApps.Click += new System.EventHandler(this.btnDisableAllApps_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(109, 6);
            // 
            // btnAppsDirErr
            // 
            this.btnAppsDirErr.Name = "btnAppsDirErr";
            this.btnAppsDirErr.Size = new System.Drawing.Size(112, 22);
            this.btnAppsDirErr.Text = "Err Dir";
            this.btnAppsDirErr.Click += new System.EventHandler(this.btnAppsDirErr_Click);
            // 
            // btnBUZip
            // 
            this.btnBUZip.Name = "btnBUZip";
            this.btnBUZip.Size = new System.Drawing.Size(112, 22);
            this.btnBUZip.Text = "BU Zip";
            this.btnBUZip.Click += new System.EventHandler(this.btnBUZip_Click);
            // 
            // btnShrinkArchive
            // 
            this.btnShrinkArchive.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPBEmail,
            this.toolStripSeparator14,
            this.aTestToolStripMenuItem,
            this.btnDEVDebugAlertTest,
            this.btnSMSTest,
            this.btnDEVLogTest,
            this.btnAppWideErrorTest,
            this.toolStripSeparator6,
            this.btnDBG,
            this.btnDBGHide,
            this.btnDemo,
            this.btnFactory,
            this.toolStripSeparator15,
            this.btnDesktopMode,
            this.btnServerMode,
            this.btnSLProMode,
            this.btnslfilter,
            this.toolStripSeparator11,
            this.btnMBError,
            this.btnMBMultiline,
            this.btnMBLongSingleline,
            this.btnMBVeryLongSingleline_Click,
            this.btnOK,
            this.btnOKCancel,
            this.btnYesNo,
            this.btnInfo,
            this.btnQuestion,
            this.toolStripSeparator8,
            this.btnOpUpdateTrigger,
            this.toolStripSeparator2,
            this.btnProcLastProcessed,
            this.toolStripSeparator1,
            this.btnDEVReduceESDTXs,
            this.btnDEVResize});
            this.btnShrinkArchive.Name = "btnShrinkArchive";
            this.btnShrinkArchive.Size = new System.Drawing.Size(40, 42);
            this.btnShrinkArchive.Text = "DEV";
            // 
            // btnPBEmail
            // 
            this.btnPBEmail.Name = "btnPBEmail";
            this.btnPBEmail.Size = new System.Drawing.Size(201, 22);
            this.btnPBEmail.Text = "PB Email";
            this.btnPBEmail.Click += new System.EventHandler(this.btnPBEmail_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(198, 6);
            // 
            // aTestToolStripMenuItem
            // 
            this.aTestToolStripMenuItem.Name = "aTestToolStripMenuItem";
            this.aTestToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.aTestToolStripMenuItem.Text = "A Test";
            this.aTestToolStripMenuItem.Click += new System.EventHandler(this.aTestToolStripMenuItem_Click);
            // 
            // btnDEVDebugAlertTest
            // 
            this.btnDEVDebugAlertTest.Name = "btnDEVDebugAlertTest";
            this.btnDEVDebugAlertTest.Size = new System.Drawing.Size(201, 22);
            this.btnDEVDebugAlertTest.Text = "Alert Test";
            this.btnDEVDebugAlertTest.Click += new System.EventHandler(this.btnDEVDebugAlertTest_Click);
            // 
            // btnSMSTest
            // 
            this.btnSMSTest.Name = "btnSMSTest";
            this.btnSMSTest.Size = new System.Drawing.Size(201, 22);
            this.btnSMSTest.Text = "SMS Test - Cert Expiring";
            this.btnSMSTest.Click += new System.EventHandler(this.btnSMSTest_Click);
            // 
            // btnDEVLogTest
            // 
            this.btnDEVLogTest.Name = "btnDEVLogTest";
            this.btnDEVLogTest.Size = new System.Drawing.Size(201, 22);
            this.btnDEVLogTest.Text = "Log Test";
            this.btnDEVLogTest.Click += new System.EventHandler(this.btnDEVLogTest_Click);
            // 
            // btnAppWideErrorTest
            // 
            this.btnAppWideErrorTest.Name = "btnAppWideErrorTest";
            this.btnAppWideErrorTest.Size = new System.Drawing.Size(201, 22);
            this.btnAppWideErrorTest.Text = "App Wide Error Test";
            this.btnAppWideErrorTest.Click += new System.EventHandler(this.btnAppWideErrorTest_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(198, 6);
            // 
            // btnDBG
            // 
            this.btnDBG.CheckOnClick = true;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(201, 22);
            this.btnDBG.Text = "DBG Mode";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // btnDBGHide
            // 
            this.btnDBGHide.Name = "btnDBGHide";
            this.btnDBGHide.Size = new System.Drawing.Size(201, 22);
            this.btnDBGHide.Text = "DBG Hide";
            this.btnDBGHide.Click += new System.EventHandler(this.btnDBGide_Click);
            // 
            // btnDemo
            // 
            this.btnDemo.CheckOnClick = true;
            this.btnDemo.Name = "btnDemo";
            this.btnDemo.Size = new System.Drawing.Size(201, 22);
            this.btnDemo.Text = "Demo Mode";
            this.btnDemo.Click += new System.EventHandler(this.btnDemo_Click);
            // 
            // btnFactory
            // 
            this.btnFactory.CheckOnClick = true;
            this.btnFactory.Name = "btnFactory";
            this.btnFactory.Size = new System.Drawing.Size(201, 22);
            this.btnFactory.Text = "Factory Mode";
            this.btnFactory.Click += new System.EventHandler(this.btnFactory_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(198, 6);
            // 
            // btnDesktopMode
            // 
            this.btnDesktopMode.Name = "btnDesktopMode";
            this.btnDesktopMode.Size = new System.Drawing.Size(201, 22);
            this.btnDesktopMode.Text = "Desktop Mode";
            this.btnDesktopMode.Click += new System.EventHandler(this.btnDesktopMode_Click);
            // 
            // btnServerMode
            // 
            this.btnServerMode.Name = "btnServerMode";
            this.btnServerMode.Size = new System.Drawing.Size(201, 22);
            this.btnServerMode.Text = "Server Mode";
            this.btnServerMode.Click += new System.EventHandler(this.btnServerMode_Click);
            // 
            // btnSLProMode
            // 
            this.btnSLProMode.Name = "btnSLProMode";
            this.btnSLProMode.Size = new System.Drawing.Size(201, 22);
            this.btnSLProMode.Text = "SLPro Mode";
            this.btnSLProMode.Click += new System.EventHandler(this.btnSLProMode_Click);
            // 
            // btnslfilter
            // 
            this.btnslfilter.CheckOnClick = true;
            this.btnslfilter.Name = "btnslfilter";
            this.btnslfilter.Size = new System.Drawing.Size(201, 22);
            this.btnslfilter.Text = "SL Filter";
            this.btnslfilter.Click += new System.EventHandler(this.btnslfilter_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(198, 6);
            // 
            // btnMBError
            // 
            this.btnMBError.Name = "btnMBError";
            this.btnMBError.Size = new System.Drawing.Size(201, 22);
            this.btnMBError.Text = "MB Error";
            this.btnMBError.Click += new System.EventHandler(this.btnMBError_Click);
            // 
            // btnMBMultiline
            // 
            this.btnMBMultiline.Name = "btnMBMultiline";
            this.btnMBMultiline.Size = new System.Drawing.Size(201, 22);
            this.btnMBMultiline.Text = "MB Multiline";
            this.btnMBMultiline.Click += new System.EventHandler(this.btnMBMultiline_Click);
            // 
            // btnMBLongSingleline
            // 
            this.btnMBLongSingleline.Name = "btnMBLongSingleline";
            this.btnMBLongSingleline.Size = new System.Drawing.Size(201, 22);
            this.btnMBLongSingleline.Text = "MB Long Singleline";
            this.btnMBLongSingleline.Click += new System.EventHandler(this.btnMBLongSingleline_Click);
            // 
            // btnMBVeryLongSingleline_Click
            // 
            this.btnMBVeryLongSingleline_Click.Name = "btnMBVeryLongSingleline_Click";
            this.btnMBVeryLongSingleline_Click.Size = new System.Drawing.Size(201, 22);
            this.btnMBVeryLongSingleline_Click.Text = "MB Very Long Singleline";
            this.btnMBVeryLongSingleline_Click.Click += new System.EventHandler(this.btnMBVeryLongSingleline_Click_Click);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(201, 22);
            this.btnOK.Text = "MB OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOKCancel
            // 
            this.btnOKCancel.Name = "btnOKCancel";
            this.btnOKCancel.Size = new System.Drawing.Size(201, 22);
            this.btnOKCancel.Text = "MB OK Cancel";
            this.btnOKCancel.Click += new System.EventHandler(this.btnOKCancel_Click);
            // 
            // btnYesNo
            // 
            this.btnYesNo.Name = "btnYesNo";
            this.btnYesNo.Size = new System.Drawing.Size(201, 22);
            this.btnYesNo.Text = "MB Yes No";
            this.btnYesNo.Click += new System.EventHandler(this.btnYesNo_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(201, 22);
            this.btnInfo.Text = "MB Info";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnQuestion
            // 
            this.btnQuestion.Name = "btnQuestion";
            this.btnQuestion.Size = new System.Drawing.Size(201, 22);
            this.btnQuestion.Text = "MB Question";
            this.btnQuestion.Click += new System.EventHandler(this.btnQuestion_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(198, 6);
            // 
            // btnOpUpdateTrigger
            // 
            this.btnOpUpdateTrigger.Name = "btnOpUpdateTrigger";
            this.btnOpUpdateTrigger.Size = new System.Drawing.Size(201, 22);
            this.btnOpUpdateTrigger.Text = "Op Update trigger";
            this.btnOpUpdateTrigger.Click += new System.EventHandler(this.btnOpUpdateTrigger_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // btnProcLastProcessed
            // 
            this.btnProcLastProcessed.Name = "btnProcLastProcessed";
            this.btnProcLastProcessed.Size = new System.Drawing.Size(201, 22);
            this.btnProcLastProcessed.Text = "Proc Last";
            this.btnProcLastProcessed.Click += new System.EventHandler(this.btnprocLastProcessed_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // btnDEVReduceESDTXs
            // 
            this.btnDEVReduceESDTXs.Name = "btnDEVReduceESDTXs";
            this.btnDEVReduceESDTXs.Size = new System.Drawing.Size(201, 22);
            this.btnDEVReduceESDTXs.Text = "Reduce ESD TXs";
            this.btnDEVReduceESDTXs.Click += new System.EventHandler(this.btnDEVReduceESDTXs_Click);
            // 
            // btnDEVResize
            // 
            this.btnDEVResize.Name = "btnDEVResize";
            this.btnDEVResize.Size = new System.Drawing.Size(201, 22);
            this.btnDEVResize.Text = "Rresize";
            this.btnDEVResize.Click += new System.EventHandler(this.btnDEVResize_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DisableAllEIs,
            this.enableAllEIsToolStripMenuItem,
            this.toolStripSeparator4,
            this.btnClear__ESDFiles,
            this.toolStripSeparator7,
            this.createAllImportFiles,
            this.createAllEITables,
            this.dropAllEITables,
            this.toolStripSeparator9,
            this.btnOpUpdateEITest,
            this.toolStripSeparator5,
            this.eIPollToolStripMenuItem,
            this.pollMessages});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(28, 42);
            this.toolStripMenuItem2.Text = "EI";
            // 
            // DisableAllEIs
            // 
            this.DisableAllEIs.Name = "DisableAllEIs";
            this.DisableAllEIs.Size = new System.Drawing.Size(217, 22);
            this.DisableAllEIs.Text = "Disable All EIs";
            this.DisableAllEIs.Click += new System.EventHandler(this.DisableAllEIs_Click);
            // 
            // enableAllEIsToolStripMenuItem
            // 
            this.enableAllEIsToolStripMenuItem.Name = "enableAllEIsToolStripMenuItem";
            this.enableAllEIsToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.enableAllEIsToolStripMenuItem.Text = "Enable All EIs";
            this.enableAllEIsToolStripMenuItem.Click += new System.EventHandler(this.enableAllEIsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(214, 6);
            // 
            // btnClear__ESDFiles
            // 
            this.btnClear__ESDFiles.Name = "btnClear__ESDFiles";
            this.btnClear__ESDFiles.Size = new System.Drawing.Size(217, 22);
            this.btnClear__ESDFiles.Text = "Clear / Recreate __ESD subs";
            this.btnClear__ESDFiles.Click += new System.EventHandler(this.btnClear__ESDFiles_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(214, 6);
            // 
            // createAllImportFiles
            // 
            this.createAllImportFiles.Name = "createAllImportFiles";
            this.createAllImportFiles.Size = new System.Drawing.Size(217, 22);
            this.createAllImportFiles.Text = "Create All Import Files";
            this.createAllImportFiles.Click += new System.EventHandler(this.createAllImportFiles_Click);
            // 
            // createAllEITables
            // 
            this.createAllEITables.Name = "createAllEITables";
            this.createAllEITables.Size = new System.Drawing.Size(217, 22);
            this.createAllEITables.Text = "Create All EI Tables";
            this.createAllEITables.Click += new System.EventHandler(this.createAllEITables_Click);
            // 
            // dropAllEITables
            // 
            this.dropAllEITables.Name = "dropAllEITables";
            this.dropAllEITables.Size = new System.Drawing.Size(217, 22);
            this.dropAllEITables.Text = "Drop All EI Tables";
            this.dropAllEITables.Click += new System.EventHandler(this.dropAllEITablesToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(214, 6);
            // 
            // btnOpUpdateEITest
            // 
            this.btnOpUpdateEITest.Name = "btnOpUpdateEITest";
            this.btnOpUpdateEITest.Size = new System.Drawing.Size(217, 22);
            this.btnOpUpdateEITest.Text = "opUpdateEI Event Test";
            this.btnOpUpdateEITest.Click += new System.EventHandler(this.btnOpUpdateEITest_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(214, 6);
            // 
            // eIPollToolStripMenuItem
            // 
            this.eIPollToolStripMenuItem.Name = "eIPollToolStripMenuItem";
            this.eIPollToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.eIPollToolStripMenuItem.Text = "Poll EI";
            this.eIPollToolStripMenuItem.Click += new System.EventHandler(this.eIPollToolStripMenuItem_Click);
            // 
            // pollMessages
            // 
            this.pollMessages.Name = "pollMessages";
            this.pollMessages.Size = new System.Drawing.Size(217, 22);
            this.pollMessages.Text = "Poll Messages";
            this.pollMessages.Click += new System.EventHandler(this.pollMessages_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDEVTestCreateSQL,
            this.btnNewArchiveDatabase,
            this.btnReCreateSelectedTables,
            this.btnDEVReCreateAllTables,
            this.btnMakeDBShell,
            this.toolStripSeparator10,
            this.dataViewToolStripMenuItem});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(51, 42);
            this.toolStripMenuItem3.Text = "Tables";
            // 
            // btnDEVTestCreateSQL
            // 
            this.btnDEVTestCreateSQL.Name = "btnDEVTestCreateSQL";
            this.btnDEVTestCreateSQL.Size = new System.Drawing.Size(252, 22);
            this.btnDEVTestCreateSQL.Text = "Test SQL Create";
            this.btnDEVTestCreateSQL.Click += new System.EventHandler(this.btnDEVTestCreateSQL_Click);
            // 
            // btnNewArchiveDatabase
            // 
            this.btnNewArchiveDatabase.Name = "btnNewArchiveDatabase";
            this.btnNewArchiveDatabase.Size = new System.Drawing.Size(252, 22);
            this.btnNewArchiveDatabase.Text = "Re-Create Archive Database";
            this.btnNewArchiveDatabase.Click += new System.EventHandler(this.btnNewArchiveDatabase_Click);
            // 
            // btnReCreateSelectedTables
            // 
            this.btnReCreateSelectedTables.Name = "btnReCreateSelectedTables";
            this.btnReCreateSelectedTables.Size = new System.Drawing.Size(252, 22);
            this.btnReCreateSelectedTables.Text = "Re-Create or Clear Selected Tables";
            this.btnReCreateSelectedTables.Click += new System.EventHandler(this.btnReCreateSelectedTables_Click);
            // 
            // btnDEVReCreateAllTables
            // 
            this.btnDEVReCreateAllTables.Name = "btnDEVReCreateAllTables";
            this.btnDEVReCreateAllTables.Size = new System.Drawing.Size(252, 22);
            this.btnDEVReCreateAllTables.Text = "Re-Create All Tables";
            this.btnDEVReCreateAllTables.Click += new System.EventHandler(this.btnDEVReCreateAllTables_Click);
            // 
            // btnMakeDBShell
            // 
            this.btnMakeDBShell.Name = "btnMakeDBShell";
            this.btnMakeDBShell.Size = new System.Drawing.Size(252, 22);
            this.btnMakeDBShell.Text = "Make DB Shell";
            this.btnMakeDBShell.Click += new System.EventHandler(this.btnMakeDBShell_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(249, 6);
            // 
            // dataViewToolStripMenuItem
            // 
            this.dataViewToolStripMenuItem.Name = "dataViewToolStripMenuItem";
            this.dataViewToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.dataViewToolStripMenuItem.Text = "Data View";
            this.dataViewToolStripMenuItem.Click += new System.EventHandler(this.dataViewToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugUIDBSLSync,
            this.debugUIDBDBSync,
            this.debugUIDBOpClear,
            this.btnUIDBAddOne,
            this.debugUIDBInit,
            this.debugUIDBDelete,
            this.debugUIDBClearIDs,
            this.debugUIDBSLIDCount});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(78, 42);
            this.toolStripMenuItem1.Text = "EI Operator";
            // 
            // debugUIDBSLSync
            // 
            this.debugUIDBSLSync.Name = "debugUIDBSLSync";
            this.debugUIDBSLSync.Size = new System.Drawing.Size(189, 22);
            this.debugUIDBSLSync.Text = "UIDB SL Sync";
            this.debugUIDBSLSync.Click += new System.EventHandler(this.debugUIDBSLSync_Click);
            // 
            // debugUIDBDBSync
            // 
            this.debugUIDBDBSync.Name = "debugUIDBDBSync";
            this.debugUIDBDBSync.Size = new System.Drawing.Size(189, 22);
            this.debugUIDBDBSync.Text = "UIDB DB Sync";
            this.debugUIDBDBSync.Click += new System.EventHandler(this.debugUIDBDBSync_Click);
            // 
            // debugUIDBOpClear
            // 
            this.debugUIDBOpClear.Name = "debugUIDBOpClear";
            this.debugUIDBOpClear.Size = new System.Drawing.Size(189, 22);
            this.debugUIDBOpClear.Text = "UIDB TEAM6 Op Clear";
            this.debugUIDBOpClear.Click += new System.EventHandler(this.debugUIDBOpClear_Click);
            // 
            // btnUIDBAddOne
            // 
            this.btnUIDBAddOne.Name = "btnUIDBAddOne";
            this.btnUIDBAddOne.Size = new System.Drawing.Size(189, 22);
            this.btnUIDBAddOne.Text = "UIDB AddOne";
            this.btnUIDBAddOne.Click += new System.EventHandler(this.btnUIDBAddOne_Click);
            // 
            // debugUIDBInit
            // 
            this.debugUIDBInit.Name = "debugUIDBInit";
            this.debugUIDBInit.Size = new System.Drawing.Size(189, 22);
            this.debugUIDBInit.Text = "UIDB Init";
            this.debugUIDBInit.Click += new System.EventHandler(this.debugUIDBInit_Click);
            // 
            // debugUIDBDelete
            // 
            this.debugUIDBDelete.Name = "debugUIDBDelete";
            this.debugUIDBDelete.Size = new System.Drawing.Size(189, 22);
            this.debugUIDBDelete.Text = "UIDB Delete";
            this.debugUIDBDelete.Click += new System.EventHandler(this.debugUIDBDelete_Click);
            // 
            // debugUIDBClearIDs
            // 
            this.debugUIDBClearIDs.Name = "debugUIDBClearIDs";
            this.debugUIDBClearIDs.Size = new System.Drawing.Size(189, 22);
            this.debugUIDBClearIDs.Text = "UIDB SL Clear IDs";
            this.debugUIDBClearIDs.Click += new System.EventHandler(this.debugUIDBClearIDs_Click);
            // 
            // debugUIDBSLIDCount
            // 
            this.debugUIDBSLIDCount.Name = "debugUIDBSLIDCount";
            this.debugUIDBSLIDCount.Size = new System.Drawing.Size(189, 22);
            this.debugUIDBSLIDCount.Text = "UIDB SL ID Count";
            this.debugUIDBSLIDCount.Click += new System.EventHandler(this.debugUIDBSLIDCount_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pollOnceAllToolStripMenuItem,
            this.pollOnceEIToolStripMenuItem,
            this.pollOnceSyncToolStripMenuItem,
            this.pollOnceTXToolStripMenuItem,
            this.btnPollOff});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(70, 42);
            this.toolStripMenuItem7.Text = "Poll Once";
            // 
            // pollOnceAllToolStripMenuItem
            // 
            this.pollOnceAllToolStripMenuItem.Name = "pollOnceAllToolStripMenuItem";
            this.pollOnceAllToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.pollOnceAllToolStripMenuItem.Text = "Poll Once All";
            this.pollOnceAllToolStripMenuItem.Click += new System.EventHandler(this.pollOnceAllToolStripMenuItem_Click);
            // 
            // pollOnceEIToolStripMenuItem
            // 
            this.pollOnceEIToolStripMenuItem.Name = "pollOnceEIToolStripMenuItem";
            this.pollOnceEIToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.pollOnceEIToolStripMenuItem.Text = "Poll Once EI";
            this.pollOnceEIToolStripMenuItem.Click += new System.EventHandler(this.pollOnceEIToolStripMenuItem_Click);
            // 
            // pollOnceSyncToolStripMenuItem
            // 
            this.pollOnceSyncToolStripMenuItem.Name = "pollOnceSyncToolStripMenuItem";
            this.pollOnceSyncToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.pollOnceSyncToolStripMenuItem.Text = "Poll Once Sync";
            this.pollOnceSyncToolStripMenuItem.Click += new System.EventHandler(this.pollOnceSyncToolStripMenuItem_Click);
            // 
            // pollOnceTXToolStripMenuItem
            // 
            this.pollOnceTXToolStripMenuItem.Name = "pollOnceTXToolStripMenuItem";
            this.pollOnceTXToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.pollOnceTXToolStripMenuItem.Text = "Poll Once TX";
            this.pollOnceTXToolStripMenuItem.Click += new System.EventHandler(this.pollOnceTXToolStripMenuItem_Click);
            // 
            // btnPollOff
            // 
            this.btnPollOff.Name = "btnPollOff";
            this.btnPollOff.Size = new System.Drawing.Size(153, 22);
            this.btnPollOff.Text = "Poll Off";
            this.btnPollOff.Click += new System.EventHandler(this.btnPollOff_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLogsDelete});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(44, 42);
            this.toolStripMenuItem5.Text = "Logs";
            // 
            // btnLogsDelete
            // 
            this.btnLogsDelete.Name = "btnLogsDelete";
            this.btnLogsDelete.Size = new System.Drawing.Size(135, 22);
            this.btnLogsDelete.Text = "Delete Logs";
            this.btnLogsDelete.Click += new System.EventHandler(this.btnLogsDelete_Click);
            // 
            // btnPBSetup
            // 
            this.btnPBSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPBSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPBSetup.Name = "btnPBSetup";
            this.btnPBSetup.Size = new System.Drawing.Size(58, 39);
            this.btnPBSetup.Text = "PB Setup";
            this.btnPBSetup.Click += new System.EventHandler(this.btnPBSetup_Click);
            // 
            // btnOps
            // 
            this.btnOps.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOps.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCreateOps});
            this.btnOps.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOps.Name = "btnOps";
            this.btnOps.Size = new System.Drawing.Size(41, 39);
            this.btnOps.Text = "Ops";
            // 
            // btnCreateOps
            // 
            this.btnCreateOps.Name = "btnCreateOps";
            this.btnCreateOps.Size = new System.Drawing.Size(163, 22);
            this.btnCreateOps.Text = "Create Operators";
            this.btnCreateOps.Click += new System.EventHandler(this.btnCreateOps_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSchRepG1Super});
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(59, 39);
            this.toolStripDropDownButton1.Text = "SchRep";
            // 
            // btnSchRepG1Super
            // 
            this.btnSchRepG1Super.Name = "btnSchRepG1Super";
            this.btnSchRepG1Super.Size = new System.Drawing.Size(181, 22);
            this.btnSchRepG1Super.Text = "Setup G1-Supervisor";
            this.btnSchRepG1Super.Click += new System.EventHandler(this.btnSchRepG1Super_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testAToolStripMenuItem,
            this.btnTestB,
            this.btnTestC});
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(40, 39);
            this.toolStripDropDownButton2.Text = "Test";
            // 
            // testAToolStripMenuItem
            // 
            this.testAToolStripMenuItem.Name = "testAToolStripMenuItem";
            this.testAToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.testAToolStripMenuItem.Text = "Test A";
            this.testAToolStripMenuItem.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnTestB
            // 
            this.btnTestB.Name = "btnTestB";
            this.btnTestB.Size = new System.Drawing.Size(105, 22);
            this.btnTestB.Text = "Test B";
            this.btnTestB.Click += new System.EventHandler(this.btnTestB_Click);
            // 
            // btnTestC
            // 
            this.btnTestC.Name = "btnTestC";
            this.btnTestC.Size = new System.Drawing.Size(105, 22);
            this.btnTestC.Text = "Test C";
            this.btnTestC.Click += new System.EventHandler(this.btnTestC_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCreateImportOperators,
            this.bt6nClearImportTable});
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(56, 39);
            this.toolStripDropDownButton3.Text = "Import";
            // 
            // btnCreateImportOperators
            // 
            this.btnCreateImportOperators.Name = "btnCreateImportOperators";
            this.btnCreateImportOperators.Size = new System.Drawing.Size(202, 22);
            this.btnCreateImportOperators.Text = "Create Import Operators";
            this.btnCreateImportOperators.Click += new System.EventHandler(this.btnCreateImportOperators_Click);
            // 
            // bt6nClearImportTable
            // 
            this.bt6nClearImportTable.Name = "bt6nClearImportTable";
            this.bt6nClearImportTable.Size = new System.Drawing.Size(202, 22);
            this.bt6nClearImportTable.Text = "Clear Import Table";
            this.bt6nClearImportTable.Click += new System.EventHandler(this.bt6nClearImportTable_Click);
            // 
            // toolStripDropDownButton4
            // 
            this.toolStripDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSchRepSetTimeAndPoll});
            this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.Size = new System.Drawing.Size(77, 39);
            this.toolStripDropDownButton4.Text = "Sch Report";
            // 
            // btnSchRepSetTimeAndPoll
            // 
            this.btnSchRepSetTimeAndPoll.Name = "btnSchRepSetTimeAndPoll";
            this.btnSchRepSetTimeAndPoll.Size = new System.Drawing.Size(212, 22);
            this.btnSchRepSetTimeAndPoll.Text = "Set rep time and poll once";
            this.btnSchRepSetTimeAndPoll.Click += new System.EventHandler(this.btnSchRepSetTimeAndPoll_Click);
            // 
            // dlg___DebugMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 42);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlg___DebugMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dbg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlg_DebugMenu_FormClosing);
            this.Shown += new System.EventHandler(this.dlg___DebugMenu_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnShrinkArchive;
        private System.Windows.Forms.ToolStripMenuItem aTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnDEVDebugAlertTest;
        private System.Windows.Forms.ToolStripMenuItem btnDEVLogTest;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnProcLastProcessed;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnDEVReduceESDTXs;
        private System.Windows.Forms.ToolStripMenuItem btnDEVResize;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem DisableAllEIs;
        private System.Windows.Forms.ToolStripMenuItem enableAllEIsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dropAllEITables;
        private System.Windows.Forms.ToolStripMenuItem eIPollToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pollMessages;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem debugUIDBSLSync;
        private System.Windows.Forms.ToolStripMenuItem debugUIDBDBSync;
        private System.Windows.Forms.ToolStripMenuItem debugUIDBOpClear;
        private System.Windows.Forms.ToolStripMenuItem btnUIDBAddOne;
        private System.Windows.Forms.ToolStripMenuItem debugUIDBInit;
        private System.Windows.Forms.ToolStripMenuItem debugUIDBDelete;
        private System.Windows.Forms.ToolStripMenuItem debugUIDBClearIDs;
        private System.Windows.Forms.ToolStripMenuItem debugUIDBSLIDCount;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem btnDEVTestCreateSQL;
        private System.Windows.Forms.ToolStripMenuItem btnNewArchiveDatabase;
        private System.Windows.Forms.ToolStripMenuItem btnReCreateSelectedTables;
        private System.Windows.Forms.ToolStripMenuItem btnDEVReCreateAllTables;
        private System.Windows.Forms.ToolStripMenuItem dataViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem pollOnceAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pollOnceEIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pollOnceSyncToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pollOnceTXToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton BtnNewTestData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem createAllEITables;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem btnDBG;
        private System.Windows.Forms.ToolStripMenuItem btnDemo;
        private System.Windows.Forms.ToolStripMenuItem btnFactory;
        private System.Windows.Forms.ToolStripMenuItem btnDBGHide;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem btnEnableAllApps;
        private System.Windows.Forms.ToolStripMenuItem btnDisableAllApps;
        private System.Windows.Forms.ToolStripMenuItem btnAppWideErrorTest;
        private System.Windows.Forms.ToolStripMenuItem createAllImportFiles;
        private System.Windows.Forms.ToolStripMenuItem btnClear__ESDFiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem btnLogsDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem btnOpUpdateTrigger;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem btnOpUpdateEITest;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem btnMBMultiline;
        private System.Windows.Forms.ToolStripMenuItem btnOK;
        private System.Windows.Forms.ToolStripMenuItem btnOKCancel;
        private System.Windows.Forms.ToolStripMenuItem btnYesNo;
        private System.Windows.Forms.ToolStripMenuItem btnMBError;
        private System.Windows.Forms.ToolStripMenuItem btnSMSTest;
        private System.Windows.Forms.ToolStripDropDownButton btnAlerts;
        private System.Windows.Forms.ToolStripMenuItem btnCertExpiring;
        private System.Windows.Forms.ToolStripMenuItem bntAlertMaxConecFail;
        private System.Windows.Forms.ToolStripMenuItem btnMBLongSingleline;
        private System.Windows.Forms.ToolStripMenuItem btnMBVeryLongSingleline_Click;
        private System.Windows.Forms.ToolStripButton btnPBSetup;
        private System.Windows.Forms.ToolStripMenuItem btnInfo;
        private System.Windows.Forms.ToolStripMenuItem btnQuestion;
        private System.Windows.Forms.ToolStripMenuItem btnslfilter;
        private System.Windows.Forms.ToolStripMenuItem btnAlertsEna;
        private System.Windows.Forms.ToolStripMenuItem btnAlertsDis;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem btnNoESDAfterClockin;
        private System.Windows.Forms.ToolStripMenuItem btnEnaEmailSMS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem btnResetLastCheckDates;
        private System.Windows.Forms.ToolStripMenuItem btnAlertFailedWithoutRetest;
        private System.Windows.Forms.ToolStripMenuItem btnPBEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripDropDownButton btnOps;
        private System.Windows.Forms.ToolStripMenuItem btnCreateOps;
        private System.Windows.Forms.ToolStripMenuItem btnSLProMode;
        private System.Windows.Forms.ToolStripMenuItem btnServerMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem btnDesktopMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem btnAppsDirErr;
        private System.Windows.Forms.ToolStripMenuItem btnMakeDBShell;
        private System.Windows.Forms.ToolStripMenuItem btnBUZip;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem btnSchRepG1Super;
        private System.Windows.Forms.ToolStripMenuItem btnPollOff;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem testAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnTestB;
        private System.Windows.Forms.ToolStripMenuItem btnTestC;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem btnCreateImportOperators;
        private System.Windows.Forms.ToolStripMenuItem bt6nClearImportTable;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;
        private System.Windows.Forms.ToolStripMenuItem btnSchRepSetTimeAndPoll;
    }
}
