namespace FENROVO {
    partial class dlgEmailListMembers {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmailListMembers));
            this.dgOp = new System.Windows.Forms.DataGridView();
            this.dgExt = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxOpAll = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbxExAll = new System.Windows.Forms.CheckBox();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.lStatus = new System.Windows.Forms.ToolStripLabel();
            this.tsOp = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowHideCols = new System.Windows.Forms.ToolStripButton();
            this.tsExt = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.split = new System.Windows.Forms.SplitContainer();
            this.tlpOp = new System.Windows.Forms.TableLayoutPanel();
            this.tlpExt = new System.Windows.Forms.TableLayoutPanel();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgExt)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ts.SuspendLayout();
            this.tsOp.SuspendLayout();
            this.tsExt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.tlpOp.SuspendLayout();
            this.tlpExt.SuspendLayout();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgOp
            // 
            this.dgOp.BackgroundColor = System.Drawing.Color.White;
            this.dgOp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOp.Location = new System.Drawing.Point(0, 0);
            this.dgOp.Margin = new System.Windows.Forms.Padding(0);
            this.dgOp.Name = "dgOp";
            this.dgOp.Size = new System.Drawing.Size(352, 290);
            this.dgOp.TabIndex = 0;
            this.dgOp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgOp_CellClick);
            // 
            // dgExt
            // 
            this.dgExt.BackgroundColor = System.Drawing.Color.White;
            this.dgExt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgExt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgExt.Location = new System.Drawing.Point(0, 0);
            this.dgExt.Margin = new System.Windows.Forms.Padding(0);
            this.dgExt.Name = "dgExt";
            this.dgExt.Size = new System.Drawing.Size(287, 290);
            this.dgExt.TabIndex = 0;
            this.dgExt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgExt_CellClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxOpAll);
            this.panel1.Controls.Add(this.dgOp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(352, 290);
            this.panel1.TabIndex = 4;
            // 
            // cbxOpAll
            // 
            this.cbxOpAll.AutoSize = true;
            this.cbxOpAll.Location = new System.Drawing.Point(4, 3);
            this.cbxOpAll.Name = "cbxOpAll";
            this.cbxOpAll.Size = new System.Drawing.Size(15, 14);
            this.cbxOpAll.TabIndex = 9;
            this.cbxOpAll.UseVisualStyleBackColor = true;
            this.cbxOpAll.Click += new System.EventHandler(this.cbxOpAll_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbxExAll);
            this.panel2.Controls.Add(this.dgExt);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(10, 30);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(287, 290);
            this.panel2.TabIndex = 4;
            // 
            // cbxExAll
            // 
            this.cbxExAll.AutoSize = true;
            this.cbxExAll.Location = new System.Drawing.Point(3, 3);
            this.cbxExAll.Name = "cbxExAll";
            this.cbxExAll.Size = new System.Drawing.Size(15, 14);
            this.cbxExAll.TabIndex = 9;
            this.cbxExAll.UseVisualStyleBackColor = true;
            this.cbxExAll.Click += new System.EventHandler(this.cbxExAll_Click);
            // 
            // ts
            // 
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.lStatus});
            this.ts.Location = new System.Drawing.Point(0, 340);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(682, 30);
            this.ts.TabIndex = 7;
            this.ts.Text = "toolStrip3";
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnSave.Size = new System.Drawing.Size(101, 27);
            this.btnSave.Text = "Save Selections";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lStatus
            // 
            this.lStatus.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(38, 27);
            this.lStatus.Text = "status";
            // 
            // tsOp
            // 
            this.tsOp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsOp.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsOp.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.toolStripSeparator1,
            this.btnShowHideCols});
            this.tsOp.Location = new System.Drawing.Point(0, 0);
            this.tsOp.Name = "tsOp";
            this.tsOp.Size = new System.Drawing.Size(352, 30);
            this.tsOp.TabIndex = 6;
            this.tsOp.Text = "toolStrip1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripLabel3.Size = new System.Drawing.Size(69, 27);
            this.toolStripLabel3.Text = "Operators";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // btnShowHideCols
            // 
            this.btnShowHideCols.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnShowHideCols.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnShowHideCols.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowHideCols.Name = "btnShowHideCols";
            this.btnShowHideCols.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnShowHideCols.Size = new System.Drawing.Size(168, 27);
            this.btnShowHideCols.Text = "Show More Operator Data";
            this.btnShowHideCols.Click += new System.EventHandler(this.btnShowHideCols_Click);
            // 
            // tsExt
            // 
            this.tlpExt.SetColumnSpan(this.tsExt, 2);
            this.tsExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsExt.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsExt.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsExt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.tsExt.Location = new System.Drawing.Point(0, 0);
            this.tsExt.Name = "tsExt";
            this.tsExt.Size = new System.Drawing.Size(297, 30);
            this.tsExt.TabIndex = 7;
            this.tsExt.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripLabel1.Size = new System.Drawing.Size(91, 27);
            this.toolStripLabel1.Text = "External Email";
            // 
            // split
            // 
            this.split.BackColor = System.Drawing.Color.SlateGray;
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Location = new System.Drawing.Point(10, 10);
            this.split.Margin = new System.Windows.Forms.Padding(0);
            this.split.Name = "split";
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this.tlpOp);
            // 
            // split.Panel2
            // 
            this.split.Panel2.Controls.Add(this.tlpExt);
            this.split.Size = new System.Drawing.Size(662, 320);
            this.split.SplitterDistance = 360;
            this.split.SplitterWidth = 5;
            this.split.TabIndex = 8;
            // 
            // tlpOp
            // 
            this.tlpOp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlpOp.ColumnCount = 2;
            this.tlpOp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tlpOp.Controls.Add(this.tsOp, 0, 0);
            this.tlpOp.Controls.Add(this.panel1, 0, 1);
            this.tlpOp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOp.Location = new System.Drawing.Point(0, 0);
            this.tlpOp.Margin = new System.Windows.Forms.Padding(0);
            this.tlpOp.Name = "tlpOp";
            this.tlpOp.RowCount = 2;
            this.tlpOp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpOp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOp.Size = new System.Drawing.Size(360, 320);
            this.tlpOp.TabIndex = 0;
            // 
            // tlpExt
            // 
            this.tlpExt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlpExt.ColumnCount = 2;
            this.tlpExt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpExt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpExt.Controls.Add(this.panel2, 1, 1);
            this.tlpExt.Controls.Add(this.tsExt, 0, 0);
            this.tlpExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpExt.Location = new System.Drawing.Point(0, 0);
            this.tlpExt.Margin = new System.Windows.Forms.Padding(0);
            this.tlpExt.Name = "tlpExt";
            this.tlpExt.RowCount = 2;
            this.tlpExt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpExt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpExt.Size = new System.Drawing.Size(297, 320);
            this.tlpExt.TabIndex = 0;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.split, 1, 1);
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
            this.tlp.Size = new System.Drawing.Size(682, 370);
            this.tlp.TabIndex = 16;
            // 
            // dlgEmailListMembers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(682, 370);
            this.Controls.Add(this.tlp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(698, 403);
            this.Name = "dlgEmailListMembers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Email List Members";
            this.Shown += new System.EventHandler(this.dlgEmailListMembers_Shown);
            this.Resize += new System.EventHandler(this.dlgEmailListMembers_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgExt)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.tsOp.ResumeLayout(false);
            this.tsOp.PerformLayout();
            this.tsExt.ResumeLayout(false);
            this.tsExt.PerformLayout();
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
            this.split.ResumeLayout(false);
            this.tlpOp.ResumeLayout(false);
            this.tlpOp.PerformLayout();
            this.tlpExt.ResumeLayout(false);
            this.tlpExt.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView dgOp;
        private System.Windows.Forms.DataGridView dgExt;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripLabel lStatus;
        private System.Windows.Forms.CheckBox cbxExAll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip tsOp;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnShowHideCols;
        private System.Windows.Forms.ToolStrip tsExt;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.CheckBox cbxOpAll;
        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.TableLayoutPanel tlpOp;
        private System.Windows.Forms.TableLayoutPanel tlpExt;
        private System.Windows.Forms.TableLayoutPanel tlp;
    }
}
