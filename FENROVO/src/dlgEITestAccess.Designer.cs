namespace FENROVO
{
    partial class dlgEITestAccess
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEITestAccess));
            this.dg = new System.Windows.Forms.DataGridView();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUpdateSmartLog = new System.Windows.Forms.ToolStripButton();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.ts.SuspendLayout();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(10, 10);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.RowTemplate.Height = 28;
            this.dg.Size = new System.Drawing.Size(464, 423);
            this.dg.TabIndex = 0;
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopy,
            this.toolStripSeparator1,
            this.btnClose,
            this.btnUpdateSmartLog});
            this.ts.Location = new System.Drawing.Point(0, 443);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(484, 30);
            this.ts.TabIndex = 13;
            this.ts.Text = "toolStrip1";
            // 
            // btnCopy
            // 
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopy.Margin = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(39, 30);
            this.btnCopy.Text = "Copy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator1.Visible = false;
            // 
            // btnUpdateSmartLog
            // 
            this.btnUpdateSmartLog.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnUpdateSmartLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUpdateSmartLog.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnUpdateSmartLog.Margin = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.btnUpdateSmartLog.Name = "btnUpdateSmartLog";
            this.btnUpdateSmartLog.Size = new System.Drawing.Size(118, 30);
            this.btnUpdateSmartLog.Text = "Update SmartLog";
            this.btnUpdateSmartLog.Visible = false;
            this.btnUpdateSmartLog.Click += new System.EventHandler(this.btnUpdateSmartLog_Click);
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.dg, 1, 1);
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(484, 473);
            this.tlp.TabIndex = 14;
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.Image = global::FENROVO.Properties.Resources.img_close;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.Margin = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dlgEITestAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(484, 473);
            this.Controls.Add(this.tlp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgEITestAccess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgEITestAccess";
            this.Shown += new System.EventHandler(this.dlgEITestAccess_Shown);
            this.Resize += new System.EventHandler(this.dlgEITestAccess_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.ToolStripButton btnUpdateSmartLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
    }
}
