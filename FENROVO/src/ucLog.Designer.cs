namespace FENROVO {
    partial class ucLog {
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
            this.lHistory = new System.Windows.Forms.Label();
            this.btnLogAttendance = new System.Windows.Forms.Label();
            this.btnLogAC = new System.Windows.Forms.Label();
            this.btnLogESD = new System.Windows.Forms.Label();
            this.btnLogLeave = new System.Windows.Forms.Label();
            this.btnLogTC = new System.Windows.Forms.Label();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.lLogs = new System.Windows.Forms.Label();
            this.lStatistics = new System.Windows.Forms.Label();
            this.btnHistOpChange = new System.Windows.Forms.Label();
            this.btnHistSystemLogs = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lFontBold = new System.Windows.Forms.Label();
            this.lFontReg = new System.Windows.Forms.Label();
            this.btnStatCompliance = new System.Windows.Forms.Label();
            this.btnStatOpPassFailPct = new System.Windows.Forms.Label();
            this.btnStatMacPassFailPct = new System.Windows.Forms.Label();
            this.btnLogCert = new System.Windows.Forms.Label();
            this.btnLogCal = new System.Windows.Forms.Label();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pnlUCs = new System.Windows.Forms.Panel();
            this.btnPoll = new System.Windows.Forms.Label();
            this.tlpMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHistory
            // 
            this.lHistory.AutoSize = true;
            this.lHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHistory.Location = new System.Drawing.Point(5, 337);
            this.lHistory.Name = "lHistory";
            this.lHistory.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.lHistory.Size = new System.Drawing.Size(51, 18);
            this.lHistory.TabIndex = 0;
            this.lHistory.Text = "History";
            this.lHistory.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnLogAttendance
            // 
            this.btnLogAttendance.AutoSize = true;
            this.btnLogAttendance.Location = new System.Drawing.Point(5, 56);
            this.btnLogAttendance.Name = "btnLogAttendance";
            this.btnLogAttendance.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnLogAttendance.Size = new System.Drawing.Size(72, 13);
            this.btnLogAttendance.TabIndex = 0;
            this.btnLogAttendance.Text = "Attendance";
            this.btnLogAttendance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogAttendance.Click += new System.EventHandler(this.btnLogAttendance_Click);
            // 
            // btnLogAC
            // 
            this.btnLogAC.AutoSize = true;
            this.btnLogAC.Location = new System.Drawing.Point(5, 29);
            this.btnLogAC.Name = "btnLogAC";
            this.btnLogAC.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnLogAC.Size = new System.Drawing.Size(88, 13);
            this.btnLogAC.TabIndex = 0;
            this.btnLogAC.Text = "Access Control";
            this.btnLogAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogAC.Click += new System.EventHandler(this.btnLogAC_Click);
            // 
            // btnLogESD
            // 
            this.btnLogESD.AutoSize = true;
            this.btnLogESD.Location = new System.Drawing.Point(5, 137);
            this.btnLogESD.Name = "btnLogESD";
            this.btnLogESD.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnLogESD.Size = new System.Drawing.Size(63, 13);
            this.btnLogESD.TabIndex = 0;
            this.btnLogESD.Text = "ESD Test";
            this.btnLogESD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogESD.Click += new System.EventHandler(this.btnLogESD_Click);
            // 
            // btnLogLeave
            // 
            this.btnLogLeave.AutoSize = true;
            this.btnLogLeave.Location = new System.Drawing.Point(5, 164);
            this.btnLogLeave.Name = "btnLogLeave";
            this.btnLogLeave.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnLogLeave.Size = new System.Drawing.Size(73, 13);
            this.btnLogLeave.TabIndex = 0;
            this.btnLogLeave.Text = "Leave Time";
            this.btnLogLeave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogLeave.Click += new System.EventHandler(this.btnLogLeave_Click);
            // 
            // btnLogTC
            // 
            this.btnLogTC.AutoSize = true;
            this.btnLogTC.Location = new System.Drawing.Point(5, 191);
            this.btnLogTC.Name = "btnLogTC";
            this.btnLogTC.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnLogTC.Size = new System.Drawing.Size(70, 13);
            this.btnLogTC.TabIndex = 0;
            this.btnLogTC.Text = "Time Clock";
            this.btnLogTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogTC.Click += new System.EventHandler(this.btnLogTC_Click);
            // 
            // tlpMenu
            // 
            this.tlpMenu.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tlpMenu.ColumnCount = 1;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Controls.Add(this.btnLogLeave, 0, 6);
            this.tlpMenu.Controls.Add(this.btnLogTC, 0, 7);
            this.tlpMenu.Controls.Add(this.lLogs, 0, 0);
            this.tlpMenu.Controls.Add(this.lStatistics, 0, 8);
            this.tlpMenu.Controls.Add(this.lHistory, 0, 12);
            this.tlpMenu.Controls.Add(this.btnHistOpChange, 0, 13);
            this.tlpMenu.Controls.Add(this.btnHistSystemLogs, 0, 14);
            this.tlpMenu.Controls.Add(this.btnLogAttendance, 0, 2);
            this.tlpMenu.Controls.Add(this.btnLogAC, 0, 1);
            this.tlpMenu.Controls.Add(this.panel1, 0, 16);
            this.tlpMenu.Controls.Add(this.btnStatCompliance, 0, 9);
            this.tlpMenu.Controls.Add(this.btnStatOpPassFailPct, 0, 10);
            this.tlpMenu.Controls.Add(this.btnStatMacPassFailPct, 0, 11);
            this.tlpMenu.Controls.Add(this.btnLogCert, 0, 4);
            this.tlpMenu.Controls.Add(this.btnLogESD, 0, 5);
            this.tlpMenu.Controls.Add(this.btnLogCal, 0, 3);
            this.tlpMenu.Controls.Add(this.btnPoll, 0, 15);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 17;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMenu.Size = new System.Drawing.Size(180, 599);
            this.tlpMenu.TabIndex = 1;
            // 
            // lLogs
            // 
            this.lLogs.AutoSize = true;
            this.lLogs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLogs.Location = new System.Drawing.Point(5, 2);
            this.lLogs.Name = "lLogs";
            this.lLogs.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.lLogs.Size = new System.Drawing.Size(97, 18);
            this.lLogs.TabIndex = 0;
            this.lLogs.Text = "Logs / Reports";
            this.lLogs.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lStatistics
            // 
            this.lStatistics.AutoSize = true;
            this.lStatistics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lStatistics.Location = new System.Drawing.Point(5, 218);
            this.lStatistics.Name = "lStatistics";
            this.lStatistics.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.lStatistics.Size = new System.Drawing.Size(64, 18);
            this.lStatistics.TabIndex = 0;
            this.lStatistics.Text = "Statistics";
            this.lStatistics.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnHistOpChange
            // 
            this.btnHistOpChange.AutoSize = true;
            this.btnHistOpChange.Location = new System.Drawing.Point(5, 375);
            this.btnHistOpChange.Name = "btnHistOpChange";
            this.btnHistOpChange.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnHistOpChange.Size = new System.Drawing.Size(133, 13);
            this.btnHistOpChange.TabIndex = 0;
            this.btnHistOpChange.Text = "Operator Change History";
            this.btnHistOpChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHistOpChange.Click += new System.EventHandler(this.btnHistOpChange_Click);
            // 
            // btnHistSystemLogs
            // 
            this.btnHistSystemLogs.AutoSize = true;
            this.btnHistSystemLogs.Location = new System.Drawing.Point(5, 402);
            this.btnHistSystemLogs.Name = "btnHistSystemLogs";
            this.btnHistSystemLogs.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnHistSystemLogs.Size = new System.Drawing.Size(77, 13);
            this.btnHistSystemLogs.TabIndex = 0;
            this.btnHistSystemLogs.Text = "System Logs";
            this.btnHistSystemLogs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHistSystemLogs.Click += new System.EventHandler(this.btnHistSystemLogs_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lFontBold);
            this.panel1.Controls.Add(this.lFontReg);
            this.panel1.Location = new System.Drawing.Point(5, 459);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 72);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // lFontBold
            // 
            this.lFontBold.AutoSize = true;
            this.lFontBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFontBold.Location = new System.Drawing.Point(11, 44);
            this.lFontBold.Name = "lFontBold";
            this.lFontBold.Size = new System.Drawing.Size(61, 13);
            this.lFontBold.TabIndex = 0;
            this.lFontBold.Text = "Font Bold";
            // 
            // lFontReg
            // 
            this.lFontReg.AutoSize = true;
            this.lFontReg.Location = new System.Drawing.Point(11, 15);
            this.lFontReg.Name = "lFontReg";
            this.lFontReg.Size = new System.Drawing.Size(51, 13);
            this.lFontReg.TabIndex = 0;
            this.lFontReg.Text = "Font Reg";
            // 
            // btnStatCompliance
            // 
            this.btnStatCompliance.AutoSize = true;
            this.btnStatCompliance.Location = new System.Drawing.Point(5, 256);
            this.btnStatCompliance.Name = "btnStatCompliance";
            this.btnStatCompliance.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnStatCompliance.Size = new System.Drawing.Size(116, 13);
            this.btnStatCompliance.TabIndex = 0;
            this.btnStatCompliance.Text = "Operator Compliance";
            this.btnStatCompliance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStatCompliance.Click += new System.EventHandler(this.btnStatCompliance_Click);
            // 
            // btnStatOpPassFailPct
            // 
            this.btnStatOpPassFailPct.AutoSize = true;
            this.btnStatOpPassFailPct.Location = new System.Drawing.Point(5, 283);
            this.btnStatOpPassFailPct.Name = "btnStatOpPassFailPct";
            this.btnStatOpPassFailPct.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnStatOpPassFailPct.Size = new System.Drawing.Size(116, 13);
            this.btnStatOpPassFailPct.TabIndex = 0;
            this.btnStatOpPassFailPct.Text = "Operator Pass/Fail %";
            this.btnStatOpPassFailPct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStatOpPassFailPct.Click += new System.EventHandler(this.btnStatOpPassFailPct_Click);
            // 
            // btnStatMacPassFailPct
            // 
            this.btnStatMacPassFailPct.AutoSize = true;
            this.btnStatMacPassFailPct.Location = new System.Drawing.Point(5, 310);
            this.btnStatMacPassFailPct.Name = "btnStatMacPassFailPct";
            this.btnStatMacPassFailPct.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnStatMacPassFailPct.Size = new System.Drawing.Size(120, 13);
            this.btnStatMacPassFailPct.TabIndex = 0;
            this.btnStatMacPassFailPct.Text = "SmartLog Pass/Fail %";
            this.btnStatMacPassFailPct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStatMacPassFailPct.Click += new System.EventHandler(this.btnStatMacPassFailPct_Click);
            // 
            // btnLogCert
            // 
            this.btnLogCert.AutoSize = true;
            this.btnLogCert.Location = new System.Drawing.Point(5, 110);
            this.btnLogCert.Name = "btnLogCert";
            this.btnLogCert.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnLogCert.Size = new System.Drawing.Size(72, 13);
            this.btnLogCert.TabIndex = 0;
            this.btnLogCert.Text = "Certification";
            this.btnLogCert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogCert.Click += new System.EventHandler(this.btnLogCert_Click);
            // 
            // btnLogCal
            // 
            this.btnLogCal.AutoSize = true;
            this.btnLogCal.Location = new System.Drawing.Point(5, 83);
            this.btnLogCal.Name = "btnLogCal";
            this.btnLogCal.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnLogCal.Size = new System.Drawing.Size(66, 13);
            this.btnLogCal.TabIndex = 0;
            this.btnLogCal.Text = "Calibration";
            this.btnLogCal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogCal.Click += new System.EventHandler(this.btnLogCal_Click);
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 2;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.tlpMenu, 0, 0);
            this.tlp.Controls.Add(this.pnlUCs, 1, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 1;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(321, 599);
            this.tlp.TabIndex = 0;
            // 
            // pnlUCs
            // 
            this.pnlUCs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUCs.Location = new System.Drawing.Point(180, 0);
            this.pnlUCs.Margin = new System.Windows.Forms.Padding(0);
            this.pnlUCs.Name = "pnlUCs";
            this.pnlUCs.Size = new System.Drawing.Size(141, 599);
            this.pnlUCs.TabIndex = 2;
            // 
            // btnPoll
            // 
            this.btnPoll.AutoSize = true;
            this.btnPoll.Location = new System.Drawing.Point(5, 429);
            this.btnPoll.Name = "btnPoll";
            this.btnPoll.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnPoll.Size = new System.Drawing.Size(74, 13);
            this.btnPoll.TabIndex = 2;
            this.btnPoll.Text = "Polling Logs";
            this.btnPoll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPoll.Click += new System.EventHandler(this.btnPoll_Click);
            // 
            // ucLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucLog";
            this.Size = new System.Drawing.Size(321, 599);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lHistory;
        private System.Windows.Forms.Label btnLogAttendance;
        private System.Windows.Forms.Label btnLogAC;
        private System.Windows.Forms.Label btnLogESD;
        private System.Windows.Forms.Label btnLogLeave;
        private System.Windows.Forms.Label btnLogTC;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Panel pnlUCs;
        private System.Windows.Forms.Label lLogs;
        private System.Windows.Forms.Label lStatistics;
        private System.Windows.Forms.Label btnStatMacPassFailPct;
        private System.Windows.Forms.Label btnStatCompliance;
        private System.Windows.Forms.Label btnStatOpPassFailPct;
        private System.Windows.Forms.Label btnHistOpChange;
        private System.Windows.Forms.Label btnHistSystemLogs;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lFontBold;
        private System.Windows.Forms.Label lFontReg;
        private System.Windows.Forms.Label btnLogCert;
        private System.Windows.Forms.Label btnLogCal;
        private System.Windows.Forms.Label btnPoll;
    }
}
