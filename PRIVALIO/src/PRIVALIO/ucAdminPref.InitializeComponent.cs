/*
 * Builds a menu panel and stacked settings panels, wiring their clicks to handlers, with layout
 * suspended until all are added.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PRIVALIO
{
    public partial class ucAdminPref : UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAdminPref));
            this.pnlESD = new System.Windows.Forms.Panel();
            this.lTitleESDTest = new System.Windows.Forms.Label();
            this.cbxAltTestMode = new System.Windows.Forms.CheckBox();
            this.cbxAnalogShow = new System.Windows.Forms.CheckBox();
            this.cbxESDOverride = new System.Windows.Forms.CheckBox();
            this.cbxFootPlateEna = new System.Windows.Forms.CheckBox();
            this.btnLevelWLUp = new System.Windows.Forms.Button();
            this.btnTestUnknowIDDown = new System.Windows.Forms.Button();
            this.btnTestBDown = new System.Windows.Forms.Button();
            this.btnTestUnknowIDUp = new System.Windows.Forms.Button();
            this.btnTestBUp = new System.Windows.Forms.Button();
            this.btnLevelFLDown = new System.Windows.Forms.Button();
            this.btnLevelFHDown = new System.Windows.Forms.Button();
            this.btnLevelFHUp = new System.Windows.Forms.Button();
            this.btnLevelWHUp = new System.Windows.Forms.Button();
            this.btnLevelFLUp = new System.Windows.Forms.Button();
            this.btnLevelWHDown = new System.Windows.Forms.Button();
            this.btnLevelWLDown = new System.Windows.Forms.Button();
            this.lLimitHighTitle = new System.Windows.Forms.Label();
            this.lLimitFootTitle = new System.Windows.Forms.Label();
            this.lUnknownIDDefaultTestTitle = new System.Windows.Forms.Label();
            this.lDefaultTestTitle = new System.Windows.Forms.Label();
            this.lLimitLowTitle = new System.Windows.Forms.Label();
            this.lLimitWristTitle = new System.Windows.Forms.Label();
            this.lLevelFL = new System.Windows.Forms.Label();
            this.lLevelFH = new System.Windows.Forms.Label();
            this.lLevelWL = new System.Windows.Forms.Label();
            this.lUnknownIDTest = new System.Windows.Forms.Label();
            this.lLevelWH = new System.Windows.Forms.Label();
            this.lTestB = new System.Windows.Forms.Label();
            this.pnlAC = new System.Windows.Forms.Panel();
            this.lTitleAC = new System.Windows.Forms.Label();
            this.cbxACESDPassCurrent = new System.Windows.Forms.CheckBox();
            this.cbxACCode = new System.Windows.Forms.CheckBox();
            this.cbxACESDPrompt = new System.Windows.Forms.CheckBox();
            this.pnlTimersVolume = new System.Windows.Forms.Panel();
            this.lTitleTimers = new System.Windows.Forms.Label();
            this.btnVolDown = new System.Windows.Forms.Button();
            this.btnLEDUp = new System.Windows.Forms.Button();
            this.btnVolUp = new System.Windows.Forms.Button();
            this.lBuzzVol = new System.Windows.Forms.Label();
            this.lESDTimeoutTitle = new System.Windows.Forms.Label();
            this.lLEDTimeoutTitle = new System.Windows.Forms.Label();
            this.btnAdminTOUp = new System.Windows.Forms.Button();
            this.btnTestTOUp = new System.Windows.Forms.Button();
            this.btnLEDDown = new System.Windows.Forms.Button();
            this.lAdminTimeoutTitle = new System.Windows.Forms.Label();
            this.btnTestTODown = new System.Windows.Forms.Button();
            this.btnRelayUp = new System.Windows.Forms.Button();
            this.lBuzzVolTitle = new System.Windows.Forms.Label();
            this.lLED = new System.Windows.Forms.Label();
            this.lRelayTimeoutTitle = new System.Windows.Forms.Label();
            this.lTestTO = new System.Windows.Forms.Label();
            this.btnAdminTODown = new System.Windows.Forms.Button();
            this.lAdminTO = new System.Windows.Forms.Label();
            this.btnRelayDown = new System.Windows.Forms.Button();
            this.lRelay = new System.Windows.Forms.Label();
            this.pnlVer = new System.Windows.Forms.Panel();
            this.dgVersions = new System.Windows.Forms.DataGridView();
            this.lTitleVersions = new System.Windows.Forms.Label();
            this.dgSetupInfo = new System.Windows.Forms.DataGridView();
            this.lVersionsTitle = new System.Windows.Forms.Label();
            this.pnlOpMode = new System.Windows.Forms.Panel();
            this.lTitleOpMode = new System.Windows.Forms.Label();
            this.rbOpModeTC = new System.Windows.Forms.RadioButton();
            this.rbOpModeESD = new System.Windows.Forms.RadioButton();
            this.rbOpModeAC = new System.Windows.Forms.RadioButton();
            this.pnlImages = new System.Windows.Forms.Panel();
            this.lTitleImages = new System.Windows.Forms.Label();
            this.pRN = new System.Windows.Forms.PictureBox();
            this.pRF = new System.Windows.Forms.PictureBox();
            this.pRP = new System.Windows.Forms.PictureBox();
            this.pLN = new System.Windows.Forms.PictureBox();
            this.pLF = new System.Windows.Forms.PictureBox();
            this.pLP = new System.Windows.Forms.PictureBox();
            this.pFPrompt = new System.Windows.Forms.PictureBox();
            this.pWN = new System.Windows.Forms.PictureBox();
            this.pWF = new System.Windows.Forms.PictureBox();
            this.pWP = new System.Windows.Forms.PictureBox();
            this.pWPrompt = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lImageSetsTitle = new System.Windows.Forms.Label();
            this.rbImageSet1 = new System.Windows.Forms.RadioButton();
            this.rbImageSet2 = new System.Windows.Forms.RadioButton();
            this.pnlTC = new System.Windows.Forms.Panel();
            this.cbxTimeClockESDTest = new System.Windows.Forms.CheckBox();
            this.cbxTimeClockCode = new System.Windows.Forms.CheckBox();
            this.cbxTimeClockOut = new System.Windows.Forms.CheckBox();
            this.cbxTimeClockIn = new System.Windows.Forms.CheckBox();
            this.lTitleTimeClock = new System.Windows.Forms.Label();
            this.pnlTempRH = new System.Windows.Forms.Panel();
            this.cbxDewPoint = new System.Windows.Forms.CheckBox();
            this.lTitleTempHumidity = new System.Windows.Forms.Label();
            this.rbFarenheit = new System.Windows.Forms.RadioButton();
            this.rbCelsius = new System.Windows.Forms.RadioButton();
            this.lTempCheckFreqTitle = new System.Windows.Forms.Label();
            this.btnRHUp = new System.Windows.Forms.Button();
            this.btnRHDown = new System.Windows.Forms.Button();
            this.btnTempUp = new System.Windows.Forms.Button();
            this.btnTempDown = new System.Windows.Forms.Button();
            this.lLimitRH = new System.Windows.Forms.Label();
            this.lLimitTemp = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lTHDisplayTitle = new System.Windows.Forms.Label();
            this.btnTempFreqDown = new System.Windows.Forms.Button();
            this.lDewPoint = new System.Windows.Forms.Label();
            this.lHumidityTitle = new System.Windows.Forms.Label();
            this.lTempTitle = new System.Windows.Forms.Label();
            this.btnTempFreqUp = new System.Windows.Forms.Button();
            this.lTempFreq = new System.Windows.Forms.Label();
            this.pnlID = new System.Windows.Forms.Panel();
            this.lTitleID = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.btnKeypadUp = new System.Windows.Forms.Button();
            this.btnImageScanDown = new System.Windows.Forms.Button();
            this.btnIDStartUp = new System.Windows.Forms.Button();
            this.btnImageScanUp = new System.Windows.Forms.Button();
            this.btnPINUp = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnIDLenghtUp = new System.Windows.Forms.Button();
            this.btnKeypadDown = new System.Windows.Forms.Button();
            this.btnUnknownIdsUp = new System.Windows.Forms.Button();
            this.lUnknownIDTitle = new System.Windows.Forms.Label();
            this.btnIDStartDown = new System.Windows.Forms.Button();
            this.btnUnknownIdsDown = new System.Windows.Forms.Button();
            this.btnPINDown = new System.Windows.Forms.Button();
            this.lPIN = new System.Windows.Forms.Label();
            this.btnIDLengthDown = new System.Windows.Forms.Button();
            this.lBarcode = new System.Windows.Forms.Label();
            this.lIDLength = new System.Windows.Forms.Label();
            this.lKeypad = new System.Windows.Forms.Label();
            this.lPINCheckingTitle = new System.Windows.Forms.Label();
            this.lIDStart = new System.Windows.Forms.Label();
            this.lIDLengthTitle = new System.Windows.Forms.Label();
            this.lBarcodeTitle = new System.Windows.Forms.Label();
            this.lIDStartTitle = new System.Windows.Forms.Label();
            this.lKeypadTitle = new System.Windows.Forms.Label();
            this.lUnknownIds = new System.Windows.Forms.Label();
            this.pnlScanImage = new System.Windows.Forms.Panel();
            this.lScanPromptTitle1 = new System.Windows.Forms.Label();
            this.lScanPromptTitle2 = new System.Windows.Forms.Label();
            this.pImageScan = new System.Windows.Forms.PictureBox();
            this.lScanPromptType = new System.Windows.Forms.Label();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.btnTimeClock = new System.Windows.Forms.Button();
            this.btnOpMode = new System.Windows.Forms.Button();
            this.btnID = new System.Windows.Forms.Button();
            this.btnAC = new System.Windows.Forms.Button();
            this.btnImages = new System.Windows.Forms.Button();
            this.btnTempRH = new System.Windows.Forms.Button();
            this.btnESD = new System.Windows.Forms.Button();
            this.btnFactory = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnTimers = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnVersions = new System.Windows.Forms.Button();
            this.tmrShow = new System.Windows.Forms.Timer(this.components);
            this.pnlESD.SuspendLayout();
            this.pnlAC.SuspendLayout();
            this.pnlTimersVolume.SuspendLayout();
            this.pnlVer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVersions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetupInfo)).BeginInit();
            this.pnlOpMode.SuspendLayout();
            this.pnlImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pFPrompt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pWN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pWF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pWP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pWPrompt)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlTC.SuspendLayout();
            this.pnlTempRH.SuspendLayout();
            this.pnlID.SuspendLayout();
            this.pnlScanImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImageScan)).BeginInit();
            this.pnlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlESD
            // 
            this.pnlESD.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlESD.Controls.Add(this.lTitleESDTest);
            this.pnlESD.Controls.Add(this.cbxAltTestMode);
            this.pnlESD.Controls.Add(this.cbxAnalogShow);
            this.pnlESD.Controls.Add(this.cbxESDOverride);
            this.pnlESD.Controls.Add(this.cbxFootPlateEna);
            this.pnlESD.Controls.Add(this.btnLevelWLUp);
            this.pnlESD.Controls.Add(this.btnTestUnknowIDDown);
            this.pnlESD.Controls.Add(this.btnTestBDown);
            this.pnlESD.Controls.Add(this.btnTestUnknowIDUp);
            this.pnlESD.Controls.Add(this.btnTestBUp);
            this.pnlESD.Controls.Add(this.btnLevelFLDown);
            this.pnlESD.Controls.Add(this.btnLevelFHDown);
            this.pnlESD.Controls.Add(this.btnLevelFHUp);
            this.pnlESD.Controls.Add(this.btnLevelWHUp);
            this.pnlESD.Controls.Add(this.btnLevelFLUp);
            this.pnlESD.Controls.Add(this.btnLevelWHDown);
            this.pnlESD.Controls.Add(this.btnLevelWLDown);
            this.pnlESD.Controls.Add(this.lLimitHighTitle);
            this.pnlESD.Controls.Add(this.lLimitFootTitle);
            this.pnlESD.Controls.Add(this.lUnknownIDDefaultTestTitle);
            this.pnlESD.Controls.Add(this.lDefaultTestTitle);
            this.pnlESD.Controls.Add(this.lLimitLowTitle);
            this.pnlESD.Controls.Add(this.lLimitWristTitle);
            this.pnlESD.Controls.Add(this.lLevelFL);
            this.pnlESD.Controls.Add(this.lLevelFH);
            this.pnlESD.Controls.Add(this.lLevelWL);
            this.pnlESD.Controls.Add(this.lUnknownIDTest);
            this.pnlESD.Controls.Add(this.lLevelWH);
            this.pnlESD.Controls.Add(this.lTestB);
            this.pnlESD.Location = new System.Drawing.Point(0, 510);
            this.pnlESD.Margin = new System.Windows.Forms.Padding(0);
            this.pnlESD.Name = "pnlESD";
            this.pnlESD.Size = new System.Drawing.Size(800, 345);
            this.pnlESD.TabIndex = 79;
            // 
            // lTitleESDTest
            // 
            this.lTitleESDTest.BackColor = System.Drawing.Color.Black;
            this.lTitleESDTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTitleESDTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitleESDTest.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleESDTest.ForeColor = System.Drawing.Color.White;
            this.lTitleESDTest.Location = new System.Drawing.Point(0, 0);
            this.lTitleESDTest.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleESDTest.Name = "lTitleESDTest";
            this.lTitleESDTest.Size = new System.Drawing.Size(800, 40);
            this.lTitleESDTest.TabIndex = 60;
            this.lTitleESDTest.Text = "ESD Test";
            this.lTitleESDTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitleESDTest.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // cbxAltTestMode
            // 
            this.cbxAltTestMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxAltTestMode.AutoSize = true;
            this.cbxAltTestMode.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxAltTestMode.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxAltTestMode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbxAltTestMode.Location = new System.Drawing.Point(360, 300);
            this.cbxAltTestMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbxAltTestMode.Name = "cbxAltTestMode";
            this.cbxAltTestMode.Size = new System.Drawing.Size(355, 29);
            this.cbxAltTestMode.TabIndex = 61;
            this.cbxAltTestMode.Text = "No Login Pass Actives Relay";
            this.cbxAltTestMode.UseVisualStyleBackColor = false;
            // 
            // cbxAnalogShow
            // 
            this.cbxAnalogShow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxAnalogShow.AutoSize = true;
            this.cbxAnalogShow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxAnalogShow.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxAnalogShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbxAnalogShow.Location = new System.Drawing.Point(360, 260);
            this.cbxAnalogShow.Margin = new System.Windows.Forms.Padding(0);
            this.cbxAnalogShow.Name = "cbxAnalogShow";
            this.cbxAnalogShow.Size = new System.Drawing.Size(355, 29);
            this.cbxAnalogShow.TabIndex = 61;
            this.cbxAnalogShow.Text = "Show ESD Test Analog Values";
            this.cbxAnalogShow.UseVisualStyleBackColor = false;
            // 
            // cbxESDOverride
            // 
            this.cbxESDOverride.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxESDOverride.AutoSize = true;
            this.cbxESDOverride.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxESDOverride.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxESDOverride.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbxESDOverride.Location = new System.Drawing.Point(83, 260);
            this.cbxESDOverride.Margin = new System.Windows.Forms.Padding(0);
            this.cbxESDOverride.Name = "cbxESDOverride";
            this.cbxESDOverride.Size = new System.Drawing.Size(235, 29);
            this.cbxESDOverride.TabIndex = 61;
            this.cbxESDOverride.Text = "ESD Test Override";
            this.cbxESDOverride.UseVisualStyleBackColor = false;
            // 
            // cbxFootPlateEna
            // 
            this.cbxFootPlateEna.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxFootPlateEna.AutoCheck = false;
            this.cbxFootPlateEna.AutoSize = true;
            this.cbxFootPlateEna.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxFootPlateEna.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxFootPlateEna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbxFootPlateEna.Location = new System.Drawing.Point(83, 300);
            this.cbxFootPlateEna.Margin = new System.Windows.Forms.Padding(0);
            this.cbxFootPlateEna.Name = "cbxFootPlateEna";
            this.cbxFootPlateEna.Size = new System.Drawing.Size(247, 29);
            this.cbxFootPlateEna.TabIndex = 61;
            this.cbxFootPlateEna.Text = "Foot Plate Enabled";
            this.cbxFootPlateEna.UseVisualStyleBackColor = false;
            this.cbxFootPlateEna.Click += new System.EventHandler(this.cbxFootPlateEna_Click);
            // 
            // btnLevelWLUp
            // 
            this.btnLevelWLUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLevelWLUp.BackColor = System.Drawing.Color.Transparent;
            this.btnLevelWLUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLevelWLUp.Image = ((System.Drawing.Image)(resources.GetObject("btnLevelWLUp.Image")));
            this.btnLevelWLUp.Location = new System.Drawing.Point(539, 66);
            this.btnLevelWLUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLevelWLUp.Name = "btnLevelWLUp";
            this.btnLevelWLUp.Size = new System.Drawing.Size(52, 43);
            this.btnLevelWLUp.TabIndex = 40;
            this.btnLevelWLUp.Text = ">";
            this.btnLevelWLUp.UseVisualStyleBackColor = false;
            this.btnLevelWLUp.Click += new System.EventHandler(this.btnLevelWLUp_Click);
            // 
            // btnTestUnknowIDDown
            // 
            this.btnTestUnknowIDDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTestUnknowIDDown.BackColor = System.Drawing.Color.Transparent;
            this.btnTestUnknowIDDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestUnknowIDDown.Image = ((System.Drawing.Image)(resources.GetObject("btnTestUnknowIDDown.Image")));
            this.btnTestUnknowIDDown.Location = new System.Drawing.Point(261, 161);
            this.btnTestUnknowIDDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTestUnknowIDDown.Name = "btnTestUnknowIDDown";
            this.btnTestUnknowIDDown.Size = new System.Drawing.Size(52, 43);
            this.btnTestUnknowIDDown.TabIndex = 31;
            this.btnTestUnknowIDDown.Text = "<";
            this.btnTestUnknowIDDown.UseVisualStyleBackColor = false;
            this.btnTestUnknowIDDown.Click += new System.EventHandler(this.btnUnknownIDTestDown_Click);
            // 
            // btnTestBDown
            // 
            this.btnTestBDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTestBDown.BackColor = System.Drawing.Color.Transparent;
            this.btnTestBDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestBDown.Image = ((System.Drawing.Image)(resources.GetObject("btnTestBDown.Image")));
            this.btnTestBDown.Location = new System.Drawing.Point(261, 204);
            this.btnTestBDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTestBDown.Name = "btnTestBDown";
            this.btnTestBDown.Size = new System.Drawing.Size(52, 43);
            this.btnTestBDown.TabIndex = 31;
            this.btnTestBDown.Text = "<";
            this.btnTestBDown.UseVisualStyleBackColor = false;
            this.btnTestBDown.Click += new System.EventHandler(this.btnTestBDown_Click);
            // 
            // btnTestUnknowIDUp
            // 
            this.btnTestUnknowIDUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTestUnknowIDUp.BackColor = System.Drawing.Color.Transparent;
            this.btnTestUnknowIDUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestUnknowIDUp.Image = ((System.Drawing.Image)(resources.GetObject("btnTestUnknowIDUp.Image")));
            this.btnTestUnknowIDUp.Location = new System.Drawing.Point(539, 161);
            this.btnTestUnknowIDUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTestUnknowIDUp.Name = "btnTestUnknowIDUp";
            this.btnTestUnknowIDUp.Size = new System.Drawing.Size(52, 43);
            this.btnTestUnknowIDUp.TabIndex = 47;
            this.btnTestUnknowIDUp.Text = ">";
            this.btnTestUnknowIDUp.UseVisualStyleBackColor = false;
            this.btnTestUnknowIDUp.Click += new System.EventHandler(this.btnUnknownIDTestUp_Click);
            // 
            // btnTestBUp
            // 
            this.btnTestBUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTestBUp.BackColor = System.Drawing.Color.Transparent;
            this.btnTestBUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestBUp.Image = ((System.Drawing.Image)(resources.GetObject("btnTestBUp.Image")));
            this.btnTestBUp.Location = new System.Drawing.Point(539, 204);
            this.btnTestBUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTestBUp.Name = "btnTestBUp";
            this.btnTestBUp.Size = new System.Drawing.Size(52, 43);
            this.btnTestBUp.TabIndex = 47;
            this.btnTestBUp.Text = ">";
            this.btnTestBUp.UseVisualStyleBackColor = false;
            this.btnTestBUp.Click += new System.EventHandler(this.btnTestBUp_Click);
            // 
            // btnLevelFLDown
            // 
            this.btnLevelFLDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLevelFLDown.BackColor = System.Drawing.Color.Transparent;
            this.btnLevelFLDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLevelFLDown.Image = ((System.Drawing.Image)(resources.GetObject("btnLevelFLDown.Image")));
            this.btnLevelFLDown.Location = new System.Drawing.Point(430, 109);
            this.btnLevelFLDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLevelFLDown.Name = "btnLevelFLDown";
            this.btnLevelFLDown.Size = new System.Drawing.Size(52, 43);
            this.btnLevelFLDown.TabIndex = 32;
            this.btnLevelFLDown.Text = "<";
            this.btnLevelFLDown.UseVisualStyleBackColor = false;
            this.btnLevelFLDown.Click += new System.EventHandler(this.btnLevelFLDown_Click);
            // 
            // btnLevelFHDown
            // 
            this.btnLevelFHDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLevelFHDown.BackColor = System.Drawing.Color.Transparent;
            this.btnLevelFHDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLevelFHDown.Image = ((System.Drawing.Image)(resources.GetObject("btnLevelFHDown.Image")));
            this.btnLevelFHDown.Location = new System.Drawing.Point(260, 109);
            this.btnLevelFHDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLevelFHDown.Name = "btnLevelFHDown";
            this.btnLevelFHDown.Size = new System.Drawing.Size(52, 43);
            this.btnLevelFHDown.TabIndex = 34;
            this.btnLevelFHDown.Text = "<";
            this.btnLevelFHDown.UseVisualStyleBackColor = false;
            this.btnLevelFHDown.Click += new System.EventHandler(this.btnLevelFHDown_Click);
            // 
            // btnLevelFHUp
            // 
            this.btnLevelFHUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLevelFHUp.BackColor = System.Drawing.Color.Transparent;
            this.btnLevelFHUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLevelFHUp.Image = ((System.Drawing.Image)(resources.GetObject("btnLevelFHUp.Image")));
            this.btnLevelFHUp.Location = new System.Drawing.Point(370, 109);
            this.btnLevelFHUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLevelFHUp.Name = "btnLevelFHUp";
            this.btnLevelFHUp.Size = new System.Drawing.Size(52, 43);
            this.btnLevelFHUp.TabIndex = 50;
            this.btnLevelFHUp.Text = ">";
            this.btnLevelFHUp.UseVisualStyleBackColor = false;
            this.btnLevelFHUp.Click += new System.EventHandler(this.btnLevelFHUp_Click);
            // 
            // btnLevelWHUp
            // 
            this.btnLevelWHUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLevelWHUp.BackColor = System.Drawing.Color.Transparent;
            this.btnLevelWHUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLevelWHUp.Image = ((System.Drawing.Image)(resources.GetObject("btnLevelWHUp.Image")));
            this.btnLevelWHUp.Location = new System.Drawing.Point(370, 66);
            this.btnLevelWHUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLevelWHUp.Name = "btnLevelWHUp";
            this.btnLevelWHUp.Size = new System.Drawing.Size(52, 43);
            this.btnLevelWHUp.TabIndex = 53;
            this.btnLevelWHUp.Text = ">";
            this.btnLevelWHUp.UseVisualStyleBackColor = false;
            this.btnLevelWHUp.Click += new System.EventHandler(this.btnLevelWHUp_Click);
            // 
            // btnLevelFLUp
            // 
            this.btnLevelFLUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLevelFLUp.BackColor = System.Drawing.Color.Transparent;
            this.btnLevelFLUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLevelFLUp.Image = ((System.Drawing.Image)(resources.GetObject("btnLevelFLUp.Image")));
            this.btnLevelFLUp.Location = new System.Drawing.Point(539, 109);
            this.btnLevelFLUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLevelFLUp.Name = "btnLevelFLUp";
            this.btnLevelFLUp.Size = new System.Drawing.Size(52, 43);
            this.btnLevelFLUp.TabIndex = 48;
            this.btnLevelFLUp.Text = ">";
            this.btnLevelFLUp.UseVisualStyleBackColor = false;
            this.btnLevelFLUp.Click += new System.EventHandler(this.btnLevelFLUp_Click);
            // 
            // btnLevelWHDown
            // 
            this.btnLevelWHDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLevelWHDown.BackColor = System.Drawing.Color.Transparent;
            this.btnLevelWHDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLevelWHDown.Image = ((System.Drawing.Image)(resources.GetObject("btnLevelWHDown.Image")));
            this.btnLevelWHDown.Location = new System.Drawing.Point(260, 66);
            this.btnLevelWHDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLevelWHDown.Name = "btnLevelWHDown";
            this.btnLevelWHDown.Size = new System.Drawing.Size(52, 43);
            this.btnLevelWHDown.TabIndex = 38;
            this.btnLevelWHDown.Text = "<";
            this.btnLevelWHDown.UseVisualStyleBackColor = false;
            this.btnLevelWHDown.Click += new System.EventHandler(this.btnLevelWHDown_Click);
            // 
            // btnLevelWLDown
            // 
            this.btnLevelWLDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLevelWLDown.BackColor = System.Drawing.Color.Transparent;
            this.btnLevelWLDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLevelWLDown.Image = ((System.Drawing.Image)(resources.GetObject("btnLevelWLDown.Image")));
            this.btnLevelWLDown.Location = new System.Drawing.Point(430, 66);
            this.btnLevelWLDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLevelWLDown.Name = "btnLevelWLDown";
            this.btnLevelWLDown.Size = new System.Drawing.Size(52, 43);
            this.btnLevelWLDown.TabIndex = 36;
            this.btnLevelWLDown.Text = "<";
            this.btnLevelWLDown.UseVisualStyleBackColor = false;
            this.btnLevelWLDown.Click += new System.EventHandler(this.btnLevelWLDown_Click);
            // 
            // lLimitHighTitle
            // 
            this.lLimitHighTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLimitHighTitle.AutoSize = true;
            this.lLimitHighTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lLimitHighTitle.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLimitHighTitle.Location = new System.Drawing.Point(318, 49);
            this.lLimitHighTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lLimitHighTitle.Name = "lLimitHighTitle";
            this.lLimitHighTitle.Size = new System.Drawing.Size(50, 23);
            this.lLimitHighTitle.TabIndex = 12;
            this.lLimitHighTitle.Text = "High";
            // 
            // lLimitFootTitle
            // 
            this.lLimitFootTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLimitFootTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLimitFootTitle.Location = new System.Drawing.Point(84, 119);
            this.lLimitFootTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lLimitFootTitle.Name = "lLimitFootTitle";
            this.lLimitFootTitle.Size = new System.Drawing.Size(167, 23);
            this.lLimitFootTitle.TabIndex = 9;
            this.lLimitFootTitle.Text = "Foot Limits";
            this.lLimitFootTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lUnknownIDDefaultTestTitle
            // 
            this.lUnknownIDDefaultTestTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lUnknownIDDefaultTestTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lUnknownIDDefaultTestTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUnknownIDDefaultTestTitle.Location = new System.Drawing.Point(-133, 167);
            this.lUnknownIDDefaultTestTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lUnknownIDDefaultTestTitle.Name = "lUnknownIDDefaultTestTitle";
            this.lUnknownIDDefaultTestTitle.Size = new System.Drawing.Size(384, 30);
            this.lUnknownIDDefaultTestTitle.TabIndex = 10;
            this.lUnknownIDDefaultTestTitle.Text = "Unknown ID Default";
            this.lUnknownIDDefaultTestTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDefaultTestTitle
            // 
            this.lDefaultTestTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lDefaultTestTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lDefaultTestTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDefaultTestTitle.Location = new System.Drawing.Point(-133, 210);
            this.lDefaultTestTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lDefaultTestTitle.Name = "lDefaultTestTitle";
            this.lDefaultTestTitle.Size = new System.Drawing.Size(384, 30);
            this.lDefaultTestTitle.TabIndex = 10;
            this.lDefaultTestTitle.Text = "No Login Default";
            this.lDefaultTestTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lLimitLowTitle
            // 
            this.lLimitLowTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLimitLowTitle.AutoSize = true;
            this.lLimitLowTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lLimitLowTitle.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLimitLowTitle.Location = new System.Drawing.Point(490, 49);
            this.lLimitLowTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lLimitLowTitle.Name = "lLimitLowTitle";
            this.lLimitLowTitle.Size = new System.Drawing.Size(40, 23);
            this.lLimitLowTitle.TabIndex = 6;
            this.lLimitLowTitle.Text = "Low";
            // 
            // lLimitWristTitle
            // 
            this.lLimitWristTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLimitWristTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLimitWristTitle.Location = new System.Drawing.Point(84, 76);
            this.lLimitWristTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lLimitWristTitle.Name = "lLimitWristTitle";
            this.lLimitWristTitle.Size = new System.Drawing.Size(167, 23);
            this.lLimitWristTitle.TabIndex = 9;
            this.lLimitWristTitle.Text = "Wrist Limits";
            this.lLimitWristTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lLevelFL
            // 
            this.lLevelFL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLevelFL.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLevelFL.Location = new System.Drawing.Point(472, 114);
            this.lLevelFL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lLevelFL.Name = "lLevelFL";
            this.lLevelFL.Size = new System.Drawing.Size(76, 32);
            this.lLevelFL.TabIndex = 28;
            this.lLevelFL.Text = "0";
            this.lLevelFL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lLevelFH
            // 
            this.lLevelFH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLevelFH.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLevelFH.Location = new System.Drawing.Point(303, 114);
            this.lLevelFH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lLevelFH.Name = "lLevelFH";
            this.lLevelFH.Size = new System.Drawing.Size(76, 32);
            this.lLevelFH.TabIndex = 27;
            this.lLevelFH.Text = "0";
            this.lLevelFH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lLevelWL
            // 
            this.lLevelWL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLevelWL.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLevelWL.Location = new System.Drawing.Point(472, 71);
            this.lLevelWL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lLevelWL.Name = "lLevelWL";
            this.lLevelWL.Size = new System.Drawing.Size(76, 32);
            this.lLevelWL.TabIndex = 24;
            this.lLevelWL.Text = "0";
            this.lLevelWL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lUnknownIDTest
            // 
            this.lUnknownIDTest.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lUnknownIDTest.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUnknownIDTest.Location = new System.Drawing.Point(310, 166);
            this.lUnknownIDTest.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lUnknownIDTest.Name = "lUnknownIDTest";
            this.lUnknownIDTest.Size = new System.Drawing.Size(230, 32);
            this.lUnknownIDTest.TabIndex = 23;
            this.lUnknownIDTest.Text = "Foot/Wrist Opt";
            this.lUnknownIDTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lLevelWH
            // 
            this.lLevelWH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLevelWH.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLevelWH.Location = new System.Drawing.Point(303, 71);
            this.lLevelWH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lLevelWH.Name = "lLevelWH";
            this.lLevelWH.Size = new System.Drawing.Size(76, 32);
            this.lLevelWH.TabIndex = 21;
            this.lLevelWH.Text = "0";
            this.lLevelWH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lTestB
            // 
            this.lTestB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lTestB.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTestB.Location = new System.Drawing.Point(310, 209);
            this.lTestB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lTestB.Name = "lTestB";
            this.lTestB.Size = new System.Drawing.Size(230, 32);
            this.lTestB.TabIndex = 23;
            this.lTestB.Text = "Foot/Wrist Opt";
            this.lTestB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAC
            // 
            this.pnlAC.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlAC.Controls.Add(this.lTitleAC);
            this.pnlAC.Controls.Add(this.cbxACESDPassCurrent);
            this.pnlAC.Controls.Add(this.cbxACCode);
            this.pnlAC.Controls.Add(this.cbxACESDPrompt);
            this.pnlAC.Location = new System.Drawing.Point(0, 168);
            this.pnlAC.Name = "pnlAC";
            this.pnlAC.Size = new System.Drawing.Size(800, 275);
            this.pnlAC.TabIndex = 78;
            // 
            // lTitleAC
            // 
            this.lTitleAC.BackColor = System.Drawing.Color.Black;
            this.lTitleAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTitleAC.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitleAC.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleAC.ForeColor = System.Drawing.Color.White;
            this.lTitleAC.Location = new System.Drawing.Point(0, 0);
            this.lTitleAC.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleAC.Name = "lTitleAC";
            this.lTitleAC.Size = new System.Drawing.Size(800, 40);
            this.lTitleAC.TabIndex = 61;
            this.lTitleAC.Text = "Access Control ID Verify Mode";
            this.lTitleAC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitleAC.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // cbxACESDPassCurrent
            // 
            this.cbxACESDPassCurrent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxACESDPassCurrent.AutoSize = true;
            this.cbxACESDPassCurrent.Location = new System.Drawing.Point(82, 141);
            this.cbxACESDPassCurrent.Name = "cbxACESDPassCurrent";
            this.cbxACESDPassCurrent.Size = new System.Drawing.Size(331, 33);
            this.cbxACESDPassCurrent.TabIndex = 67;
            this.cbxACESDPassCurrent.Text = "Current ESD Pass Status";
            this.cbxACESDPassCurrent.UseVisualStyleBackColor = true;
            this.cbxACESDPassCurrent.Click += new System.EventHandler(this.btnClick);
            // 
            // cbxACCode
            // 
            this.cbxACCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxACCode.AutoSize = true;
            this.cbxACCode.Location = new System.Drawing.Point(82, 84);
            this.cbxACCode.Name = "cbxACCode";
            this.cbxACCode.Size = new System.Drawing.Size(162, 33);
            this.cbxACCode.TabIndex = 67;
            this.cbxACCode.Text = "Code Entry";
            this.cbxACCode.UseVisualStyleBackColor = true;
            this.cbxACCode.Click += new System.EventHandler(this.btnClick);
            // 
            // cbxACESDPrompt
            // 
            this.cbxACESDPrompt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxACESDPrompt.AutoSize = true;
            this.cbxACESDPrompt.Location = new System.Drawing.Point(82, 194);
            this.cbxACESDPrompt.Name = "cbxACESDPrompt";
            this.cbxACESDPrompt.Size = new System.Drawing.Size(617, 33);
            this.cbxACESDPrompt.TabIndex = 65;
            this.cbxACESDPrompt.Text = "When ESD status expired, show ESD test prompt\r\n";
            this.cbxACESDPrompt.UseVisualStyleBackColor = true;
            this.cbxACESDPrompt.Click += new System.EventHandler(this.btnClick);
            // 
            // pnlTimersVolume
            // 
            this.pnlTimersVolume.Controls.Add(this.lTitleTimers);
            this.pnlTimersVolume.Controls.Add(this.btnVolDown);
            this.pnlTimersVolume.Controls.Add(this.btnLEDUp);
            this.pnlTimersVolume.Controls.Add(this.btnVolUp);
            this.pnlTimersVolume.Controls.Add(this.lBuzzVol);
            this.pnlTimersVolume.Controls.Add(this.lESDTimeoutTitle);
            this.pnlTimersVolume.Controls.Add(this.lLEDTimeoutTitle);
            this.pnlTimersVolume.Controls.Add(this.btnAdminTOUp);
            this.pnlTimersVolume.Controls.Add(this.btnTestTOUp);
            this.pnlTimersVolume.Controls.Add(this.btnLEDDown);
            this.pnlTimersVolume.Controls.Add(this.lAdminTimeoutTitle);
            this.pnlTimersVolume.Controls.Add(this.btnTestTODown);
            this.pnlTimersVolume.Controls.Add(this.btnRelayUp);
            this.pnlTimersVolume.Controls.Add(this.lBuzzVolTitle);
            this.pnlTimersVolume.Controls.Add(this.lLED);
            this.pnlTimersVolume.Controls.Add(this.lRelayTimeoutTitle);
            this.pnlTimersVolume.Controls.Add(this.lTestTO);
            this.pnlTimersVolume.Controls.Add(this.btnAdminTODown);
            this.pnlTimersVolume.Controls.Add(this.lAdminTO);
            this.pnlTimersVolume.Controls.Add(this.btnRelayDown);
            this.pnlTimersVolume.Controls.Add(this.lRelay);
            this.pnlTimersVolume.Location = new System.Drawing.Point(0, 1341);
            this.pnlTimersVolume.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTimersVolume.Name = "pnlTimersVolume";
            this.pnlTimersVolume.Size = new System.Drawing.Size(800, 47);
            this.pnlTimersVolume.TabIndex = 88;
            // 
            // lTitleTimers
            // 
            this.lTitleTimers.BackColor = System.Drawing.Color.Black;
            this.lTitleTimers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTitleTimers.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitleTimers.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleTimers.ForeColor = System.Drawing.Color.White;
            this.lTitleTimers.Location = new System.Drawing.Point(0, 0);
            this.lTitleTimers.Name = "lTitleTimers";
            this.lTitleTimers.Size = new System.Drawing.Size(800, 40);
            this.lTitleTimers.TabIndex = 73;
            this.lTitleTimers.Text = "Timers (Seconds) / Volume";
            this.lTitleTimers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitleTimers.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // btnVolDown
            // 
            this.btnVolDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVolDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVolDown.Image = ((System.Drawing.Image)(resources.GetObject("btnVolDown.Image")));
            this.btnVolDown.Location = new System.Drawing.Point(382, 122);
            this.btnVolDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnVolDown.Name = "btnVolDown";
            this.btnVolDown.Size = new System.Drawing.Size(52, 43);
            this.btnVolDown.TabIndex = 62;
            this.btnVolDown.Text = "<";
            this.btnVolDown.UseVisualStyleBackColor = true;
            this.btnVolDown.Click += new System.EventHandler(this.btnVolDown_Click);
            // 
            // btnLEDUp
            // 
            this.btnLEDUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLEDUp.BackColor = System.Drawing.Color.Transparent;
            this.btnLEDUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLEDUp.Image = ((System.Drawing.Image)(resources.GetObject("btnLEDUp.Image")));
            this.btnLEDUp.Location = new System.Drawing.Point(509, 22);
            this.btnLEDUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLEDUp.Name = "btnLEDUp";
            this.btnLEDUp.Size = new System.Drawing.Size(52, 43);
            this.btnLEDUp.TabIndex = 52;
            this.btnLEDUp.Text = ">";
            this.btnLEDUp.UseVisualStyleBackColor = false;
            this.btnLEDUp.Click += new System.EventHandler(this.btnLEDUp_Click);
            // 
            // btnVolUp
            // 
            this.btnVolUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVolUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVolUp.Image = ((System.Drawing.Image)(resources.GetObject("btnVolUp.Image")));
            this.btnVolUp.Location = new System.Drawing.Point(508, 122);
            this.btnVolUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnVolUp.Name = "btnVolUp";
            this.btnVolUp.Size = new System.Drawing.Size(52, 43);
            this.btnVolUp.TabIndex = 63;
            this.btnVolUp.Text = ">";
            this.btnVolUp.UseVisualStyleBackColor = true;
            this.btnVolUp.Click += new System.EventHandler(this.btnVolUp_Click);
            // 
            // lBuzzVol
            // 
            this.lBuzzVol.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lBuzzVol.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lBuzzVol.Location = new System.Drawing.Point(428, 127);
            this.lBuzzVol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lBuzzVol.Name = "lBuzzVol";
            this.lBuzzVol.Size = new System.Drawing.Size(86, 32);
            this.lBuzzVol.TabIndex = 61;
            this.lBuzzVol.Text = "5";
            this.lBuzzVol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lESDTimeoutTitle
            // 
            this.lESDTimeoutTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lESDTimeoutTitle.BackColor = System.Drawing.Color.Lavender;
            this.lESDTimeoutTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lESDTimeoutTitle.Location = new System.Drawing.Point(143, -28);
            this.lESDTimeoutTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lESDTimeoutTitle.Name = "lESDTimeoutTitle";
            this.lESDTimeoutTitle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lESDTimeoutTitle.Size = new System.Drawing.Size(230, 42);
            this.lESDTimeoutTitle.TabIndex = 11;
            this.lESDTimeoutTitle.Text = "ESD Test Timeout";
            this.lESDTimeoutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lLEDTimeoutTitle
            // 
            this.lLEDTimeoutTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLEDTimeoutTitle.BackColor = System.Drawing.Color.Lavender;
            this.lLEDTimeoutTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLEDTimeoutTitle.Location = new System.Drawing.Point(143, 22);
            this.lLEDTimeoutTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lLEDTimeoutTitle.Name = "lLEDTimeoutTitle";
            this.lLEDTimeoutTitle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lLEDTimeoutTitle.Size = new System.Drawing.Size(230, 42);
            this.lLEDTimeoutTitle.TabIndex = 7;
            this.lLEDTimeoutTitle.Text = "Show ESD Result";
            this.lLEDTimeoutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAdminTOUp
            // 
            this.btnAdminTOUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdminTOUp.BackColor = System.Drawing.Color.Transparent;
            this.btnAdminTOUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdminTOUp.Image = ((System.Drawing.Image)(resources.GetObject("btnAdminTOUp.Image")));
            this.btnAdminTOUp.Location = new System.Drawing.Point(509, -78);
            this.btnAdminTOUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAdminTOUp.Name = "btnAdminTOUp";
            this.btnAdminTOUp.Size = new System.Drawing.Size(52, 43);
            this.btnAdminTOUp.TabIndex = 72;
            this.btnAdminTOUp.Text = ">";
            this.btnAdminTOUp.UseVisualStyleBackColor = false;
            this.btnAdminTOUp.Click += new System.EventHandler(this.btnAdminTOUp_Click);
            // 
            // btnTestTOUp
            // 
            this.btnTestTOUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTestTOUp.BackColor = System.Drawing.Color.Transparent;
            this.btnTestTOUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestTOUp.Image = ((System.Drawing.Image)(resources.GetObject("btnTestTOUp.Image")));
            this.btnTestTOUp.Location = new System.Drawing.Point(509, -28);
            this.btnTestTOUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTestTOUp.Name = "btnTestTOUp";
            this.btnTestTOUp.Size = new System.Drawing.Size(52, 43);
            this.btnTestTOUp.TabIndex = 49;
            this.btnTestTOUp.Text = ">";
            this.btnTestTOUp.UseVisualStyleBackColor = false;
            this.btnTestTOUp.Click += new System.EventHandler(this.btnTestTOUp_Click);
            // 
            // btnLEDDown
            // 
            this.btnLEDDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLEDDown.BackColor = System.Drawing.Color.Transparent;
            this.btnLEDDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLEDDown.Image = ((System.Drawing.Image)(resources.GetObject("btnLEDDown.Image")));
            this.btnLEDDown.Location = new System.Drawing.Point(383, 22);
            this.btnLEDDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLEDDown.Name = "btnLEDDown";
            this.btnLEDDown.Size = new System.Drawing.Size(52, 43);
            this.btnLEDDown.TabIndex = 35;
            this.btnLEDDown.Text = "<";
            this.btnLEDDown.UseVisualStyleBackColor = false;
            this.btnLEDDown.Click += new System.EventHandler(this.btnLEDDown_Click);
            // 
            // lAdminTimeoutTitle
            // 
            this.lAdminTimeoutTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lAdminTimeoutTitle.BackColor = System.Drawing.Color.Lavender;
            this.lAdminTimeoutTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAdminTimeoutTitle.Location = new System.Drawing.Point(143, -78);
            this.lAdminTimeoutTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lAdminTimeoutTitle.Name = "lAdminTimeoutTitle";
            this.lAdminTimeoutTitle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lAdminTimeoutTitle.Size = new System.Drawing.Size(230, 42);
            this.lAdminTimeoutTitle.TabIndex = 65;
            this.lAdminTimeoutTitle.Text = "Admin Timeout";
            this.lAdminTimeoutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnTestTODown
            // 
            this.btnTestTODown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTestTODown.BackColor = System.Drawing.Color.Transparent;
            this.btnTestTODown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestTODown.Image = ((System.Drawing.Image)(resources.GetObject("btnTestTODown.Image")));
            this.btnTestTODown.Location = new System.Drawing.Point(383, -28);
            this.btnTestTODown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTestTODown.Name = "btnTestTODown";
            this.btnTestTODown.Size = new System.Drawing.Size(52, 43);
            this.btnTestTODown.TabIndex = 33;
            this.btnTestTODown.Text = "<";
            this.btnTestTODown.UseVisualStyleBackColor = false;
            this.btnTestTODown.Click += new System.EventHandler(this.btnTestTODown_Click);
            // 
            // btnRelayUp
            // 
            this.btnRelayUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRelayUp.BackColor = System.Drawing.Color.Transparent;
            this.btnRelayUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelayUp.Image = ((System.Drawing.Image)(resources.GetObject("btnRelayUp.Image")));
            this.btnRelayUp.Location = new System.Drawing.Point(509, 72);
            this.btnRelayUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnRelayUp.Name = "btnRelayUp";
            this.btnRelayUp.Size = new System.Drawing.Size(52, 43);
            this.btnRelayUp.TabIndex = 69;
            this.btnRelayUp.Text = ">";
            this.btnRelayUp.UseVisualStyleBackColor = false;
            this.btnRelayUp.Click += new System.EventHandler(this.btnRelayUp_Click);
            // 
            // lBuzzVolTitle
            // 
            this.lBuzzVolTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lBuzzVolTitle.BackColor = System.Drawing.Color.Lavender;
            this.lBuzzVolTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lBuzzVolTitle.Location = new System.Drawing.Point(143, 122);
            this.lBuzzVolTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lBuzzVolTitle.Name = "lBuzzVolTitle";
            this.lBuzzVolTitle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lBuzzVolTitle.Size = new System.Drawing.Size(230, 42);
            this.lBuzzVolTitle.TabIndex = 66;
            this.lBuzzVolTitle.Text = "Buzzer Volume";
            this.lBuzzVolTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lLED
            // 
            this.lLED.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLED.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLED.Location = new System.Drawing.Point(429, 27);
            this.lLED.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lLED.Name = "lLED";
            this.lLED.Size = new System.Drawing.Size(86, 32);
            this.lLED.TabIndex = 25;
            this.lLED.Text = "5";
            this.lLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lRelayTimeoutTitle
            // 
            this.lRelayTimeoutTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lRelayTimeoutTitle.BackColor = System.Drawing.Color.Lavender;
            this.lRelayTimeoutTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lRelayTimeoutTitle.Location = new System.Drawing.Point(143, 72);
            this.lRelayTimeoutTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lRelayTimeoutTitle.Name = "lRelayTimeoutTitle";
            this.lRelayTimeoutTitle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lRelayTimeoutTitle.Size = new System.Drawing.Size(230, 42);
            this.lRelayTimeoutTitle.TabIndex = 66;
            this.lRelayTimeoutTitle.Text = "Relay Duration";
            this.lRelayTimeoutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTestTO
            // 
            this.lTestTO.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lTestTO.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTestTO.Location = new System.Drawing.Point(429, -23);
            this.lTestTO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lTestTO.Name = "lTestTO";
            this.lTestTO.Size = new System.Drawing.Size(86, 32);
            this.lTestTO.TabIndex = 18;
            this.lTestTO.Text = "15";
            this.lTestTO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAdminTODown
            // 
            this.btnAdminTODown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdminTODown.BackColor = System.Drawing.Color.Transparent;
            this.btnAdminTODown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdminTODown.Image = ((System.Drawing.Image)(resources.GetObject("btnAdminTODown.Image")));
            this.btnAdminTODown.Location = new System.Drawing.Point(383, -78);
            this.btnAdminTODown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAdminTODown.Name = "btnAdminTODown";
            this.btnAdminTODown.Size = new System.Drawing.Size(52, 43);
            this.btnAdminTODown.TabIndex = 71;
            this.btnAdminTODown.Text = "<";
            this.btnAdminTODown.UseVisualStyleBackColor = false;
            this.btnAdminTODown.Click += new System.EventHandler(this.btnAdminTODown_Click);
            // 
            // lAdminTO
            // 
            this.lAdminTO.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lAdminTO.BackColor = System.Drawing.Color.Transparent;
            this.lAdminTO.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAdminTO.Location = new System.Drawing.Point(429, -73);
            this.lAdminTO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lAdminTO.Name = "lAdminTO";
            this.lAdminTO.Size = new System.Drawing.Size(86, 32);
            this.lAdminTO.TabIndex = 67;
            this.lAdminTO.Text = "60";
            this.lAdminTO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRelayDown
            // 
            this.btnRelayDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRelayDown.BackColor = System.Drawing.Color.Transparent;
            this.btnRelayDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelayDown.Image = ((System.Drawing.Image)(resources.GetObject("btnRelayDown.Image")));
            this.btnRelayDown.Location = new System.Drawing.Point(383, 72);
            this.btnRelayDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnRelayDown.Name = "btnRelayDown";
            this.btnRelayDown.Size = new System.Drawing.Size(52, 43);
            this.btnRelayDown.TabIndex = 70;
            this.btnRelayDown.Text = "<";
            this.btnRelayDown.UseVisualStyleBackColor = false;
            this.btnRelayDown.Click += new System.EventHandler(this.btnRelayDown_Click);
            // 
            // lRelay
            // 
            this.lRelay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lRelay.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lRelay.Location = new System.Drawing.Point(429, 77);
            this.lRelay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lRelay.Name = "lRelay";
            this.lRelay.Size = new System.Drawing.Size(86, 32);
            this.lRelay.TabIndex = 68;
            this.lRelay.Text = "5";
            this.lRelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlVer
            // 
            this.pnlVer.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlVer.Controls.Add(this.dgVersions);
            this.pnlVer.Controls.Add(this.lTitleVersions);
            this.pnlVer.Controls.Add(this.dgSetupInfo);
            this.pnlVer.Controls.Add(this.lVersionsTitle);
            this.pnlVer.Location = new System.Drawing.Point(-2, 1403);
            this.pnlVer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVer.Name = "pnlVer";
            this.pnlVer.Size = new System.Drawing.Size(800, 168);
            this.pnlVer.TabIndex = 87;
            // 
            // dgVersions
            // 
            this.dgVersions.AllowUserToAddRows = false;
            this.dgVersions.AllowUserToDeleteRows = false;
            this.dgVersions.AllowUserToResizeColumns = false;
            this.dgVersions.AllowUserToResizeRows = false;
            this.dgVersions.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgVersions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgVersions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVersions.Location = new System.Drawing.Point(34, 60);
            this.dgVersions.Margin = new System.Windows.Forms.Padding(0);
            this.dgVersions.MultiSelect = false;
            this.dgVersions.Name = "dgVersions";
            this.dgVersions.ReadOnly = true;
            this.dgVersions.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgVersions.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgVersions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgVersions.Size = new System.Drawing.Size(324, 321);
            this.dgVersions.TabIndex = 66;
            this.dgVersions.TabStop = false;
            // 
            // lTitleVersions
            // 
            this.lTitleVersions.BackColor = System.Drawing.Color.Black;
            this.lTitleVersions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTitleVersions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitleVersions.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleVersions.ForeColor = System.Drawing.Color.White;
            this.lTitleVersions.Location = new System.Drawing.Point(0, 0);
            this.lTitleVersions.Name = "lTitleVersions";
            this.lTitleVersions.Size = new System.Drawing.Size(800, 40);
            this.lTitleVersions.TabIndex = 64;
            this.lTitleVersions.Text = "Versions           Factory Setup Info";
            this.lTitleVersions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitleVersions.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // dgSetupInfo
            // 
            this.dgSetupInfo.AllowUserToAddRows = false;
            this.dgSetupInfo.AllowUserToDeleteRows = false;
            this.dgSetupInfo.AllowUserToResizeColumns = false;
            this.dgSetupInfo.AllowUserToResizeRows = false;
            this.dgSetupInfo.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgSetupInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgSetupInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSetupInfo.Location = new System.Drawing.Point(291, 60);
            this.dgSetupInfo.Margin = new System.Windows.Forms.Padding(0);
            this.dgSetupInfo.MultiSelect = false;
            this.dgSetupInfo.Name = "dgSetupInfo";
            this.dgSetupInfo.ReadOnly = true;
            this.dgSetupInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgSetupInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgSetupInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgSetupInfo.Size = new System.Drawing.Size(509, 321);
            this.dgSetupInfo.TabIndex = 66;
            this.dgSetupInfo.TabStop = false;
            // 
            // lVersionsTitle
            // 
            this.lVersionsTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lVersionsTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lVersionsTitle.Location = new System.Drawing.Point(6, 47);
            this.lVersionsTitle.Name = "lVersionsTitle";
            this.lVersionsTitle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lVersionsTitle.Size = new System.Drawing.Size(77, 29);
            this.lVersionsTitle.TabIndex = 65;
            this.lVersionsTitle.Text = "font";
            this.lVersionsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lVersionsTitle.Visible = false;
            // 
            // pnlOpMode
            // 
            this.pnlOpMode.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlOpMode.Controls.Add(this.lTitleOpMode);
            this.pnlOpMode.Controls.Add(this.rbOpModeTC);
            this.pnlOpMode.Controls.Add(this.rbOpModeESD);
            this.pnlOpMode.Controls.Add(this.rbOpModeAC);
            this.pnlOpMode.Location = new System.Drawing.Point(0, 1169);
            this.pnlOpMode.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOpMode.Name = "pnlOpMode";
            this.pnlOpMode.Size = new System.Drawing.Size(800, 47);
            this.pnlOpMode.TabIndex = 86;
            // 
            // lTitleOpMode
            // 
            this.lTitleOpMode.BackColor = System.Drawing.Color.Black;
            this.lTitleOpMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTitleOpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitleOpMode.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleOpMode.ForeColor = System.Drawing.Color.White;
            this.lTitleOpMode.Location = new System.Drawing.Point(0, 0);
            this.lTitleOpMode.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleOpMode.Name = "lTitleOpMode";
            this.lTitleOpMode.Size = new System.Drawing.Size(800, 40);
            this.lTitleOpMode.TabIndex = 66;
            this.lTitleOpMode.Text = "Operation Mode";
            this.lTitleOpMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitleOpMode.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // rbOpModeTC
            // 
            this.rbOpModeTC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbOpModeTC.AutoSize = true;
            this.rbOpModeTC.Location = new System.Drawing.Point(285, 83);
            this.rbOpModeTC.Name = "rbOpModeTC";
            this.rbOpModeTC.Size = new System.Drawing.Size(161, 33);
            this.rbOpModeTC.TabIndex = 67;
            this.rbOpModeTC.TabStop = true;
            this.rbOpModeTC.Text = "Time Clock";
            this.rbOpModeTC.UseVisualStyleBackColor = true;
            this.rbOpModeTC.Click += new System.EventHandler(this.btnOpMode_Click);
            // 
            // rbOpModeESD
            // 
            this.rbOpModeESD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbOpModeESD.AutoSize = true;
            this.rbOpModeESD.Location = new System.Drawing.Point(285, 26);
            this.rbOpModeESD.Name = "rbOpModeESD";
            this.rbOpModeESD.Size = new System.Drawing.Size(135, 33);
            this.rbOpModeESD.TabIndex = 68;
            this.rbOpModeESD.TabStop = true;
            this.rbOpModeESD.Text = "ESD Test";
            this.rbOpModeESD.UseVisualStyleBackColor = true;
            this.rbOpModeESD.Click += new System.EventHandler(this.btnOpMode_Click);
            // 
            // rbOpModeAC
            // 
            this.rbOpModeAC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbOpModeAC.AutoSize = true;
            this.rbOpModeAC.Location = new System.Drawing.Point(285, -31);
            this.rbOpModeAC.Name = "rbOpModeAC";
            this.rbOpModeAC.Size = new System.Drawing.Size(213, 33);
            this.rbOpModeAC.TabIndex = 69;
            this.rbOpModeAC.TabStop = true;
            this.rbOpModeAC.Text = "Access Control";
            this.rbOpModeAC.UseVisualStyleBackColor = true;
            this.rbOpModeAC.Click += new System.EventHandler(this.btnOpMode_Click);
            // 
            // pnlImages
            // 
            this.pnlImages.Controls.Add(this.lTitleImages);
            this.pnlImages.Controls.Add(this.pRN);
            this.pnlImages.Controls.Add(this.pRF);
            this.pnlImages.Controls.Add(this.pRP);
            this.pnlImages.Controls.Add(this.pLN);
            this.pnlImages.Controls.Add(this.pLF);
            this.pnlImages.Controls.Add(this.pLP);
            this.pnlImages.Controls.Add(this.pFPrompt);
            this.pnlImages.Controls.Add(this.pWN);
            this.pnlImages.Controls.Add(this.pWF);
            this.pnlImages.Controls.Add(this.pWP);
            this.pnlImages.Controls.Add(this.pWPrompt);
            this.pnlImages.Controls.Add(this.panel1);
            this.pnlImages.Location = new System.Drawing.Point(2, 1126);
            this.pnlImages.Name = "pnlImages";
            this.pnlImages.Size = new System.Drawing.Size(800, 43);
            this.pnlImages.TabIndex = 85;
            // 
            // lTitleImages
            // 
            this.lTitleImages.BackColor = System.Drawing.Color.Black;
            this.lTitleImages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTitleImages.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitleImages.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleImages.ForeColor = System.Drawing.Color.White;
            this.lTitleImages.Location = new System.Drawing.Point(0, 0);
            this.lTitleImages.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleImages.Name = "lTitleImages";
            this.lTitleImages.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lTitleImages.Size = new System.Drawing.Size(800, 40);
            this.lTitleImages.TabIndex = 60;
            this.lTitleImages.Text = "Images";
            this.lTitleImages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitleImages.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // pRN
            // 
            this.pRN.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pRN.Location = new System.Drawing.Point(718, 43);
            this.pRN.Name = "pRN";
            this.pRN.Size = new System.Drawing.Size(70, 100);
            this.pRN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pRN.TabIndex = 62;
            this.pRN.TabStop = false;
            // 
            // pRF
            // 
            this.pRF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pRF.Location = new System.Drawing.Point(574, 43);
            this.pRF.Name = "pRF";
            this.pRF.Size = new System.Drawing.Size(70, 100);
            this.pRF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pRF.TabIndex = 62;
            this.pRF.TabStop = false;
            // 
            // pRP
            // 
            this.pRP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pRP.Location = new System.Drawing.Point(430, 43);
            this.pRP.Name = "pRP";
            this.pRP.Size = new System.Drawing.Size(70, 100);
            this.pRP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pRP.TabIndex = 62;
            this.pRP.TabStop = false;
            // 
            // pLN
            // 
            this.pLN.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pLN.Location = new System.Drawing.Point(648, 43);
            this.pLN.Name = "pLN";
            this.pLN.Size = new System.Drawing.Size(70, 100);
            this.pLN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pLN.TabIndex = 62;
            this.pLN.TabStop = false;
            // 
            // pLF
            // 
            this.pLF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pLF.Location = new System.Drawing.Point(504, 43);
            this.pLF.Name = "pLF";
            this.pLF.Size = new System.Drawing.Size(70, 100);
            this.pLF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pLF.TabIndex = 62;
            this.pLF.TabStop = false;
            // 
            // pLP
            // 
            this.pLP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pLP.Location = new System.Drawing.Point(360, 43);
            this.pLP.Name = "pLP";
            this.pLP.Size = new System.Drawing.Size(70, 100);
            this.pLP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pLP.TabIndex = 62;
            this.pLP.TabStop = false;
            // 
            // pFPrompt
            // 
            this.pFPrompt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pFPrompt.Location = new System.Drawing.Point(216, 43);
            this.pFPrompt.Name = "pFPrompt";
            this.pFPrompt.Size = new System.Drawing.Size(140, 100);
            this.pFPrompt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pFPrompt.TabIndex = 62;
            this.pFPrompt.TabStop = false;
            // 
            // pWN
            // 
            this.pWN.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pWN.Location = new System.Drawing.Point(648, -63);
            this.pWN.Name = "pWN";
            this.pWN.Size = new System.Drawing.Size(140, 100);
            this.pWN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pWN.TabIndex = 62;
            this.pWN.TabStop = false;
            // 
            // pWF
            // 
            this.pWF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pWF.Location = new System.Drawing.Point(504, -63);
            this.pWF.Name = "pWF";
            this.pWF.Size = new System.Drawing.Size(140, 100);
            this.pWF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pWF.TabIndex = 62;
            this.pWF.TabStop = false;
            // 
            // pWP
            // 
            this.pWP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pWP.Location = new System.Drawing.Point(360, -63);
            this.pWP.Name = "pWP";
            this.pWP.Size = new System.Drawing.Size(140, 100);
            this.pWP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pWP.TabIndex = 62;
            this.pWP.TabStop = false;
            // 
            // pWPrompt
            // 
            this.pWPrompt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pWPrompt.Location = new System.Drawing.Point(216, -63);
            this.pWPrompt.Name = "pWPrompt";
            this.pWPrompt.Size = new System.Drawing.Size(140, 100);
            this.pWPrompt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pWPrompt.TabIndex = 62;
            this.pWPrompt.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Controls.Add(this.lImageSetsTitle);
            this.panel1.Controls.Add(this.rbImageSet1);
            this.panel1.Controls.Add(this.rbImageSet2);
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 5);
            this.panel1.TabIndex = 64;
            // 
            // lImageSetsTitle
            // 
            this.lImageSetsTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lImageSetsTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lImageSetsTitle.Location = new System.Drawing.Point(7, -81);
            this.lImageSetsTitle.Name = "lImageSetsTitle";
            this.lImageSetsTitle.Size = new System.Drawing.Size(187, 45);
            this.lImageSetsTitle.TabIndex = 63;
            this.lImageSetsTitle.Text = "Image Sets";
            this.lImageSetsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lImageSetsTitle.Click += new System.EventHandler(this.rbFWI1_Click);
            // 
            // rbImageSet1
            // 
            this.rbImageSet1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbImageSet1.AutoSize = true;
            this.rbImageSet1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.rbImageSet1.ForeColor = System.Drawing.Color.Black;
            this.rbImageSet1.Location = new System.Drawing.Point(52, -14);
            this.rbImageSet1.Name = "rbImageSet1";
            this.rbImageSet1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rbImageSet1.Size = new System.Drawing.Size(109, 33);
            this.rbImageSet1.TabIndex = 61;
            this.rbImageSet1.Text = " Set 1";
            this.rbImageSet1.UseVisualStyleBackColor = false;
            this.rbImageSet1.Click += new System.EventHandler(this.rbFWI1_Click);
            // 
            // rbImageSet2
            // 
            this.rbImageSet2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbImageSet2.AutoSize = true;
            this.rbImageSet2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.rbImageSet2.ForeColor = System.Drawing.Color.Black;
            this.rbImageSet2.Location = new System.Drawing.Point(52, 37);
            this.rbImageSet2.Name = "rbImageSet2";
            this.rbImageSet2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rbImageSet2.Size = new System.Drawing.Size(109, 33);
            this.rbImageSet2.TabIndex = 61;
            this.rbImageSet2.Text = " Set 2";
            this.rbImageSet2.UseVisualStyleBackColor = false;
            this.rbImageSet2.Click += new System.EventHandler(this.rbFWI2_Click);
            // 
            // pnlTC
            // 
            this.pnlTC.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTC.Controls.Add(this.cbxTimeClockESDTest);
            this.pnlTC.Controls.Add(this.cbxTimeClockCode);
            this.pnlTC.Controls.Add(this.cbxTimeClockOut);
            this.pnlTC.Controls.Add(this.cbxTimeClockIn);
            this.pnlTC.Controls.Add(this.lTitleTimeClock);
            this.pnlTC.Location = new System.Drawing.Point(0, 1282);
            this.pnlTC.Name = "pnlTC";
            this.pnlTC.Size = new System.Drawing.Size(800, 45);
            this.pnlTC.TabIndex = 84;
            // 
            // cbxTimeClockESDTest
            // 
            this.cbxTimeClockESDTest.AutoSize = true;
            this.cbxTimeClockESDTest.Location = new System.Drawing.Point(366, 179);
            this.cbxTimeClockESDTest.Name = "cbxTimeClockESDTest";
            this.cbxTimeClockESDTest.Size = new System.Drawing.Size(331, 33);
            this.cbxTimeClockESDTest.TabIndex = 62;
            this.cbxTimeClockESDTest.Text = "ESD Test After Clock IN";
            this.cbxTimeClockESDTest.UseVisualStyleBackColor = true;
            this.cbxTimeClockESDTest.Click += new System.EventHandler(this.btnClick);
            // 
            // cbxTimeClockCode
            // 
            this.cbxTimeClockCode.AutoSize = true;
            this.cbxTimeClockCode.Location = new System.Drawing.Point(366, 120);
            this.cbxTimeClockCode.Name = "cbxTimeClockCode";
            this.cbxTimeClockCode.Size = new System.Drawing.Size(162, 33);
            this.cbxTimeClockCode.TabIndex = 62;
            this.cbxTimeClockCode.Text = "Code Entry";
            this.cbxTimeClockCode.UseVisualStyleBackColor = true;
            this.cbxTimeClockCode.Click += new System.EventHandler(this.btnClick);
            // 
            // cbxTimeClockOut
            // 
            this.cbxTimeClockOut.AutoSize = true;
            this.cbxTimeClockOut.Location = new System.Drawing.Point(180, 179);
            this.cbxTimeClockOut.Name = "cbxTimeClockOut";
            this.cbxTimeClockOut.Size = new System.Drawing.Size(149, 33);
            this.cbxTimeClockOut.TabIndex = 62;
            this.cbxTimeClockOut.Text = "Clock Out";
            this.cbxTimeClockOut.UseVisualStyleBackColor = true;
            this.cbxTimeClockOut.Click += new System.EventHandler(this.btnClick);
            // 
            // cbxTimeClockIn
            // 
            this.cbxTimeClockIn.AutoSize = true;
            this.cbxTimeClockIn.Location = new System.Drawing.Point(180, 120);
            this.cbxTimeClockIn.Name = "cbxTimeClockIn";
            this.cbxTimeClockIn.Size = new System.Drawing.Size(136, 33);
            this.cbxTimeClockIn.TabIndex = 62;
            this.cbxTimeClockIn.Text = "Clock In";
            this.cbxTimeClockIn.UseVisualStyleBackColor = true;
            this.cbxTimeClockIn.Click += new System.EventHandler(this.btnClick);
            // 
            // lTitleTimeClock
            // 
            this.lTitleTimeClock.BackColor = System.Drawing.Color.Black;
            this.lTitleTimeClock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTitleTimeClock.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitleTimeClock.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleTimeClock.ForeColor = System.Drawing.Color.White;
            this.lTitleTimeClock.Location = new System.Drawing.Point(0, 0);
            this.lTitleTimeClock.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleTimeClock.Name = "lTitleTimeClock";
            this.lTitleTimeClock.Size = new System.Drawing.Size(800, 40);
            this.lTitleTimeClock.TabIndex = 61;
            this.lTitleTimeClock.Text = "Time Clock";
            this.lTitleTimeClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitleTimeClock.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // pnlTempRH
            // 
            this.pnlTempRH.Controls.Add(this.cbxDewPoint);
            this.pnlTempRH.Controls.Add(this.lTitleTempHumidity);
            this.pnlTempRH.Controls.Add(this.rbFarenheit);
            this.pnlTempRH.Controls.Add(this.rbCelsius);
            this.pnlTempRH.Controls.Add(this.lTempCheckFreqTitle);
            this.pnlTempRH.Controls.Add(this.btnRHUp);
            this.pnlTempRH.Controls.Add(this.btnRHDown);
            this.pnlTempRH.Controls.Add(this.btnTempUp);
            this.pnlTempRH.Controls.Add(this.btnTempDown);
            this.pnlTempRH.Controls.Add(this.lLimitRH);
            this.pnlTempRH.Controls.Add(this.lLimitTemp);
            this.pnlTempRH.Controls.Add(this.label30);
            this.pnlTempRH.Controls.Add(this.lTHDisplayTitle);
            this.pnlTempRH.Controls.Add(this.btnTempFreqDown);
            this.pnlTempRH.Controls.Add(this.lDewPoint);
            this.pnlTempRH.Controls.Add(this.lHumidityTitle);
            this.pnlTempRH.Controls.Add(this.lTempTitle);
            this.pnlTempRH.Controls.Add(this.btnTempFreqUp);
            this.pnlTempRH.Controls.Add(this.lTempFreq);
            this.pnlTempRH.Location = new System.Drawing.Point(0, 1226);
            this.pnlTempRH.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTempRH.Name = "pnlTempRH";
            this.pnlTempRH.Size = new System.Drawing.Size(800, 43);
            this.pnlTempRH.TabIndex = 82;
            // 
            // cbxDewPoint
            // 
            this.cbxDewPoint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxDewPoint.AutoSize = true;
            this.cbxDewPoint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxDewPoint.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDewPoint.Location = new System.Drawing.Point(346, -81);
            this.cbxDewPoint.Name = "cbxDewPoint";
            this.cbxDewPoint.Size = new System.Drawing.Size(355, 29);
            this.cbxDewPoint.TabIndex = 61;
            this.cbxDewPoint.Text = "Auto Adjust Foot High Limit";
            this.cbxDewPoint.UseVisualStyleBackColor = false;
            // 
            // lTitleTempHumidity
            // 
            this.lTitleTempHumidity.BackColor = System.Drawing.Color.Black;
            this.lTitleTempHumidity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTitleTempHumidity.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitleTempHumidity.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleTempHumidity.ForeColor = System.Drawing.Color.White;
            this.lTitleTempHumidity.Location = new System.Drawing.Point(0, 0);
            this.lTitleTempHumidity.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleTempHumidity.Name = "lTitleTempHumidity";
            this.lTitleTempHumidity.Size = new System.Drawing.Size(800, 40);
            this.lTitleTempHumidity.TabIndex = 59;
            this.lTitleTempHumidity.Text = "Temp / Humidity";
            this.lTitleTempHumidity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitleTempHumidity.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // rbFarenheit
            // 
            this.rbFarenheit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbFarenheit.AutoSize = true;
            this.rbFarenheit.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFarenheit.Location = new System.Drawing.Point(58, 24);
            this.rbFarenheit.Name = "rbFarenheit";
            this.rbFarenheit.Size = new System.Drawing.Size(138, 29);
            this.rbFarenheit.TabIndex = 60;
            this.rbFarenheit.TabStop = true;
            this.rbFarenheit.Text = "Farenheit";
            this.rbFarenheit.UseVisualStyleBackColor = true;
            this.rbFarenheit.Click += new System.EventHandler(this.rbFarenheit_Click);
            // 
            // rbCelsius
            // 
            this.rbCelsius.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbCelsius.AutoSize = true;
            this.rbCelsius.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCelsius.Location = new System.Drawing.Point(58, -26);
            this.rbCelsius.Name = "rbCelsius";
            this.rbCelsius.Size = new System.Drawing.Size(114, 29);
            this.rbCelsius.TabIndex = 60;
            this.rbCelsius.TabStop = true;
            this.rbCelsius.Text = "Celsius";
            this.rbCelsius.UseVisualStyleBackColor = true;
            this.rbCelsius.Click += new System.EventHandler(this.rbCelsius_Click);
            // 
            // lTempCheckFreqTitle
            // 
            this.lTempCheckFreqTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lTempCheckFreqTitle.BackColor = System.Drawing.Color.Lavender;
            this.lTempCheckFreqTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTempCheckFreqTitle.Location = new System.Drawing.Point(290, 125);
            this.lTempCheckFreqTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lTempCheckFreqTitle.Name = "lTempCheckFreqTitle";
            this.lTempCheckFreqTitle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lTempCheckFreqTitle.Size = new System.Drawing.Size(238, 42);
            this.lTempCheckFreqTitle.TabIndex = 10;
            this.lTempCheckFreqTitle.Text = "Check Frequency";
            this.lTempCheckFreqTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRHUp
            // 
            this.btnRHUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRHUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRHUp.Image = ((System.Drawing.Image)(resources.GetObject("btnRHUp.Image")));
            this.btnRHUp.Location = new System.Drawing.Point(717, 19);
            this.btnRHUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnRHUp.Name = "btnRHUp";
            this.btnRHUp.Size = new System.Drawing.Size(52, 43);
            this.btnRHUp.TabIndex = 47;
            this.btnRHUp.Text = ">";
            this.btnRHUp.UseVisualStyleBackColor = true;
            this.btnRHUp.Click += new System.EventHandler(this.btnRHUp_Click);
            // 
            // btnRHDown
            // 
            this.btnRHDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRHDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRHDown.Image = ((System.Drawing.Image)(resources.GetObject("btnRHDown.Image")));
            this.btnRHDown.Location = new System.Drawing.Point(540, 19);
            this.btnRHDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnRHDown.Name = "btnRHDown";
            this.btnRHDown.Size = new System.Drawing.Size(52, 43);
            this.btnRHDown.TabIndex = 31;
            this.btnRHDown.Text = "<";
            this.btnRHDown.UseVisualStyleBackColor = true;
            this.btnRHDown.Click += new System.EventHandler(this.btnRHDown_Click);
            // 
            // btnTempUp
            // 
            this.btnTempUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTempUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTempUp.Image = ((System.Drawing.Image)(resources.GetObject("btnTempUp.Image")));
            this.btnTempUp.Location = new System.Drawing.Point(717, -31);
            this.btnTempUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTempUp.Name = "btnTempUp";
            this.btnTempUp.Size = new System.Drawing.Size(52, 43);
            this.btnTempUp.TabIndex = 47;
            this.btnTempUp.Text = ">";
            this.btnTempUp.UseVisualStyleBackColor = true;
            this.btnTempUp.Click += new System.EventHandler(this.btnTempUp_Click);
            // 
            // btnTempDown
            // 
            this.btnTempDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTempDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTempDown.Image = ((System.Drawing.Image)(resources.GetObject("btnTempDown.Image")));
            this.btnTempDown.Location = new System.Drawing.Point(540, -31);
            this.btnTempDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnTempDown.Name = "btnTempDown";
            this.btnTempDown.Size = new System.Drawing.Size(52, 43);
            this.btnTempDown.TabIndex = 31;
            this.btnTempDown.Text = "<";
            this.btnTempDown.UseVisualStyleBackColor = true;
            this.btnTempDown.Click += new System.EventHandler(this.btnTempDown_Click);
            // 
            // lLimitRH
            // 
            this.lLimitRH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLimitRH.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLimitRH.Location = new System.Drawing.Point(586, 24);
            this.lLimitRH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lLimitRH.Name = "lLimitRH";
            this.lLimitRH.Size = new System.Drawing.Size(143, 32);
            this.lLimitRH.TabIndex = 23;
            this.lLimitRH.Text = "50 %";
            this.lLimitRH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lLimitTemp
            // 
            this.lLimitTemp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLimitTemp.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLimitTemp.Location = new System.Drawing.Point(586, -26);
            this.lLimitTemp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lLimitTemp.Name = "lLimitTemp";
            this.lLimitTemp.Size = new System.Drawing.Size(143, 32);
            this.lLimitTemp.TabIndex = 23;
            this.lLimitTemp.Text = "70° F";
            this.lLimitTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label30.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label30.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(290, -86);
            this.label30.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(480, 42);
            this.label30.TabIndex = 10;
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lTHDisplayTitle
            // 
            this.lTHDisplayTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lTHDisplayTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lTHDisplayTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTHDisplayTitle.Location = new System.Drawing.Point(6, -86);
            this.lTHDisplayTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lTHDisplayTitle.Name = "lTHDisplayTitle";
            this.lTHDisplayTitle.Size = new System.Drawing.Size(253, 42);
            this.lTHDisplayTitle.TabIndex = 10;
            this.lTHDisplayTitle.Text = "Display";
            this.lTHDisplayTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTempFreqDown
            // 
            this.btnTempFreqDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTempFreqDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTempFreqDown.Image = ((System.Drawing.Image)(resources.GetObject("btnTempFreqDown.Image")));
            this.btnTempFreqDown.Location = new System.Drawing.Point(538, 125);
            this.btnTempFreqDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTempFreqDown.Name = "btnTempFreqDown";
            this.btnTempFreqDown.Size = new System.Drawing.Size(52, 43);
            this.btnTempFreqDown.TabIndex = 41;
            this.btnTempFreqDown.Text = "<";
            this.btnTempFreqDown.UseVisualStyleBackColor = true;
            this.btnTempFreqDown.Click += new System.EventHandler(this.btnTempFreqDown_Click);
            // 
            // lDewPoint
            // 
            this.lDewPoint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lDewPoint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lDewPoint.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDewPoint.Location = new System.Drawing.Point(290, 72);
            this.lDewPoint.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lDewPoint.Name = "lDewPoint";
            this.lDewPoint.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lDewPoint.Size = new System.Drawing.Size(480, 42);
            this.lDewPoint.TabIndex = 8;
            this.lDewPoint.Text = "Dew Point Trigger";
            this.lDewPoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lHumidityTitle
            // 
            this.lHumidityTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lHumidityTitle.BackColor = System.Drawing.Color.Lavender;
            this.lHumidityTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHumidityTitle.Location = new System.Drawing.Point(290, 19);
            this.lHumidityTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lHumidityTitle.Name = "lHumidityTitle";
            this.lHumidityTitle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lHumidityTitle.Size = new System.Drawing.Size(238, 42);
            this.lHumidityTitle.TabIndex = 8;
            this.lHumidityTitle.Text = "Humidity";
            this.lHumidityTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTempTitle
            // 
            this.lTempTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lTempTitle.BackColor = System.Drawing.Color.Lavender;
            this.lTempTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTempTitle.Location = new System.Drawing.Point(290, -31);
            this.lTempTitle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lTempTitle.Name = "lTempTitle";
            this.lTempTitle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lTempTitle.Size = new System.Drawing.Size(238, 42);
            this.lTempTitle.TabIndex = 8;
            this.lTempTitle.Text = "Temperature";
            this.lTempTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnTempFreqUp
            // 
            this.btnTempFreqUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTempFreqUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTempFreqUp.Image = ((System.Drawing.Image)(resources.GetObject("btnTempFreqUp.Image")));
            this.btnTempFreqUp.Location = new System.Drawing.Point(717, 125);
            this.btnTempFreqUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTempFreqUp.Name = "btnTempFreqUp";
            this.btnTempFreqUp.Size = new System.Drawing.Size(52, 43);
            this.btnTempFreqUp.TabIndex = 54;
            this.btnTempFreqUp.Text = ">";
            this.btnTempFreqUp.UseVisualStyleBackColor = true;
            this.btnTempFreqUp.Click += new System.EventHandler(this.btnTempFreqUp_Click);
            // 
            // lTempFreq
            // 
            this.lTempFreq.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lTempFreq.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTempFreq.Location = new System.Drawing.Point(586, 130);
            this.lTempFreq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lTempFreq.Name = "lTempFreq";
            this.lTempFreq.Size = new System.Drawing.Size(143, 32);
            this.lTempFreq.TabIndex = 17;
            this.lTempFreq.Text = "10 Min.";
            this.lTempFreq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlID
            // 
            this.pnlID.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlID.Controls.Add(this.lTitleID);
            this.pnlID.Controls.Add(this.button2);
            this.pnlID.Controls.Add(this.btnKeypadUp);
            this.pnlID.Controls.Add(this.btnImageScanDown);
            this.pnlID.Controls.Add(this.btnIDStartUp);
            this.pnlID.Controls.Add(this.btnImageScanUp);
            this.pnlID.Controls.Add(this.btnPINUp);
            this.pnlID.Controls.Add(this.button1);
            this.pnlID.Controls.Add(this.btnIDLenghtUp);
            this.pnlID.Controls.Add(this.btnKeypadDown);
            this.pnlID.Controls.Add(this.btnUnknownIdsUp);
            this.pnlID.Controls.Add(this.lUnknownIDTitle);
            this.pnlID.Controls.Add(this.btnIDStartDown);
            this.pnlID.Controls.Add(this.btnUnknownIdsDown);
            this.pnlID.Controls.Add(this.btnPINDown);
            this.pnlID.Controls.Add(this.lPIN);
            this.pnlID.Controls.Add(this.btnIDLengthDown);
            this.pnlID.Controls.Add(this.lBarcode);
            this.pnlID.Controls.Add(this.lIDLength);
            this.pnlID.Controls.Add(this.lKeypad);
            this.pnlID.Controls.Add(this.lPINCheckingTitle);
            this.pnlID.Controls.Add(this.lIDStart);
            this.pnlID.Controls.Add(this.lIDLengthTitle);
            this.pnlID.Controls.Add(this.lBarcodeTitle);
            this.pnlID.Controls.Add(this.lIDStartTitle);
            this.pnlID.Controls.Add(this.lKeypadTitle);
            this.pnlID.Controls.Add(this.lUnknownIds);
            this.pnlID.Controls.Add(this.pnlScanImage);
            this.pnlID.Location = new System.Drawing.Point(0, 1076);
            this.pnlID.Name = "pnlID";
            this.pnlID.Size = new System.Drawing.Size(800, 44);
            this.pnlID.TabIndex = 81;
            // 
            // lTitleID
            // 
            this.lTitleID.BackColor = System.Drawing.Color.Black;
            this.lTitleID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTitleID.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitleID.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitleID.ForeColor = System.Drawing.Color.White;
            this.lTitleID.Location = new System.Drawing.Point(0, 0);
            this.lTitleID.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleID.Name = "lTitleID";
            this.lTitleID.Size = new System.Drawing.Size(800, 40);
            this.lTitleID.TabIndex = 59;
            this.lTitleID.Text = "ID / Badge";
            this.lTitleID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitleID.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button2.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(440, 4);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(52, 43);
            this.button2.TabIndex = 39;
            this.button2.Text = ">";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnBarcodeUp_Click);
            // 
            // btnKeypadUp
            // 
            this.btnKeypadUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnKeypadUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypadUp.Image = ((System.Drawing.Image)(resources.GetObject("btnKeypadUp.Image")));
            this.btnKeypadUp.Location = new System.Drawing.Point(440, -41);
            this.btnKeypadUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnKeypadUp.Name = "btnKeypadUp";
            this.btnKeypadUp.Size = new System.Drawing.Size(52, 43);
            this.btnKeypadUp.TabIndex = 39;
            this.btnKeypadUp.Text = ">";
            this.btnKeypadUp.UseVisualStyleBackColor = true;
            this.btnKeypadUp.Click += new System.EventHandler(this.btnKeypadUp_Click);
            // 
            // btnImageScanDown
            // 
            this.btnImageScanDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImageScanDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImageScanDown.Image = ((System.Drawing.Image)(resources.GetObject("btnImageScanDown.Image")));
            this.btnImageScanDown.Location = new System.Drawing.Point(552, 117);
            this.btnImageScanDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnImageScanDown.Name = "btnImageScanDown";
            this.btnImageScanDown.Size = new System.Drawing.Size(52, 43);
            this.btnImageScanDown.TabIndex = 41;
            this.btnImageScanDown.Text = "<";
            this.btnImageScanDown.UseVisualStyleBackColor = true;
            this.btnImageScanDown.Click += new System.EventHandler(this.btnImageScanDown_Click);
            // 
            // btnIDStartUp
            // 
            this.btnIDStartUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnIDStartUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIDStartUp.Image = ((System.Drawing.Image)(resources.GetObject("btnIDStartUp.Image")));
            this.btnIDStartUp.Location = new System.Drawing.Point(440, 49);
            this.btnIDStartUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnIDStartUp.Name = "btnIDStartUp";
            this.btnIDStartUp.Size = new System.Drawing.Size(52, 43);
            this.btnIDStartUp.TabIndex = 39;
            this.btnIDStartUp.Text = ">";
            this.btnIDStartUp.UseVisualStyleBackColor = true;
            this.btnIDStartUp.Click += new System.EventHandler(this.btnIDStartUp_Click);
            // 
            // btnImageScanUp
            // 
            this.btnImageScanUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImageScanUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImageScanUp.Image = ((System.Drawing.Image)(resources.GetObject("btnImageScanUp.Image")));
            this.btnImageScanUp.Location = new System.Drawing.Point(663, 117);
            this.btnImageScanUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnImageScanUp.Name = "btnImageScanUp";
            this.btnImageScanUp.Size = new System.Drawing.Size(52, 43);
            this.btnImageScanUp.TabIndex = 54;
            this.btnImageScanUp.Text = ">";
            this.btnImageScanUp.UseVisualStyleBackColor = true;
            this.btnImageScanUp.Click += new System.EventHandler(this.btnImageScanUp_Click);
            // 
            // btnPINUp
            // 
            this.btnPINUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPINUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPINUp.Image = ((System.Drawing.Image)(resources.GetObject("btnPINUp.Image")));
            this.btnPINUp.Location = new System.Drawing.Point(440, 141);
            this.btnPINUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnPINUp.Name = "btnPINUp";
            this.btnPINUp.Size = new System.Drawing.Size(52, 43);
            this.btnPINUp.TabIndex = 54;
            this.btnPINUp.Text = ">";
            this.btnPINUp.UseVisualStyleBackColor = true;
            this.btnPINUp.Click += new System.EventHandler(this.btnPINUp_Click);
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(278, 4);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(52, 43);
            this.button1.TabIndex = 43;
            this.button1.Text = "<";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnBarcodeDown_Click);
            // 
            // btnIDLenghtUp
            // 
            this.btnIDLenghtUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnIDLenghtUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIDLenghtUp.Image = ((System.Drawing.Image)(resources.GetObject("btnIDLenghtUp.Image")));
            this.btnIDLenghtUp.Location = new System.Drawing.Point(440, 95);
            this.btnIDLenghtUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnIDLenghtUp.Name = "btnIDLenghtUp";
            this.btnIDLenghtUp.Size = new System.Drawing.Size(52, 43);
            this.btnIDLenghtUp.TabIndex = 54;
            this.btnIDLenghtUp.Text = ">";
            this.btnIDLenghtUp.UseVisualStyleBackColor = true;
            this.btnIDLenghtUp.Click += new System.EventHandler(this.btnIDLenghtUp_Click);
            // 
            // btnKeypadDown
            // 
            this.btnKeypadDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnKeypadDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypadDown.Image = ((System.Drawing.Image)(resources.GetObject("btnKeypadDown.Image")));
            this.btnKeypadDown.Location = new System.Drawing.Point(278, -41);
            this.btnKeypadDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnKeypadDown.Name = "btnKeypadDown";
            this.btnKeypadDown.Size = new System.Drawing.Size(52, 43);
            this.btnKeypadDown.TabIndex = 43;
            this.btnKeypadDown.Text = "<";
            this.btnKeypadDown.UseVisualStyleBackColor = true;
            this.btnKeypadDown.Click += new System.EventHandler(this.btnKeypadDown_Click);
            // 
            // btnUnknownIdsUp
            // 
            this.btnUnknownIdsUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUnknownIdsUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUnknownIdsUp.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnknownIdsUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUnknownIdsUp.Image")));
            this.btnUnknownIdsUp.Location = new System.Drawing.Point(440, -87);
            this.btnUnknownIdsUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUnknownIdsUp.Name = "btnUnknownIdsUp";
            this.btnUnknownIdsUp.Size = new System.Drawing.Size(52, 43);
            this.btnUnknownIdsUp.TabIndex = 51;
            this.btnUnknownIdsUp.Text = ">";
            this.btnUnknownIdsUp.UseVisualStyleBackColor = false;
            this.btnUnknownIdsUp.Click += new System.EventHandler(this.btnUnknownIdsUp_Click);
            // 
            // lUnknownIDTitle
            // 
            this.lUnknownIDTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lUnknownIDTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lUnknownIDTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUnknownIDTitle.Location = new System.Drawing.Point(22, -81);
            this.lUnknownIDTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lUnknownIDTitle.Name = "lUnknownIDTitle";
            this.lUnknownIDTitle.Size = new System.Drawing.Size(250, 30);
            this.lUnknownIDTitle.TabIndex = 13;
            this.lUnknownIDTitle.Text = "Allow Unknown IDs";
            this.lUnknownIDTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnIDStartDown
            // 
            this.btnIDStartDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnIDStartDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIDStartDown.Image = ((System.Drawing.Image)(resources.GetObject("btnIDStartDown.Image")));
            this.btnIDStartDown.Location = new System.Drawing.Point(278, 49);
            this.btnIDStartDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnIDStartDown.Name = "btnIDStartDown";
            this.btnIDStartDown.Size = new System.Drawing.Size(52, 43);
            this.btnIDStartDown.TabIndex = 43;
            this.btnIDStartDown.Text = "<";
            this.btnIDStartDown.UseVisualStyleBackColor = true;
            this.btnIDStartDown.Click += new System.EventHandler(this.btnIDStartDown_Click);
            // 
            // btnUnknownIdsDown
            // 
            this.btnUnknownIdsDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUnknownIdsDown.BackColor = System.Drawing.Color.Transparent;
            this.btnUnknownIdsDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnknownIdsDown.Image = ((System.Drawing.Image)(resources.GetObject("btnUnknownIdsDown.Image")));
            this.btnUnknownIdsDown.Location = new System.Drawing.Point(278, -87);
            this.btnUnknownIdsDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnUnknownIdsDown.Name = "btnUnknownIdsDown";
            this.btnUnknownIdsDown.Size = new System.Drawing.Size(52, 43);
            this.btnUnknownIdsDown.TabIndex = 42;
            this.btnUnknownIdsDown.Text = "<";
            this.btnUnknownIdsDown.UseVisualStyleBackColor = false;
            this.btnUnknownIdsDown.Click += new System.EventHandler(this.btnUnknownIdsDown_Click);
            // 
            // btnPINDown
            // 
            this.btnPINDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPINDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPINDown.Image = ((System.Drawing.Image)(resources.GetObject("btnPINDown.Image")));
            this.btnPINDown.Location = new System.Drawing.Point(278, 141);
            this.btnPINDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnPINDown.Name = "btnPINDown";
            this.btnPINDown.Size = new System.Drawing.Size(52, 43);
            this.btnPINDown.TabIndex = 41;
            this.btnPINDown.Text = "<";
            this.btnPINDown.UseVisualStyleBackColor = true;
            this.btnPINDown.Click += new System.EventHandler(this.btnPINDown_Click);
            // 
            // lPIN
            // 
            this.lPIN.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lPIN.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPIN.Location = new System.Drawing.Point(326, 146);
            this.lPIN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lPIN.Name = "lPIN";
            this.lPIN.Size = new System.Drawing.Size(118, 32);
            this.lPIN.TabIndex = 17;
            this.lPIN.Text = "Disabled";
            this.lPIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnIDLengthDown
            // 
            this.btnIDLengthDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnIDLengthDown.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIDLengthDown.Image = ((System.Drawing.Image)(resources.GetObject("btnIDLengthDown.Image")));
            this.btnIDLengthDown.Location = new System.Drawing.Point(278, 95);
            this.btnIDLengthDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnIDLengthDown.Name = "btnIDLengthDown";
            this.btnIDLengthDown.Size = new System.Drawing.Size(52, 43);
            this.btnIDLengthDown.TabIndex = 41;
            this.btnIDLengthDown.Text = "<";
            this.btnIDLengthDown.UseVisualStyleBackColor = true;
            this.btnIDLengthDown.Click += new System.EventHandler(this.btnIDLengthDown_Click);
            // 
            // lBarcode
            // 
            this.lBarcode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lBarcode.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lBarcode.Location = new System.Drawing.Point(326, 9);
            this.lBarcode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lBarcode.Name = "lBarcode";
            this.lBarcode.Size = new System.Drawing.Size(118, 32);
            this.lBarcode.TabIndex = 19;
            this.lBarcode.Text = "Enabled";
            this.lBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lIDLength
            // 
            this.lIDLength.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lIDLength.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIDLength.Location = new System.Drawing.Point(326, 100);
            this.lIDLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lIDLength.Name = "lIDLength";
            this.lIDLength.Size = new System.Drawing.Size(118, 32);
            this.lIDLength.TabIndex = 17;
            this.lIDLength.Text = "8";
            this.lIDLength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lKeypad
            // 
            this.lKeypad.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lKeypad.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lKeypad.Location = new System.Drawing.Point(326, -36);
            this.lKeypad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lKeypad.Name = "lKeypad";
            this.lKeypad.Size = new System.Drawing.Size(118, 32);
            this.lKeypad.TabIndex = 19;
            this.lKeypad.Text = "Enabled";
            this.lKeypad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lPINCheckingTitle
            // 
            this.lPINCheckingTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lPINCheckingTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lPINCheckingTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPINCheckingTitle.Location = new System.Drawing.Point(22, 147);
            this.lPINCheckingTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lPINCheckingTitle.Name = "lPINCheckingTitle";
            this.lPINCheckingTitle.Size = new System.Drawing.Size(250, 30);
            this.lPINCheckingTitle.TabIndex = 14;
            this.lPINCheckingTitle.Text = "PIN Checking";
            this.lPINCheckingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lIDStart
            // 
            this.lIDStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lIDStart.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIDStart.Location = new System.Drawing.Point(326, 54);
            this.lIDStart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lIDStart.Name = "lIDStart";
            this.lIDStart.Size = new System.Drawing.Size(118, 32);
            this.lIDStart.TabIndex = 19;
            this.lIDStart.Text = "1";
            this.lIDStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lIDLengthTitle
            // 
            this.lIDLengthTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lIDLengthTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lIDLengthTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIDLengthTitle.Location = new System.Drawing.Point(22, 101);
            this.lIDLengthTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lIDLengthTitle.Name = "lIDLengthTitle";
            this.lIDLengthTitle.Size = new System.Drawing.Size(250, 30);
            this.lIDLengthTitle.TabIndex = 14;
            this.lIDLengthTitle.Text = "ID Length";
            this.lIDLengthTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lBarcodeTitle
            // 
            this.lBarcodeTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lBarcodeTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lBarcodeTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lBarcodeTitle.Location = new System.Drawing.Point(22, 10);
            this.lBarcodeTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lBarcodeTitle.Name = "lBarcodeTitle";
            this.lBarcodeTitle.Size = new System.Drawing.Size(250, 30);
            this.lBarcodeTitle.TabIndex = 10;
            this.lBarcodeTitle.Text = "Barcode Reader";
            this.lBarcodeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lIDStartTitle
            // 
            this.lIDStartTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lIDStartTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lIDStartTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIDStartTitle.Location = new System.Drawing.Point(22, 55);
            this.lIDStartTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lIDStartTitle.Name = "lIDStartTitle";
            this.lIDStartTitle.Size = new System.Drawing.Size(250, 30);
            this.lIDStartTitle.TabIndex = 16;
            this.lIDStartTitle.Text = "ID Start Position";
            this.lIDStartTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lKeypadTitle
            // 
            this.lKeypadTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lKeypadTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lKeypadTitle.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lKeypadTitle.Location = new System.Drawing.Point(22, -35);
            this.lKeypadTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lKeypadTitle.Name = "lKeypadTitle";
            this.lKeypadTitle.Size = new System.Drawing.Size(250, 30);
            this.lKeypadTitle.TabIndex = 10;
            this.lKeypadTitle.Text = "Keypad";
            this.lKeypadTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lUnknownIds
            // 
            this.lUnknownIds.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lUnknownIds.BackColor = System.Drawing.Color.Transparent;
            this.lUnknownIds.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUnknownIds.Location = new System.Drawing.Point(326, -82);
            this.lUnknownIds.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lUnknownIds.Name = "lUnknownIds";
            this.lUnknownIds.Size = new System.Drawing.Size(118, 32);
            this.lUnknownIds.TabIndex = 20;
            this.lUnknownIds.Text = "Enabled";
            this.lUnknownIds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlScanImage
            // 
            this.pnlScanImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlScanImage.BackColor = System.Drawing.Color.Lavender;
            this.pnlScanImage.Controls.Add(this.lScanPromptTitle1);
            this.pnlScanImage.Controls.Add(this.lScanPromptTitle2);
            this.pnlScanImage.Controls.Add(this.pImageScan);
            this.pnlScanImage.Controls.Add(this.lScanPromptType);
            this.pnlScanImage.Location = new System.Drawing.Point(523, -87);
            this.pnlScanImage.Name = "pnlScanImage";
            this.pnlScanImage.Size = new System.Drawing.Size(227, 196);
            this.pnlScanImage.TabIndex = 61;
            // 
            // lScanPromptTitle1
            // 
            this.lScanPromptTitle1.BackColor = System.Drawing.Color.Lavender;
            this.lScanPromptTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lScanPromptTitle1.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lScanPromptTitle1.Location = new System.Drawing.Point(0, 0);
            this.lScanPromptTitle1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lScanPromptTitle1.Name = "lScanPromptTitle1";
            this.lScanPromptTitle1.Size = new System.Drawing.Size(227, 30);
            this.lScanPromptTitle1.TabIndex = 13;
            this.lScanPromptTitle1.Text = "Scan Prompt";
            this.lScanPromptTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lScanPromptTitle2
            // 
            this.lScanPromptTitle2.BackColor = System.Drawing.Color.Lavender;
            this.lScanPromptTitle2.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lScanPromptTitle2.Location = new System.Drawing.Point(0, 21);
            this.lScanPromptTitle2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lScanPromptTitle2.Name = "lScanPromptTitle2";
            this.lScanPromptTitle2.Size = new System.Drawing.Size(227, 30);
            this.lScanPromptTitle2.TabIndex = 13;
            this.lScanPromptTitle2.Text = "Badge Image";
            this.lScanPromptTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pImageScan
            // 
            this.pImageScan.Image = global::PRIVALIO.Properties.Resources.IScan_Custom;
            this.pImageScan.Location = new System.Drawing.Point(1, 52);
            this.pImageScan.Name = "pImageScan";
            this.pImageScan.Size = new System.Drawing.Size(226, 113);
            this.pImageScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pImageScan.TabIndex = 60;
            this.pImageScan.TabStop = false;
            // 
            // lScanPromptType
            // 
            this.lScanPromptType.BackColor = System.Drawing.Color.Lavender;
            this.lScanPromptType.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lScanPromptType.Location = new System.Drawing.Point(0, 163);
            this.lScanPromptType.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lScanPromptType.Name = "lScanPromptType";
            this.lScanPromptType.Size = new System.Drawing.Size(227, 30);
            this.lScanPromptType.TabIndex = 13;
            this.lScanPromptType.Text = "Custom";
            this.lScanPromptType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMenu.Controls.Add(this.btnTimeClock);
            this.pnlMenu.Controls.Add(this.btnOpMode);
            this.pnlMenu.Controls.Add(this.btnID);
            this.pnlMenu.Controls.Add(this.btnAC);
            this.pnlMenu.Controls.Add(this.btnImages);
            this.pnlMenu.Controls.Add(this.btnTempRH);
            this.pnlMenu.Controls.Add(this.btnESD);
            this.pnlMenu.Controls.Add(this.btnFactory);
            this.pnlMenu.Controls.Add(this.btnSave);
            this.pnlMenu.Controls.Add(this.btnTimers);
            this.pnlMenu.Controls.Add(this.btnCancel);
            this.pnlMenu.Controls.Add(this.btnVersions);
            this.pnlMenu.Location = new System.Drawing.Point(-2, 4);
            this.pnlMenu.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(800, 141);
            this.pnlMenu.TabIndex = 80;
            // 
            // btnTimeClock
            // 
            this.btnTimeClock.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimeClock.Image = ((System.Drawing.Image)(resources.GetObject("btnTimeClock.Image")));
            this.btnTimeClock.Location = new System.Drawing.Point(378, 2);
            this.btnTimeClock.Margin = new System.Windows.Forms.Padding(0);
            this.btnTimeClock.Name = "btnTimeClock";
            this.btnTimeClock.Size = new System.Drawing.Size(176, 48);
            this.btnTimeClock.TabIndex = 1;
            this.btnTimeClock.Text = "Time Clock";
            this.btnTimeClock.UseVisualStyleBackColor = true;
            this.btnTimeClock.Click += new System.EventHandler(this.btnTimeClock_Click);
            // 
            // btnOpMode
            // 
            this.btnOpMode.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpMode.Image = ((System.Drawing.Image)(resources.GetObject("btnOpMode.Image")));
            this.btnOpMode.Location = new System.Drawing.Point(197, 48);
            this.btnOpMode.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpMode.Name = "btnOpMode";
            this.btnOpMode.Size = new System.Drawing.Size(176, 48);
            this.btnOpMode.TabIndex = 1;
            this.btnOpMode.Text = "Operation Mode";
            this.btnOpMode.UseVisualStyleBackColor = true;
            this.btnOpMode.Click += new System.EventHandler(this.btnOpMode_Click);
            // 
            // btnID
            // 
            this.btnID.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnID.Image = ((System.Drawing.Image)(resources.GetObject("btnID.Image")));
            this.btnID.Location = new System.Drawing.Point(16, 93);
            this.btnID.Margin = new System.Windows.Forms.Padding(0);
            this.btnID.Name = "btnID";
            this.btnID.Size = new System.Drawing.Size(176, 48);
            this.btnID.TabIndex = 1;
            this.btnID.Text = "ID / Badge";
            this.btnID.UseVisualStyleBackColor = true;
            this.btnID.Click += new System.EventHandler(this.btnID_Click);
            // 
            // btnAC
            // 
            this.btnAC.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAC.Image = ((System.Drawing.Image)(resources.GetObject("btnAC.Image")));
            this.btnAC.Location = new System.Drawing.Point(16, 2);
            this.btnAC.Margin = new System.Windows.Forms.Padding(0);
            this.btnAC.Name = "btnAC";
            this.btnAC.Size = new System.Drawing.Size(176, 48);
            this.btnAC.TabIndex = 1;
            this.btnAC.Text = "Access Control";
            this.btnAC.UseVisualStyleBackColor = true;
            this.btnAC.Click += new System.EventHandler(this.btnAC_Click);
            // 
            // btnImages
            // 
            this.btnImages.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImages.Image = ((System.Drawing.Image)(resources.GetObject("btnImages.Image")));
            this.btnImages.Location = new System.Drawing.Point(197, 2);
            this.btnImages.Margin = new System.Windows.Forms.Padding(0);
            this.btnImages.Name = "btnImages";
            this.btnImages.Size = new System.Drawing.Size(176, 48);
            this.btnImages.TabIndex = 1;
            this.btnImages.Text = "Images";
            this.btnImages.UseVisualStyleBackColor = true;
            this.btnImages.Click += new System.EventHandler(this.btnImages_Click);
            // 
            // btnTempRH
            // 
            this.btnTempRH.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTempRH.Image = global::PRIVALIO.Properties.Resources.btnPrefMenu;
            this.btnTempRH.Location = new System.Drawing.Point(197, 93);
            this.btnTempRH.Margin = new System.Windows.Forms.Padding(0);
            this.btnTempRH.Name = "btnTempRH";
            this.btnTempRH.Size = new System.Drawing.Size(176, 48);
            this.btnTempRH.TabIndex = 1;
            this.btnTempRH.Text = "Temp / Humidity";
            this.btnTempRH.UseVisualStyleBackColor = true;
            this.btnTempRH.Click += new System.EventHandler(this.btnTempRH_Click);
            // 
            // btnESD
            // 
            this.btnESD.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnESD.Image = ((System.Drawing.Image)(resources.GetObject("btnESD.Image")));
            this.btnESD.Location = new System.Drawing.Point(16, 48);
            this.btnESD.Margin = new System.Windows.Forms.Padding(0);
            this.btnESD.Name = "btnESD";
            this.btnESD.Size = new System.Drawing.Size(176, 48);
            this.btnESD.TabIndex = 1;
            this.btnESD.Text = "ESD Test";
            this.btnESD.UseVisualStyleBackColor = true;
            this.btnESD.Click += new System.EventHandler(this.btnESD_Click);
            // 
            // btnFactory
            // 
            this.btnFactory.Font = new System.Drawing.Font("Ubuntu Mono", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFactory.Image = ((System.Drawing.Image)(resources.GetObject("btnFactory.Image")));
            this.btnFactory.Location = new System.Drawing.Point(605, 2);
            this.btnFactory.Margin = new System.Windows.Forms.Padding(0);
            this.btnFactory.Name = "btnFactory";
            this.btnFactory.Size = new System.Drawing.Size(176, 48);
            this.btnFactory.TabIndex = 1;
            this.btnFactory.Text = "Factory Defaults";
            this.btnFactory.UseVisualStyleBackColor = true;
            this.btnFactory.Click += new System.EventHandler(this.btnFactory_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(605, 48);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(176, 48);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnTimers
            // 
            this.btnTimers.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimers.Image = ((System.Drawing.Image)(resources.GetObject("btnTimers.Image")));
            this.btnTimers.Location = new System.Drawing.Point(378, 48);
            this.btnTimers.Margin = new System.Windows.Forms.Padding(0);
            this.btnTimers.Name = "btnTimers";
            this.btnTimers.Size = new System.Drawing.Size(176, 48);
            this.btnTimers.TabIndex = 1;
            this.btnTimers.Text = "Timers / Volume";
            this.btnTimers.UseVisualStyleBackColor = true;
            this.btnTimers.Click += new System.EventHandler(this.btnTimersVolume_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(605, 93);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(176, 48);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnVersions
            // 
            this.btnVersions.Font = new System.Drawing.Font("Ubuntu Mono", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVersions.Image = ((System.Drawing.Image)(resources.GetObject("btnVersions.Image")));
            this.btnVersions.Location = new System.Drawing.Point(378, 93);
            this.btnVersions.Margin = new System.Windows.Forms.Padding(0);
            this.btnVersions.Name = "btnVersions";
            this.btnVersions.Size = new System.Drawing.Size(176, 48);
            this.btnVersions.TabIndex = 1;
            this.btnVersions.Text = "Versions";
            this.btnVersions.UseVisualStyleBackColor = true;
            this.btnVersions.Click += new System.EventHandler(this.btnVer_Click);
            // 
            // tmrShow
            // 
            this.tmrShow.Interval = 1000;
            this.tmrShow.Tick += new System.EventHandler(this.tmrShow_Tick);
            // 
            // ucAdminPref
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.Controls.Add(this.pnlESD);
            this.Controls.Add(this.pnlAC);
            this.Controls.Add(this.pnlTimersVolume);
            this.Controls.Add(this.pnlVer);
            this.Controls.Add(this.pnlOpMode);
            this.Controls.Add(this.pnlImages);
            this.Controls.Add(this.pnlTC);
            this.Controls.Add(this.pnlTempRH);
            this.Controls.Add(this.pnlID);
            this.Controls.Add(this.pnlMenu);
            this.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucAdminPref";
            this.Size = new System.Drawing.Size(800, 1772);
            this.pnlESD.ResumeLayout(false);
            this.pnlESD.PerformLayout();
            this.pnlAC.ResumeLayout(false);
            this.pnlAC.PerformLayout();
            this.pnlTimersVolume.ResumeLayout(false);
            this.pnlVer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgVersions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetupInfo)).EndInit();
            this.pnlOpMode.ResumeLayout(false);
            this.pnlOpMode.PerformLayout();
            this.pnlImages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pFPrompt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pWN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pWF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pWP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pWPrompt)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTC.ResumeLayout(false);
            this.pnlTC.PerformLayout();
            this.pnlTempRH.ResumeLayout(false);
            this.pnlTempRH.PerformLayout();
            this.pnlID.ResumeLayout(false);
            this.pnlScanImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pImageScan)).EndInit();
            this.pnlMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
