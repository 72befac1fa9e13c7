namespace FENROVO
{
    partial class ucAdminGroup1s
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAdminGroup1s));
            this.split = new System.Windows.Forms.SplitContainer();
            this.tlpG1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgTypes = new System.Windows.Forms.DataGridView();
            this.tsTypes = new System.Windows.Forms.ToolStrip();
            this.lTitle2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lCustom = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lTitle1 = new System.Windows.Forms.Label();
            this.tlpOps = new System.Windows.Forms.TableLayoutPanel();
            this.tsOps = new System.Windows.Forms.ToolStrip();
            this.lStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectOperators = new System.Windows.Forms.ToolStripButton();
            this.dgOp = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.tlpG1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTypes)).BeginInit();
            this.tsTypes.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlpOps.SuspendLayout();
            this.tsOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOp)).BeginInit();
            this.SuspendLayout();
            // 
            // split
            // 
            this.split.BackColor = System.Drawing.Color.SlateGray;
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Location = new System.Drawing.Point(0, 0);
            this.split.Margin = new System.Windows.Forms.Padding(0);
            this.split.Name = "split";
            this.split.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this.tlpG1);
            this.split.Panel1MinSize = 200;
            // 
            // split.Panel2
            // 
            this.split.Panel2.Controls.Add(this.tlpOps);
            this.split.Size = new System.Drawing.Size(717, 507);
            this.split.SplitterDistance = 302;
            this.split.SplitterWidth = 5;
            this.split.TabIndex = 10;
            this.split.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.split_SplitterMoved);
            // 
            // tlpG1
            // 
            this.tlpG1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlpG1.ColumnCount = 1;
            this.tlpG1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG1.Controls.Add(this.dgTypes, 0, 3);
            this.tlpG1.Controls.Add(this.tsTypes, 0, 2);
            this.tlpG1.Controls.Add(this.panel1, 0, 1);
            this.tlpG1.Controls.Add(this.lTitle1, 0, 0);
            this.tlpG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpG1.Location = new System.Drawing.Point(0, 0);
            this.tlpG1.Margin = new System.Windows.Forms.Padding(0);
            this.tlpG1.Name = "tlpG1";
            this.tlpG1.RowCount = 4;
            this.tlpG1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpG1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpG1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpG1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG1.Size = new System.Drawing.Size(717, 302);
            this.tlpG1.TabIndex = 8;
            // 
            // dgTypes
            // 
            this.dgTypes.BackgroundColor = System.Drawing.Color.White;
            this.dgTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTypes.Location = new System.Drawing.Point(3, 138);
            this.dgTypes.Name = "dgTypes";
            this.dgTypes.Size = new System.Drawing.Size(711, 161);
            this.dgTypes.TabIndex = 0;
            this.dgTypes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTypeGroup_CellClick);
            // 
            // tsTypes
            // 
            this.tsTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsTypes.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsTypes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTypes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lTitle2,
            this.toolStripSeparator1,
            this.btnNew,
            this.btnDelete,
            this.btnDBG});
            this.tsTypes.Location = new System.Drawing.Point(0, 108);
            this.tsTypes.Name = "tsTypes";
            this.tsTypes.Size = new System.Drawing.Size(717, 27);
            this.tsTypes.TabIndex = 9;
            this.tsTypes.Text = "toolStrip1";
            // 
            // lTitle2
            // 
            this.lTitle2.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.lTitle2.Name = "lTitle2";
            this.lTitle2.Size = new System.Drawing.Size(36, 24);
            this.lTitle2.Text = "Types";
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
            this.btnNew.Size = new System.Drawing.Size(57, 24);
            this.btnNew.Text = "New";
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lCustom);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 36);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(717, 72);
            this.panel1.TabIndex = 11;
            // 
            // lCustom
            // 
            this.lCustom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lCustom.Location = new System.Drawing.Point(21, 36);
            this.lCustom.Name = "lCustom";
            this.lCustom.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lCustom.Size = new System.Drawing.Size(175, 23);
            this.lCustom.TabIndex = 5;
            this.lCustom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lCustom.Click += new System.EventHandler(this.lCustom_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(473, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Enter a custom Group Name to be displayed on reports, lists, web pages and Network" +
    " Applications.";
            // 
            // lTitle1
            // 
            this.lTitle1.AutoSize = true;
            this.lTitle1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lTitle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTitle1.Location = new System.Drawing.Point(0, 0);
            this.lTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.lTitle1.Name = "lTitle1";
            this.lTitle1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lTitle1.Size = new System.Drawing.Size(717, 36);
            this.lTitle1.TabIndex = 10;
            this.lTitle1.Text = "Group 1";
            this.lTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tlpOps.Size = new System.Drawing.Size(717, 200);
            this.tlpOps.TabIndex = 8;
            // 
            // tsOps
            // 
            this.tsOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsOps.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsOps.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOps.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lStatus,
            this.toolStripSeparator2,
            this.btnSelectOperators});
            this.tsOps.Location = new System.Drawing.Point(0, 0);
            this.tsOps.Name = "tsOps";
            this.tsOps.Size = new System.Drawing.Size(717, 27);
            this.tsOps.TabIndex = 9;
            this.tsOps.Text = "toolStrip1";
            // 
            // lStatus
            // 
            this.lStatus.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(59, 24);
            this.lStatus.Text = "Operators";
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
            this.dgOp.Size = new System.Drawing.Size(717, 173);
            this.dgOp.TabIndex = 0;
            // 
            // ucAdminGroup1s
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.split);
            this.Name = "ucAdminGroup1s";
            this.Size = new System.Drawing.Size(717, 507);
            this.Resize += new System.EventHandler(this.ucAdminGroup1s_Resize);
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
            this.split.ResumeLayout(false);
            this.tlpG1.ResumeLayout(false);
            this.tlpG1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTypes)).EndInit();
            this.tsTypes.ResumeLayout(false);
            this.tsTypes.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tlpOps.ResumeLayout(false);
            this.tlpOps.PerformLayout();
            this.tsOps.ResumeLayout(false);
            this.tsOps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.TableLayoutPanel tlpG1;
        private System.Windows.Forms.DataGridView dgTypes;
        private System.Windows.Forms.ToolStrip tsTypes;
        private System.Windows.Forms.ToolStripLabel lTitle2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.TableLayoutPanel tlpOps;
        private System.Windows.Forms.ToolStrip tsOps;
        private System.Windows.Forms.ToolStripLabel lStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSelectOperators;
        private System.Windows.Forms.DataGridView dgOp;
        private System.Windows.Forms.Label lTitle1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lCustom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton btnDBG;

    }
}
