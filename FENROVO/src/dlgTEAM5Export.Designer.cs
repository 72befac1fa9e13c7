namespace FENROVO
{
    partial class dlgTEAM5Export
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
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lT5MaxTXDT = new System.Windows.Forms.Label();
            this.ucDTEnd = new System.Windows.Forms.DateTimePicker();
            this.ucDTStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.lT5MaxTXDTTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tlp.SuspendLayout();
            this.ts.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            this.SuspendLayout();
            // tlp
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Controls.Add(this.panel1, 1, 2);
            this.tlp.Controls.Add(this.panel2, 1, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp.Size = new System.Drawing.Size(754, 290);
            this.tlp.TabIndex = 0;
            this.tlp.SetColumnSpan(this.ts, 3);
            // ts
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCancel,
            this.btnExport});
            this.ts.Location = new System.Drawing.Point(0, 255);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(754, 35);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            // btnCancel
            this.btnCancel.Image = global::FENROVO.Properties.Resources.img_close;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnCancel.Size = new System.Drawing.Size(77, 32);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // btnExport
            this.btnExport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnExport.Image = global::FENROVO.Properties.Resources.img_reset;
            this.btnExport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExport.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnExport.Name = "btnExport";
            this.btnExport.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnExport.Size = new System.Drawing.Size(80, 32);
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // panel1
            this.panel1.Controls.Add(this.cbxAll);
            this.panel1.Controls.Add(this.dg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(10, 80);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(734, 175);
            this.panel1.TabIndex = 2;
            // cbxAll
            this.cbxAll.AutoSize = true;
            this.cbxAll.Checked = true;
            this.cbxAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAll.Location = new System.Drawing.Point(20, 3);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 2;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
            // dg
            this.dg.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(734, 175);
            this.dg.TabIndex = 1;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            // panel2
            this.panel2.Controls.Add(this.btnRefresh);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lT5MaxTXDT);
            this.panel2.Controls.Add(this.ucDTEnd);
            this.panel2.Controls.Add(this.ucDTStart);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lT5MaxTXDTTitle);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(10, 20);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(734, 60);
            this.panel2.TabIndex = 3;
            // btnRefresh
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnRefresh.Location = new System.Drawing.Point(674, 36);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(15, 12);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // label3
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Location = new System.Drawing.Point(661, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 28);
            this.label3.TabIndex = 4;
            this.label3.Text = "Update\r\nCounts";
            this.label3.Click += new System.EventHandler(this.btnRefresh_Click);
            // lT5MaxTXDT
            this.lT5MaxTXDT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lT5MaxTXDT.Location = new System.Drawing.Point(17, 32);
            this.lT5MaxTXDT.Name = "lT5MaxTXDT";
            this.lT5MaxTXDT.Size = new System.Drawing.Size(166, 13);
            this.lT5MaxTXDT.TabIndex = 2;
            this.lT5MaxTXDT.Text = "Unable to Connect to TEAM5";
            this.lT5MaxTXDT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // ucDTEnd
            this.ucDTEnd.Location = new System.Drawing.Point(447, 28);
            this.ucDTEnd.Name = "ucDTEnd";
            this.ucDTEnd.Size = new System.Drawing.Size(200, 20);
            this.ucDTEnd.TabIndex = 1;
            // ucDTStart
            this.ucDTStart.Location = new System.Drawing.Point(212, 28);
            this.ucDTStart.Name = "ucDTStart";
            this.ucDTStart.Size = new System.Drawing.Size(200, 20);
            this.ucDTStart.TabIndex = 1;
            // label2
            this.label2.Location = new System.Drawing.Point(447, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Export End Date";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lT5MaxTXDTTitle
            this.lT5MaxTXDTTitle.Location = new System.Drawing.Point(17, 8);
            this.lT5MaxTXDTTitle.Name = "lT5MaxTXDTTitle";
            this.lT5MaxTXDTTitle.Size = new System.Drawing.Size(166, 13);
            this.lT5MaxTXDTTitle.TabIndex = 0;
            this.lT5MaxTXDTTitle.Text = "TEAM5 Max Transactioon Date : ";
            this.lT5MaxTXDTTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label1
            this.label1.Location = new System.Drawing.Point(212, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Export Start Date";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // dlgTEAM5Export
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(754, 290);
            this.Controls.Add(this.tlp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgTEAM5Export";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export to TEAM5";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgTEAM5Export_FormClosing);
            this.Shown += new System.EventHandler(this.dlgTEAM5Export_Shown);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DateTimePicker ucDTStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lT5MaxTXDT;
        private System.Windows.Forms.Label lT5MaxTXDTTitle;
        private System.Windows.Forms.DateTimePicker ucDTEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox btnRefresh;
    }
}
