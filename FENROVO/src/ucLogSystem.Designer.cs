namespace FENROVO
{
    partial class ucLogSystem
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLogsDelete = new System.Windows.Forms.Label();
            this.tbSystemLogRetainDays = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlLog = new System.Windows.Forms.Panel();
            this.tlp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.panel1, 0, 0);
            this.tlp.Controls.Add(this.pnlLog, 0, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(912, 544);
            this.tlp.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLogsDelete);
            this.panel1.Controls.Add(this.tbSystemLogRetainDays);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(912, 50);
            this.panel1.TabIndex = 0;
            // 
            // btnLogsDelete
            // 
            this.btnLogsDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogsDelete.Image = global::FENROVO.Properties.Resources.img_delete;
            this.btnLogsDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogsDelete.Location = new System.Drawing.Point(796, 13);
            this.btnLogsDelete.Name = "btnLogsDelete";
            this.btnLogsDelete.Size = new System.Drawing.Size(113, 23);
            this.btnLogsDelete.TabIndex = 3;
            this.btnLogsDelete.Text = "Delete Logs Now";
            this.btnLogsDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLogsDelete.Click += new System.EventHandler(this.btnLogsDelete_Click);
            // 
            // tbSystemLogRetainDays
            // 
            this.tbSystemLogRetainDays.BackColor = System.Drawing.Color.White;
            this.tbSystemLogRetainDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSystemLogRetainDays.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbSystemLogRetainDays.Location = new System.Drawing.Point(152, 13);
            this.tbSystemLogRetainDays.Name = "tbSystemLogRetainDays";
            this.tbSystemLogRetainDays.Size = new System.Drawing.Size(43, 23);
            this.tbSystemLogRetainDays.TabIndex = 1;
            this.tbSystemLogRetainDays.Text = "30";
            this.tbSystemLogRetainDays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbSystemLogRetainDays.Click += new System.EventHandler(this.btnDaysDelete_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(203, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "days";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Remove System Logs after";
            // 
            // pnlLog
            // 
            this.pnlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLog.Location = new System.Drawing.Point(0, 50);
            this.pnlLog.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLog.Name = "pnlLog";
            this.pnlLog.Size = new System.Drawing.Size(912, 494);
            this.pnlLog.TabIndex = 1;
            // 
            // ucLogSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp);
            this.Name = "ucLogSystem";
            this.Size = new System.Drawing.Size(912, 544);
            this.tlp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label tbSystemLogRetainDays;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlLog;
        private System.Windows.Forms.Label btnLogsDelete;
    }
}
