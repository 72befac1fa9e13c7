namespace FENROVO
{
    partial class ucAlert_Preferences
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lFontBold = new System.Windows.Forms.Label();
            this.lFontReg = new System.Windows.Forms.Label();
            this.lOperator = new System.Windows.Forms.Label();
            this.btnOpESDCertExpiring = new System.Windows.Forms.Label();
            this.btnOpESDFailWithoutRetest = new System.Windows.Forms.Label();
            this.btnOpESDMaxFail = new System.Windows.Forms.Label();
            this.btnOpESDNoTestAfterClockIn = new System.Windows.Forms.Label();
            this.lSmartlog = new System.Windows.Forms.Label();
            this.btnSmartLogCalibration = new System.Windows.Forms.Label();
            this.btnSmartLogHighFailPct = new System.Windows.Forms.Label();
            this.lDatabase = new System.Windows.Forms.Label();
            this.btnSystemDatabaseSize = new System.Windows.Forms.Label();
            this.btnSystem = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbxAlertDisableAll = new System.Windows.Forms.CheckBox();
            this.pnlUCs = new System.Windows.Forms.Panel();
            this.tlp.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 2;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 294F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.tlpMenu, 0, 0);
            this.tlp.Controls.Add(this.pnlUCs, 1, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 1;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(720, 829);
            this.tlp.TabIndex = 1;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlpMenu.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tlpMenu.ColumnCount = 1;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Controls.Add(this.panel1, 0, 12);
            this.tlpMenu.Controls.Add(this.lOperator, 0, 1);
            this.tlpMenu.Controls.Add(this.btnOpESDCertExpiring, 0, 2);
            this.tlpMenu.Controls.Add(this.btnOpESDFailWithoutRetest, 0, 3);
            this.tlpMenu.Controls.Add(this.btnOpESDMaxFail, 0, 4);
            this.tlpMenu.Controls.Add(this.btnOpESDNoTestAfterClockIn, 0, 5);
            this.tlpMenu.Controls.Add(this.lSmartlog, 0, 6);
            this.tlpMenu.Controls.Add(this.btnSmartLogCalibration, 0, 7);
            this.tlpMenu.Controls.Add(this.btnSmartLogHighFailPct, 0, 8);
            this.tlpMenu.Controls.Add(this.lDatabase, 0, 9);
            this.tlpMenu.Controls.Add(this.btnSystemDatabaseSize, 0, 10);
            this.tlpMenu.Controls.Add(this.btnSystem, 0, 11);
            this.tlpMenu.Controls.Add(this.panel2, 0, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 13;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(294, 829);
            this.tlpMenu.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lFontBold);
            this.panel1.Controls.Add(this.lFontReg);
            this.panel1.Location = new System.Drawing.Point(6, 577);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 108);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // lFontBold
            // 
            this.lFontBold.AutoSize = true;
            this.lFontBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFontBold.Location = new System.Drawing.Point(16, 66);
            this.lFontBold.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lFontBold.Name = "lFontBold";
            this.lFontBold.Size = new System.Drawing.Size(90, 20);
            this.lFontBold.TabIndex = 0;
            this.lFontBold.Text = "Font Bold";
            // 
            // lFontReg
            // 
            this.lFontReg.AutoSize = true;
            this.lFontReg.Location = new System.Drawing.Point(16, 22);
            this.lFontReg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lFontReg.Name = "lFontReg";
            this.lFontReg.Size = new System.Drawing.Size(76, 20);
            this.lFontReg.TabIndex = 0;
            this.lFontReg.Text = "Font Reg";
            // 
            // lOperator
            // 
            this.lOperator.AutoSize = true;
            this.lOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOperator.ForeColor = System.Drawing.Color.Black;
            this.lOperator.Location = new System.Drawing.Point(2, 84);
            this.lOperator.Margin = new System.Windows.Forms.Padding(0);
            this.lOperator.Name = "lOperator";
            this.lOperator.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.lOperator.Size = new System.Drawing.Size(139, 28);
            this.lOperator.TabIndex = 0;
            this.lOperator.Text = "Operator Alerts";
            this.lOperator.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnOpESDCertExpiring
            // 
            this.btnOpESDCertExpiring.AutoSize = true;
            this.btnOpESDCertExpiring.Location = new System.Drawing.Point(2, 140);
            this.btnOpESDCertExpiring.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpESDCertExpiring.Name = "btnOpESDCertExpiring";
            this.btnOpESDCertExpiring.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnOpESDCertExpiring.Size = new System.Drawing.Size(206, 20);
            this.btnOpESDCertExpiring.TabIndex = 0;
            this.btnOpESDCertExpiring.Text = "ESD Certification Expiring";
            this.btnOpESDCertExpiring.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpESDCertExpiring.Click += new System.EventHandler(this.btnOpESDCertExpiring_Click);
            // 
            // btnOpESDFailWithoutRetest
            // 
            this.btnOpESDFailWithoutRetest.AutoSize = true;
            this.btnOpESDFailWithoutRetest.Location = new System.Drawing.Point(2, 180);
            this.btnOpESDFailWithoutRetest.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpESDFailWithoutRetest.Name = "btnOpESDFailWithoutRetest";
            this.btnOpESDFailWithoutRetest.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnOpESDFailWithoutRetest.Size = new System.Drawing.Size(203, 20);
            this.btnOpESDFailWithoutRetest.TabIndex = 0;
            this.btnOpESDFailWithoutRetest.Text = "Failed without Retesting";
            this.btnOpESDFailWithoutRetest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpESDFailWithoutRetest.Click += new System.EventHandler(this.btnOpESDFailWithoutRetest_Click);
            // 
            // btnOpESDMaxFail
            // 
            this.btnOpESDMaxFail.AutoSize = true;
            this.btnOpESDMaxFail.Location = new System.Drawing.Point(2, 220);
            this.btnOpESDMaxFail.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpESDMaxFail.Name = "btnOpESDMaxFail";
            this.btnOpESDMaxFail.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnOpESDMaxFail.Size = new System.Drawing.Size(204, 20);
            this.btnOpESDMaxFail.TabIndex = 0;
            this.btnOpESDMaxFail.Text = "Max Consecutive Failures";
            this.btnOpESDMaxFail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpESDMaxFail.Click += new System.EventHandler(this.btnOpESDMaxFail_Click);
            // 
            // btnOpESDNoTestAfterClockIn
            // 
            this.btnOpESDNoTestAfterClockIn.AutoSize = true;
            this.btnOpESDNoTestAfterClockIn.Location = new System.Drawing.Point(2, 260);
            this.btnOpESDNoTestAfterClockIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpESDNoTestAfterClockIn.Name = "btnOpESDNoTestAfterClockIn";
            this.btnOpESDNoTestAfterClockIn.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnOpESDNoTestAfterClockIn.Size = new System.Drawing.Size(219, 20);
            this.btnOpESDNoTestAfterClockIn.TabIndex = 0;
            this.btnOpESDNoTestAfterClockIn.Text = "No ESD Test After Clock IN";
            this.btnOpESDNoTestAfterClockIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpESDNoTestAfterClockIn.Click += new System.EventHandler(this.btnOpESDNoTestAfterClockIn_Click);
            // 
            // lSmartlog
            // 
            this.lSmartlog.AutoSize = true;
            this.lSmartlog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSmartlog.ForeColor = System.Drawing.Color.Black;
            this.lSmartlog.Location = new System.Drawing.Point(2, 300);
            this.lSmartlog.Margin = new System.Windows.Forms.Padding(0);
            this.lSmartlog.Name = "lSmartlog";
            this.lSmartlog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.lSmartlog.Size = new System.Drawing.Size(146, 28);
            this.lSmartlog.TabIndex = 0;
            this.lSmartlog.Text = "SmartLog Alerts";
            this.lSmartlog.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnSmartLogCalibration
            // 
            this.btnSmartLogCalibration.AutoSize = true;
            this.btnSmartLogCalibration.Location = new System.Drawing.Point(2, 356);
            this.btnSmartLogCalibration.Margin = new System.Windows.Forms.Padding(0);
            this.btnSmartLogCalibration.Name = "btnSmartLogCalibration";
            this.btnSmartLogCalibration.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnSmartLogCalibration.Size = new System.Drawing.Size(99, 20);
            this.btnSmartLogCalibration.TabIndex = 0;
            this.btnSmartLogCalibration.Text = "Calibration";
            this.btnSmartLogCalibration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmartLogCalibration.Click += new System.EventHandler(this.btnSmartLogCalibration_Click);
            // 
            // btnSmartLogHighFailPct
            // 
            this.btnSmartLogHighFailPct.AutoSize = true;
            this.btnSmartLogHighFailPct.Location = new System.Drawing.Point(2, 396);
            this.btnSmartLogHighFailPct.Margin = new System.Windows.Forms.Padding(0);
            this.btnSmartLogHighFailPct.Name = "btnSmartLogHighFailPct";
            this.btnSmartLogHighFailPct.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnSmartLogHighFailPct.Size = new System.Drawing.Size(172, 20);
            this.btnSmartLogHighFailPct.TabIndex = 0;
            this.btnSmartLogHighFailPct.Text = "High Fail Percentage";
            this.btnSmartLogHighFailPct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmartLogHighFailPct.Click += new System.EventHandler(this.btnSmartLogHighFailPct_Click);
            // 
            // lDatabase
            // 
            this.lDatabase.AutoSize = true;
            this.lDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDatabase.ForeColor = System.Drawing.Color.Black;
            this.lDatabase.Location = new System.Drawing.Point(2, 436);
            this.lDatabase.Margin = new System.Windows.Forms.Padding(0);
            this.lDatabase.Name = "lDatabase";
            this.lDatabase.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.lDatabase.Size = new System.Drawing.Size(127, 28);
            this.lDatabase.TabIndex = 0;
            this.lDatabase.Text = "System Alerts";
            this.lDatabase.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnSystemDatabaseSize
            // 
            this.btnSystemDatabaseSize.AutoSize = true;
            this.btnSystemDatabaseSize.Location = new System.Drawing.Point(2, 492);
            this.btnSystemDatabaseSize.Margin = new System.Windows.Forms.Padding(0);
            this.btnSystemDatabaseSize.Name = "btnSystemDatabaseSize";
            this.btnSystemDatabaseSize.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnSystemDatabaseSize.Size = new System.Drawing.Size(129, 20);
            this.btnSystemDatabaseSize.TabIndex = 0;
            this.btnSystemDatabaseSize.Text = "Database Size";
            this.btnSystemDatabaseSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSystemDatabaseSize.Click += new System.EventHandler(this.btnSystemDatabaseSize_Click);
            // 
            // btnSystem
            // 
            this.btnSystem.AutoSize = true;
            this.btnSystem.Location = new System.Drawing.Point(2, 532);
            this.btnSystem.Margin = new System.Windows.Forms.Padding(0);
            this.btnSystem.Name = "btnSystem";
            this.btnSystem.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnSystem.Size = new System.Drawing.Size(77, 20);
            this.btnSystem.TabIndex = 0;
            this.btnSystem.Text = "System";
            this.btnSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSystem.Click += new System.EventHandler(this.btnSystem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbxAlertDisableAll);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 80);
            this.panel2.TabIndex = 2;
            // 
            // cbxAlertDisableAll
            // 
            this.cbxAlertDisableAll.AutoSize = true;
            this.cbxAlertDisableAll.Location = new System.Drawing.Point(24, 27);
            this.cbxAlertDisableAll.Name = "cbxAlertDisableAll";
            this.cbxAlertDisableAll.Size = new System.Drawing.Size(154, 24);
            this.cbxAlertDisableAll.TabIndex = 0;
            this.cbxAlertDisableAll.Text = "Disable All Alerts";
            this.cbxAlertDisableAll.UseVisualStyleBackColor = true;
            this.cbxAlertDisableAll.Click += new System.EventHandler(this.cbxAlertDisableAll_Click);
            // 
            // pnlUCs
            // 
            this.pnlUCs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlUCs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUCs.Location = new System.Drawing.Point(294, 0);
            this.pnlUCs.Margin = new System.Windows.Forms.Padding(0);
            this.pnlUCs.Name = "pnlUCs";
            this.pnlUCs.Size = new System.Drawing.Size(426, 829);
            this.pnlUCs.TabIndex = 2;
            // 
            // ucAlert_Preferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucAlert_Preferences";
            this.Size = new System.Drawing.Size(720, 829);
            this.tlp.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Label lSmartlog;
        private System.Windows.Forms.Label lDatabase;
        private System.Windows.Forms.Label lOperator;
        private System.Windows.Forms.Label btnOpESDMaxFail;
        private System.Windows.Forms.Label btnOpESDCertExpiring;
        private System.Windows.Forms.Label btnSmartLogCalibration;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lFontBold;
        private System.Windows.Forms.Label lFontReg;
        private System.Windows.Forms.Label btnSystemDatabaseSize;
        private System.Windows.Forms.Label btnOpESDFailWithoutRetest;
        private System.Windows.Forms.Label btnSmartLogHighFailPct;
        private System.Windows.Forms.Panel pnlUCs;
        private System.Windows.Forms.Label btnOpESDNoTestAfterClockIn;
        private System.Windows.Forms.Label btnSystem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox cbxAlertDisableAll;
    }
}
