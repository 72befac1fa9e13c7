namespace FENROVO
{
    partial class ucAdminSysInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAdminSysInfo));
            this.label14 = new System.Windows.Forms.Label();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.tlpS = new System.Windows.Forms.TableLayoutPanel();
            this.dgS = new System.Windows.Forms.DataGridView();
            this.tsS = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCopyS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.tlp.SuspendLayout();
            this.tlpS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgS)).BeginInit();
            this.tsS.SuspendLayout();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label14.Size = new System.Drawing.Size(504, 36);
            this.label14.TabIndex = 0;
            this.label14.Text = "System Information";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.label14, 0, 0);
            this.tlp.Controls.Add(this.tlpS, 0, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.Size = new System.Drawing.Size(504, 293);
            this.tlp.TabIndex = 2;
            // 
            // tlpS
            // 
            this.tlpS.ColumnCount = 1;
            this.tlpS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpS.Controls.Add(this.dgS, 0, 1);
            this.tlpS.Controls.Add(this.tsS, 0, 0);
            this.tlpS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpS.Location = new System.Drawing.Point(0, 36);
            this.tlpS.Margin = new System.Windows.Forms.Padding(0);
            this.tlpS.Name = "tlpS";
            this.tlpS.RowCount = 2;
            this.tlpS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpS.Size = new System.Drawing.Size(504, 257);
            this.tlpS.TabIndex = 0;
            // 
            // dgS
            // 
            this.dgS.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgS.Location = new System.Drawing.Point(0, 27);
            this.dgS.Margin = new System.Windows.Forms.Padding(0);
            this.dgS.Name = "dgS";
            this.dgS.RowTemplate.Height = 28;
            this.dgS.Size = new System.Drawing.Size(504, 230);
            this.dgS.TabIndex = 11;
            // 
            // tsS
            // 
            this.tsS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsS.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.btnCopyS,
            this.toolStripSeparator1,
            this.btnDBG});
            this.tsS.Location = new System.Drawing.Point(0, 0);
            this.tsS.Name = "tsS";
            this.tsS.Size = new System.Drawing.Size(504, 27);
            this.tsS.TabIndex = 10;
            this.tsS.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(130, 24);
            this.toolStripButton1.Text = "Refresh System Info";
            this.toolStripButton1.Click += new System.EventHandler(this.btnRefreshSys_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // btnCopyS
            // 
            this.btnCopyS.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopyS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopyS.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopyS.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnCopyS.Name = "btnCopyS";
            this.btnCopyS.Size = new System.Drawing.Size(116, 24);
            this.btnCopyS.Text = "Copy System Info";
            this.btnCopyS.Click += new System.EventHandler(this.btnCopyS_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG.Image")));
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 24);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // ucAdminSysInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlp);
            this.Name = "ucAdminSysInfo";
            this.Size = new System.Drawing.Size(504, 293);
            this.Resize += new System.EventHandler(this.ucAdminSysInfo_Resize);
            this.tlp.ResumeLayout(false);
            this.tlpS.ResumeLayout(false);
            this.tlpS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgS)).EndInit();
            this.tsS.ResumeLayout(false);
            this.tsS.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.DataGridView dgS;
        private System.Windows.Forms.TableLayoutPanel tlpS;
        private System.Windows.Forms.ToolStrip tsS;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnCopyS;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
