namespace FENROVO
{
    partial class ucSystemMonitor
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

        private void InitializeComponent()
        {
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabAlertLog = new System.Windows.Forms.TabPage();
            this.ucAlertLog = new ucAlert_Log();
            this.tabEILog = new System.Windows.Forms.TabPage();
            this.tabSmartLog = new System.Windows.Forms.TabPage();
            this.pnlSL = new System.Windows.Forms.Panel();
            this.ucSL = new ucSustemMonitorSmartLogs();
            this.tabSystemLog = new System.Windows.Forms.TabPage();
            this.pnlSysLog = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lSatusPollTitle = new System.Windows.Forms.Label();
            this.lStatusPollTXTitle = new System.Windows.Forms.Label();
            this.lTitleEIA = new System.Windows.Forms.Label();
            this.lStatusOp = new System.Windows.Forms.Label();
            this.lStatusEI = new System.Windows.Forms.Label();
            this.lStatusTX = new System.Windows.Forms.Label();
            this.lLogs = new System.Windows.Forms.Label();
            this.tsTop = new System.Windows.Forms.MenuStrip();
            this.btnPollPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPreventIDUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPollOfflineWait = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPollFrequency = new System.Windows.Forms.ToolStripMenuItem();
            this.cbTimeout = new System.Windows.Forms.ToolStripMenuItem();
            this.threadMonitorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.tabMain.SuspendLayout();
            this.tabAlertLog.SuspendLayout();
            this.tabSmartLog.SuspendLayout();
            this.pnlSL.SuspendLayout();
            this.tabSystemLog.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tsTop.SuspendLayout();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabAlertLog);
            this.tabMain.Controls.Add(this.tabEILog);
            this.tabMain.Controls.Add(this.tabSmartLog);
            this.tabMain.Controls.Add(this.tabSystemLog);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ItemSize = new System.Drawing.Size(100, 40);
            this.tabMain.Location = new System.Drawing.Point(0, 121);
            this.tabMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(699, 360);
            this.tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMain.TabIndex = 9;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabAlertLog
            // 
            this.tabAlertLog.Controls.Add(this.ucAlertLog);
            this.tabAlertLog.Location = new System.Drawing.Point(4, 44);
            this.tabAlertLog.Margin = new System.Windows.Forms.Padding(0);
            this.tabAlertLog.Name = "tabAlertLog";
            this.tabAlertLog.Size = new System.Drawing.Size(691, 312);
            this.tabAlertLog.TabIndex = 2;
            this.tabAlertLog.Text = "Alert Log";
            this.tabAlertLog.UseVisualStyleBackColor = true;
            // 
            // ucAlertLog
            // 
            this.ucAlertLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAlertLog.Location = new System.Drawing.Point(0, 0);
            this.ucAlertLog.Margin = new System.Windows.Forms.Padding(0);
            this.ucAlertLog.Name = "ucAlertLog";
            this.ucAlertLog.Size = new System.Drawing.Size(691, 312);
            this.ucAlertLog.TabIndex = 0;
            // 
            // tabEILog
            // 
            this.tabEILog.Location = new System.Drawing.Point(4, 44);
            this.tabEILog.Margin = new System.Windows.Forms.Padding(2);
            this.tabEILog.Name = "tabEILog";
            this.tabEILog.Padding = new System.Windows.Forms.Padding(2);
            this.tabEILog.Size = new System.Drawing.Size(691, 312);
            this.tabEILog.TabIndex = 4;
            this.tabEILog.Text = "Export / Import";
            this.tabEILog.UseVisualStyleBackColor = true;
            // 
            // tabSmartLog
            // 
            this.tabSmartLog.Controls.Add(this.pnlSL);
            this.tabSmartLog.Location = new System.Drawing.Point(4, 44);
            this.tabSmartLog.Margin = new System.Windows.Forms.Padding(0);
            this.tabSmartLog.Name = "tabSmartLog";
            this.tabSmartLog.Size = new System.Drawing.Size(691, 312);
            this.tabSmartLog.TabIndex = 0;
            this.tabSmartLog.Text = "SmartLogs";
            this.tabSmartLog.UseVisualStyleBackColor = true;
            // 
            // pnlSL
            // 
            this.pnlSL.Controls.Add(this.ucSL);
            this.pnlSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSL.Location = new System.Drawing.Point(0, 0);
            this.pnlSL.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSL.Name = "pnlSL";
            this.pnlSL.Size = new System.Drawing.Size(691, 312);
            this.pnlSL.TabIndex = 1;
            // 
            // ucSL
            // 
            this.ucSL.BackColor = System.Drawing.Color.White;
            this.ucSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSL.Location = new System.Drawing.Point(0, 0);
            this.ucSL.Margin = new System.Windows.Forms.Padding(0);
            this.ucSL.Name = "ucSL";
            this.ucSL.Size = new System.Drawing.Size(691, 312);
            this.ucSL.TabIndex = 0;
            // 
            // tabSystemLog
            // 
            this.tabSystemLog.Controls.Add(this.pnlSysLog);
            this.tabSystemLog.Location = new System.Drawing.Point(4, 44);
            this.tabSystemLog.Margin = new System.Windows.Forms.Padding(0);
            this.tabSystemLog.Name = "tabSystemLog";
            this.tabSystemLog.Size = new System.Drawing.Size(691, 312);
            this.tabSystemLog.TabIndex = 3;
            this.tabSystemLog.Text = "System Log";
            this.tabSystemLog.UseVisualStyleBackColor = true;
            // 
            // pnlSysLog
            // 
            this.pnlSysLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSysLog.Location = new System.Drawing.Point(0, 0);
            this.pnlSysLog.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSysLog.Name = "pnlSysLog";
            this.pnlSysLog.Size = new System.Drawing.Size(691, 312);
            this.pnlSysLog.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lStatusOp);
            this.panel1.Controls.Add(this.lStatusEI);
            this.panel1.Controls.Add(this.lStatusTX);
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(699, 61);
            this.panel1.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lSatusPollTitle);
            this.panel2.Controls.Add(this.lStatusPollTXTitle);
            this.panel2.Controls.Add(this.lTitleEIA);
            this.panel2.Location = new System.Drawing.Point(0, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(163, 67);
            this.panel2.TabIndex = 10;
            // 
            // lSatusPollTitle
            // 
            this.lSatusPollTitle.BackColor = System.Drawing.Color.Transparent;
            this.lSatusPollTitle.Location = new System.Drawing.Point(2, 44);
            this.lSatusPollTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lSatusPollTitle.Name = "lSatusPollTitle";
            this.lSatusPollTitle.Size = new System.Drawing.Size(157, 13);
            this.lSatusPollTitle.TabIndex = 8;
            this.lSatusPollTitle.Text = "Operator / SmartLog Sync";
            this.lSatusPollTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lStatusPollTXTitle
            // 
            this.lStatusPollTXTitle.BackColor = System.Drawing.Color.Transparent;
            this.lStatusPollTXTitle.Location = new System.Drawing.Point(2, 23);
            this.lStatusPollTXTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lStatusPollTXTitle.Name = "lStatusPollTXTitle";
            this.lStatusPollTXTitle.Size = new System.Drawing.Size(157, 15);
            this.lStatusPollTXTitle.TabIndex = 8;
            this.lStatusPollTXTitle.Text = "Transaction Upload";
            this.lStatusPollTXTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTitleEIA
            // 
            this.lTitleEIA.BackColor = System.Drawing.Color.Transparent;
            this.lTitleEIA.Location = new System.Drawing.Point(2, 3);
            this.lTitleEIA.Margin = new System.Windows.Forms.Padding(0);
            this.lTitleEIA.Name = "lTitleEIA";
            this.lTitleEIA.Size = new System.Drawing.Size(157, 15);
            this.lTitleEIA.TabIndex = 8;
            this.lTitleEIA.Text = "Export / Import";
            this.lTitleEIA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lStatusOp
            // 
            this.lStatusOp.AutoSize = true;
            this.lStatusOp.Location = new System.Drawing.Point(163, 47);
            this.lStatusOp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lStatusOp.Name = "lStatusOp";
            this.lStatusOp.Size = new System.Drawing.Size(21, 13);
            this.lStatusOp.TabIndex = 8;
            this.lStatusOp.Text = "Off";
            // 
            // lStatusEI
            // 
            this.lStatusEI.AutoSize = true;
            this.lStatusEI.Location = new System.Drawing.Point(163, 7);
            this.lStatusEI.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lStatusEI.Name = "lStatusEI";
            this.lStatusEI.Size = new System.Drawing.Size(21, 13);
            this.lStatusEI.TabIndex = 8;
            this.lStatusEI.Text = "Off";
            // 
            // lStatusTX
            // 
            this.lStatusTX.AutoSize = true;
            this.lStatusTX.Location = new System.Drawing.Point(163, 27);
            this.lStatusTX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lStatusTX.Name = "lStatusTX";
            this.lStatusTX.Size = new System.Drawing.Size(21, 13);
            this.lStatusTX.TabIndex = 8;
            this.lStatusTX.Text = "Off";
            // 
            // lLogs
            // 
            this.lLogs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lLogs.Location = new System.Drawing.Point(0, 94);
            this.lLogs.Margin = new System.Windows.Forms.Padding(0);
            this.lLogs.Name = "lLogs";
            this.lLogs.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lLogs.Size = new System.Drawing.Size(699, 27);
            this.lLogs.TabIndex = 9;
            this.lLogs.Text = "Logs";
            this.lLogs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsTop
            // 
            this.tsTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tsTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPollPreferences,
            this.threadMonitorsToolStripMenuItem});
            this.tsTop.Location = new System.Drawing.Point(0, 0);
            this.tsTop.Name = "tsTop";
            this.tsTop.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.tsTop.Size = new System.Drawing.Size(699, 27);
            this.tsTop.TabIndex = 11;
            // 
            // btnPollPreferences
            // 
            this.btnPollPreferences.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPollPreferences.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPreventIDUpload,
            this.btnReload,
            this.toolStripSeparator1,
            this.btnPollOfflineWait,
            this.btnPollFrequency,
            this.cbTimeout});
            this.btnPollPreferences.Name = "btnPollPreferences";
            this.btnPollPreferences.Padding = new System.Windows.Forms.Padding(15, 0, 4, 0);
            this.btnPollPreferences.Size = new System.Drawing.Size(114, 25);
            this.btnPollPreferences.Text = "Poll Preferences";
            // 
            // btnPreventIDUpload
            // 
            this.btnPreventIDUpload.CheckOnClick = true;
            this.btnPreventIDUpload.Name = "btnPreventIDUpload";
            this.btnPreventIDUpload.Size = new System.Drawing.Size(217, 22);
            this.btnPreventIDUpload.Text = "Prevent ID Upload";
            this.btnPreventIDUpload.Click += new System.EventHandler(this.btnPreventIDUpload_Click);
            // 
            // btnReload
            // 
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(217, 22);
            this.btnReload.Text = "Reload All IDs";
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(214, 6);
            // 
            // btnPollOfflineWait
            // 
            this.btnPollOfflineWait.Name = "btnPollOfflineWait";
            this.btnPollOfflineWait.Size = new System.Drawing.Size(217, 22);
            this.btnPollOfflineWait.Text = "OffLine Retry Wait Seconds";
            this.btnPollOfflineWait.Click += new System.EventHandler(this.btnPollOfflineWait_Click);
            // 
            // btnPollFrequency
            // 
            this.btnPollFrequency.Name = "btnPollFrequency";
            this.btnPollFrequency.Size = new System.Drawing.Size(217, 22);
            this.btnPollFrequency.Text = "Poll Frequency";
            this.btnPollFrequency.Click += new System.EventHandler(this.btnPollFrequency_Click);
            // 
            // cbTimeout
            // 
            this.cbTimeout.Name = "cbTimeout";
            this.cbTimeout.Size = new System.Drawing.Size(217, 22);
            this.cbTimeout.Text = "Network Timeout";
            this.cbTimeout.Click += new System.EventHandler(this.cbTimeout_Click);
            // 
            // threadMonitorsToolStripMenuItem
            // 
            this.threadMonitorsToolStripMenuItem.Name = "threadMonitorsToolStripMenuItem";
            this.threadMonitorsToolStripMenuItem.Size = new System.Drawing.Size(106, 25);
            this.threadMonitorsToolStripMenuItem.Text = "Thread Monitors";
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.tsTop, 0, 0);
            this.tlp.Controls.Add(this.panel1, 0, 1);
            this.tlp.Controls.Add(this.lLogs, 0, 2);
            this.tlp.Controls.Add(this.tabMain, 0, 3);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(699, 481);
            this.tlp.TabIndex = 11;
            // 
            // ucSystemMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucSystemMonitor";
            this.Size = new System.Drawing.Size(699, 481);
            this.Resize += new System.EventHandler(this.ucSystemMonitor_Resize);
            this.tabMain.ResumeLayout(false);
            this.tabAlertLog.ResumeLayout(false);
            this.tabSmartLog.ResumeLayout(false);
            this.pnlSL.ResumeLayout(false);
            this.tabSystemLog.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabSmartLog;
        private ucSustemMonitorSmartLogs ucSL;
        private System.Windows.Forms.TabPage tabAlertLog;
        private ucAlert_Log ucAlertLog;
        private System.Windows.Forms.TabPage tabSystemLog;
        private System.Windows.Forms.TabPage tabEILog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lStatusOp;
        private System.Windows.Forms.Label lStatusEI;
        private System.Windows.Forms.Label lStatusTX;
        private System.Windows.Forms.Label lSatusPollTitle;
        private System.Windows.Forms.Label lTitleEIA;
        private System.Windows.Forms.Label lStatusPollTXTitle;
        private System.Windows.Forms.Label lLogs;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MenuStrip tsTop;
        private System.Windows.Forms.ToolStripMenuItem btnPollPreferences;
        private System.Windows.Forms.ToolStripMenuItem btnReload;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnPollOfflineWait;
        private System.Windows.Forms.ToolStripMenuItem btnPollFrequency;
        private System.Windows.Forms.ToolStripMenuItem cbTimeout;
        private System.Windows.Forms.ToolStripMenuItem threadMonitorsToolStripMenuItem;
        private System.Windows.Forms.Panel pnlSL;
        private System.Windows.Forms.Panel pnlSysLog;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.ToolStripMenuItem btnPreventIDUpload;
    }
}
