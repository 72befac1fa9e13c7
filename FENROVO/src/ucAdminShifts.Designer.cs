namespace FENROVO {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    partial class ucAdminShifts {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAdminShifts));
            this.dgShift = new System.Windows.Forms.DataGridView();
            this.tlpShifts = new System.Windows.Forms.TableLayoutPanel();
            this.tsShift = new System.Windows.Forms.ToolStrip();
            this.lStatusShifts = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.tlpOps = new System.Windows.Forms.TableLayoutPanel();
            this.tsOps = new System.Windows.Forms.ToolStrip();
            this.lStatusOps = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectOperators = new System.Windows.Forms.ToolStripButton();
            this.dgOp = new System.Windows.Forms.DataGridView();
            this.split = new System.Windows.Forms.SplitContainer();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgShift)).BeginInit();
            this.tlpShifts.SuspendLayout();
            this.tsShift.SuspendLayout();
            this.tlpOps.SuspendLayout();
            this.tsOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgShift
            // 
            this.dgShift.BackgroundColor = System.Drawing.Color.White;
            this.dgShift.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgShift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgShift.Location = new System.Drawing.Point(3, 30);
            this.dgShift.Name = "dgShift";
            this.dgShift.Size = new System.Drawing.Size(453, 71);
            this.dgShift.TabIndex = 0;
            this.dgShift.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgShifts_CellClick);
            this.dgShift.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgShift_CellMouseEnter);
            this.dgShift.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgShift_CellMouseLeave);
            this.dgShift.SelectionChanged += new System.EventHandler(this.dg_SelectionChanged);
            // 
            // tlpShifts
            // 
            this.tlpShifts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlpShifts.ColumnCount = 1;
            this.tlpShifts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpShifts.Controls.Add(this.dgShift, 0, 1);
            this.tlpShifts.Controls.Add(this.tsShift, 0, 0);
            this.tlpShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpShifts.Location = new System.Drawing.Point(0, 0);
            this.tlpShifts.Margin = new System.Windows.Forms.Padding(0);
            this.tlpShifts.Name = "tlpShifts";
            this.tlpShifts.RowCount = 2;
            this.tlpShifts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpShifts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpShifts.Size = new System.Drawing.Size(459, 104);
            this.tlpShifts.TabIndex = 8;
            // 
            // tsShift
            // 
            this.tsShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsShift.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsShift.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsShift.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lStatusShifts,
            this.toolStripSeparator1,
            this.btnNew,
            this.btnDelete,
            this.btnDBG});
            this.tsShift.Location = new System.Drawing.Point(0, 0);
            this.tsShift.Name = "tsShift";
            this.tsShift.Size = new System.Drawing.Size(459, 27);
            this.tsShift.TabIndex = 9;
            this.tsShift.Text = "toolStrip1";
            // 
            // lStatusShifts
            // 
            this.lStatusShifts.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.lStatusShifts.Name = "lStatusShifts";
            this.lStatusShifts.Size = new System.Drawing.Size(0, 24);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::FENROVO.Properties.Resources.img_new;
            this.btnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnNew.Name = "btnNew";
            this.btnNew.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnNew.Size = new System.Drawing.Size(84, 24);
            this.btnNew.Text = "New Shift";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::FENROVO.Properties.Resources.img_delete;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnDelete.Size = new System.Drawing.Size(69, 24);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            // tlpOps
            // 
            this.tlpOps.ColumnCount = 1;
            this.tlpOps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOps.Controls.Add(this.tsOps, 0, 0);
            this.tlpOps.Controls.Add(this.dgOp, 0, 1);
            this.tlpOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOps.Location = new System.Drawing.Point(0, 0);
            this.tlpOps.Margin = new System.Windows.Forms.Padding(0);
            this.tlpOps.Name = "tlpOps";
            this.tlpOps.RowCount = 2;
            this.tlpOps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpOps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOps.Size = new System.Drawing.Size(459, 202);
            this.tlpOps.TabIndex = 8;
            // 
            // tsOps
            // 
            this.tsOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsOps.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsOps.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOps.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lStatusOps,
            this.toolStripSeparator2,
            this.btnSelectOperators});
            this.tsOps.Location = new System.Drawing.Point(0, 0);
            this.tsOps.Name = "tsOps";
            this.tsOps.Size = new System.Drawing.Size(459, 27);
            this.tsOps.TabIndex = 9;
            this.tsOps.Text = "toolStrip1";
            // 
            // lStatusOps
            // 
            this.lStatusOps.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.lStatusOps.Name = "lStatusOps";
            this.lStatusOps.Size = new System.Drawing.Size(59, 24);
            this.lStatusOps.Text = "Operators";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // btnSelectOperators
            // 
            this.btnSelectOperators.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnSelectOperators.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSelectOperators.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectOperators.Name = "btnSelectOperators";
            this.btnSelectOperators.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnSelectOperators.Size = new System.Drawing.Size(117, 24);
            this.btnSelectOperators.Text = "Select Operators";
            this.btnSelectOperators.Click += new System.EventHandler(this.btnSelectOperators_Click);
            // 
            // dgOp
            // 
            this.dgOp.BackgroundColor = System.Drawing.Color.White;
            this.dgOp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOp.Location = new System.Drawing.Point(0, 27);
            this.dgOp.Margin = new System.Windows.Forms.Padding(0);
            this.dgOp.Name = "dgOp";
            this.dgOp.Size = new System.Drawing.Size(459, 175);
            this.dgOp.TabIndex = 0;
            this.dgOp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgShifts_CellClick);
            this.dgOp.SelectionChanged += new System.EventHandler(this.dg_SelectionChanged);
            // 
            // split
            // 
            this.split.BackColor = System.Drawing.Color.SlateGray;
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Location = new System.Drawing.Point(0, 36);
            this.split.Margin = new System.Windows.Forms.Padding(0);
            this.split.Name = "split";
            this.split.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this.tlpShifts);
            // 
            // split.Panel2
            // 
            this.split.Panel2.Controls.Add(this.tlpOps);
            this.split.Size = new System.Drawing.Size(459, 311);
            this.split.SplitterDistance = 104;
            this.split.SplitterWidth = 5;
            this.split.TabIndex = 9;
            this.split.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.split_SplitterMoved);
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.split, 0, 1);
            this.tlp.Controls.Add(this.label1, 0, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(459, 347);
            this.tlp.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(459, 36);
            this.label1.TabIndex = 10;
            this.label1.Text = "Shifts";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucAdminShifts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Name = "ucAdminShifts";
            this.Size = new System.Drawing.Size(459, 347);
            this.Resize += new System.EventHandler(this.ucAdminShifts_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgShift)).EndInit();
            this.tlpShifts.ResumeLayout(false);
            this.tlpShifts.PerformLayout();
            this.tsShift.ResumeLayout(false);
            this.tsShift.PerformLayout();
            this.tlpOps.ResumeLayout(false);
            this.tlpOps.PerformLayout();
            this.tsOps.ResumeLayout(false);
            this.tsOps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOp)).EndInit();
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
            this.split.ResumeLayout(false);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
