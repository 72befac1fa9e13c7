using System.Windows.Forms;
namespace FENROVO {
	partial class ucAdminDepts : UserControl {
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.split = new System.Windows.Forms.SplitContainer();
			this.tlpDepts = new System.Windows.Forms.TableLayoutPanel();
			this.dgDept = new System.Windows.Forms.DataGridView();
			this.tsDepts = new System.Windows.Forms.ToolStrip();
			this.btnNew = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnSyncDepts = new System.Windows.Forms.ToolStripButton();
			this.btnDBG = new System.Windows.Forms.ToolStripButton();
			this.label1 = new System.Windows.Forms.Label();
			this.tabsDept = new System.Windows.Forms.TabControl();
			this.tpOps = new System.Windows.Forms.TabPage();
			this.tlpOps = new System.Windows.Forms.TableLayoutPanel();
			this.tsOps = new System.Windows.Forms.ToolStrip();
			this.lOpCount = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnSelectOperators = new System.Windows.Forms.ToolStripMenuItem();
			this.btnMoveOperators = new System.Windows.Forms.ToolStripMenuItem();
			this.dgOp = new System.Windows.Forms.DataGridView();
			this.tpManagers = new System.Windows.Forms.TabPage();
			this.tlpMgr = new System.Windows.Forms.TableLayoutPanel();
			this.tsMgr = new System.Windows.Forms.ToolStrip();
			this.lMgrCount = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSelectManagers = new System.Windows.Forms.ToolStripButton();
			this.dgMgr = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
			this.split.Panel1.SuspendLayout();
			this.split.Panel2.SuspendLayout();
			this.split.SuspendLayout();
			this.tlpDepts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDept)).BeginInit();
			this.tsDepts.SuspendLayout();
			this.tabsDept.SuspendLayout();
			this.tpOps.SuspendLayout();
			this.tlpOps.SuspendLayout();
			this.tsOps.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgOp)).BeginInit();
			this.tpManagers.SuspendLayout();
			this.tlpMgr.SuspendLayout();
			this.tsMgr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMgr)).BeginInit();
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
			this.split.Panel1.Controls.Add(this.tlpDepts);
			// 
			// split.Panel2
			// 
			this.split.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.split.Panel2.Controls.Add(this.tabsDept);
			this.split.Size = new System.Drawing.Size(504, 433);
			this.split.SplitterDistance = 200;
			this.split.SplitterWidth = 5;
			this.split.TabIndex = 10;
			this.split.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.split_SplitterMoved);
			// 
			// tlpDepts
			// 
			this.tlpDepts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tlpDepts.ColumnCount = 1;
			this.tlpDepts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpDepts.Controls.Add(this.dgDept, 0, 2);
			this.tlpDepts.Controls.Add(this.tsDepts, 0, 1);
			this.tlpDepts.Controls.Add(this.label1, 0, 0);
			this.tlpDepts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpDepts.Location = new System.Drawing.Point(0, 0);
			this.tlpDepts.Margin = new System.Windows.Forms.Padding(0);
			this.tlpDepts.Name = "tlpDepts";
			this.tlpDepts.RowCount = 3;
			this.tlpDepts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.tlpDepts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlpDepts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpDepts.Size = new System.Drawing.Size(504, 200);
			this.tlpDepts.TabIndex = 8;
			// 
			// dgDept
			// 
			this.dgDept.BackgroundColor = System.Drawing.Color.White;
			this.dgDept.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgDept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgDept.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDept.Location = new System.Drawing.Point(3, 66);
			this.dgDept.Name = "dgDept";
			this.dgDept.Size = new System.Drawing.Size(498, 131);
			this.dgDept.TabIndex = 0;
			this.dgDept.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDept_CellClick);
			// 
			// tsDepts
			// 
			this.tsDepts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tsDepts.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsDepts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsDepts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnDelete,
            this.btnSyncDepts,
            this.btnDBG});
			this.tsDepts.Location = new System.Drawing.Point(0, 36);
			this.tsDepts.Name = "tsDepts";
			this.tsDepts.Size = new System.Drawing.Size(504, 27);
			this.tsDepts.TabIndex = 9;
			this.tsDepts.Text = "toolStrip1";
			// 
			// btnNew
			// 
			this.btnNew.Image = global::FENROVO.Properties.Resources.img_new;
			this.btnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnNew.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnNew.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.btnNew.Name = "btnNew";
			this.btnNew.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnNew.Size = new System.Drawing.Size(85, 24);
			this.btnNew.Text = "New Dept";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
			// 
			// btnDelete
			// 
			this.btnDelete.Image = global::FENROVO.Properties.Resources.img_delete;
			this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnDelete.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.btnDelete.Size = new System.Drawing.Size(69, 24);
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnSyncDepts
			// 
			this.btnSyncDepts.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnSyncDepts.Image = global::FENROVO.Properties.Resources.img_refresh;
			this.btnSyncDepts.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSyncDepts.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnSyncDepts.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
			this.btnSyncDepts.Name = "btnSyncDepts";
			this.btnSyncDepts.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.btnSyncDepts.Size = new System.Drawing.Size(94, 24);
			this.btnSyncDepts.Text = "Sync Depts";
			this.btnSyncDepts.Click += new System.EventHandler(this.btnSyncDepts_Click);
			// 
			// btnDBG
			// 
			this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDBG.Name = "btnDBG";
			this.btnDBG.Size = new System.Drawing.Size(32, 24);
			this.btnDBG.Text = "dbg";
			this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.label1.Size = new System.Drawing.Size(504, 36);
			this.label1.TabIndex = 10;
			this.label1.Text = "Departments";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabsDept
			// 
			this.tabsDept.Controls.Add(this.tpOps);
			this.tabsDept.Controls.Add(this.tpManagers);
			this.tabsDept.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabsDept.ItemSize = new System.Drawing.Size(200, 40);
			this.tabsDept.Location = new System.Drawing.Point(0, 0);
			this.tabsDept.Margin = new System.Windows.Forms.Padding(0);
			this.tabsDept.Name = "tabsDept";
			this.tabsDept.SelectedIndex = 0;
			this.tabsDept.Size = new System.Drawing.Size(504, 228);
			this.tabsDept.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabsDept.TabIndex = 9;
			this.tabsDept.SelectedIndexChanged += new System.EventHandler(this.tabsDept_SelectedIndexChanged);
			// 
			// tpOps
			// 
			this.tpOps.Controls.Add(this.tlpOps);
			this.tpOps.Location = new System.Drawing.Point(4, 44);
			this.tpOps.Margin = new System.Windows.Forms.Padding(0);
			this.tpOps.Name = "tpOps";
			this.tpOps.Size = new System.Drawing.Size(496, 180);
			this.tpOps.TabIndex = 0;
			this.tpOps.Text = "Operators";
			this.tpOps.UseVisualStyleBackColor = true;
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
			this.tlpOps.Size = new System.Drawing.Size(496, 180);
			this.tlpOps.TabIndex = 8;
			// 
			// tsOps
			// 
			this.tsOps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tsOps.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsOps.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsOps.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lOpCount,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1});
			this.tsOps.Location = new System.Drawing.Point(0, 0);
			this.tsOps.Name = "tsOps";
			this.tsOps.Size = new System.Drawing.Size(496, 27);
			this.tsOps.TabIndex = 9;
			this.tsOps.Text = "toolStrip1";
			// 
			// lOpCount
			// 
			this.lOpCount.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
			this.lOpCount.Name = "lOpCount";
			this.lOpCount.Size = new System.Drawing.Size(59, 24);
			this.lOpCount.Text = "Operators";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectOperators,
            this.btnMoveOperators});
			this.toolStripDropDownButton1.Image = global::FENROVO.Properties.Resources.img_gear;
			this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(136, 24);
			this.toolStripDropDownButton1.Text = "Manage Operators";
			// 
			// btnSelectOperators
			// 
			this.btnSelectOperators.Image = global::FENROVO.Properties.Resources.img_operators;
			this.btnSelectOperators.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSelectOperators.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnSelectOperators.Name = "btnSelectOperators";
			this.btnSelectOperators.Size = new System.Drawing.Size(266, 22);
			this.btnSelectOperators.Text = "Add / Remove Operators";
			this.btnSelectOperators.Click += new System.EventHandler(this.btnSelectOperators_Click);
			// 
			// btnMoveOperators
			// 
			this.btnMoveOperators.Image = global::FENROVO.Properties.Resources.img_operatorMove;
			this.btnMoveOperators.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnMoveOperators.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnMoveOperators.Name = "btnMoveOperators";
			this.btnMoveOperators.Size = new System.Drawing.Size(266, 22);
			this.btnMoveOperators.Text = "Move Operators to New Department";
			this.btnMoveOperators.Click += new System.EventHandler(this.btnMoveOperators_Click);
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
			this.dgOp.Size = new System.Drawing.Size(496, 153);
			this.dgOp.TabIndex = 0;
			// 
			// tpManagers
			// 
			this.tpManagers.Controls.Add(this.tlpMgr);
			this.tpManagers.Location = new System.Drawing.Point(4, 44);
			this.tpManagers.Margin = new System.Windows.Forms.Padding(0);
			this.tpManagers.Name = "tpManagers";
			this.tpManagers.Size = new System.Drawing.Size(496, 180);
			this.tpManagers.TabIndex = 1;
			this.tpManagers.Text = "Managers";
			this.tpManagers.UseVisualStyleBackColor = true;
			// 
			// tlpMgr
			// 
			this.tlpMgr.ColumnCount = 1;
			this.tlpMgr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMgr.Controls.Add(this.tsMgr, 0, 0);
			this.tlpMgr.Controls.Add(this.dgMgr, 0, 1);
			this.tlpMgr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpMgr.Location = new System.Drawing.Point(0, 0);
			this.tlpMgr.Margin = new System.Windows.Forms.Padding(0);
			this.tlpMgr.Name = "tlpMgr";
			this.tlpMgr.RowCount = 2;
			this.tlpMgr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpMgr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMgr.Size = new System.Drawing.Size(496, 180);
			this.tlpMgr.TabIndex = 8;
			// 
			// tsMgr
			// 
			this.tsMgr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tsMgr.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsMgr.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsMgr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lMgrCount,
            this.toolStripSeparator3,
            this.btnSelectManagers});
			this.tsMgr.Location = new System.Drawing.Point(0, 0);
			this.tsMgr.Name = "tsMgr";
			this.tsMgr.Size = new System.Drawing.Size(496, 25);
			this.tsMgr.TabIndex = 9;
			this.tsMgr.Text = "toolStrip1";
			// 
			// lMgrCount
			// 
			this.lMgrCount.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
			this.lMgrCount.Name = "lMgrCount";
			this.lMgrCount.Size = new System.Drawing.Size(59, 22);
			this.lMgrCount.Text = "Managers";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnSelectManagers
			// 
			this.btnSelectManagers.Image = global::FENROVO.Properties.Resources.img_select;
			this.btnSelectManagers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSelectManagers.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnSelectManagers.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
			this.btnSelectManagers.Name = "btnSelectManagers";
			this.btnSelectManagers.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnSelectManagers.Size = new System.Drawing.Size(117, 22);
			this.btnSelectManagers.Text = "Select Managers";
			this.btnSelectManagers.Click += new System.EventHandler(this.btnSelectManagers_Click);
			// 
			// dgMgr
			// 
			this.dgMgr.BackgroundColor = System.Drawing.Color.White;
			this.dgMgr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgMgr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMgr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMgr.Location = new System.Drawing.Point(0, 25);
			this.dgMgr.Margin = new System.Windows.Forms.Padding(0);
			this.dgMgr.Name = "dgMgr";
			this.dgMgr.Size = new System.Drawing.Size(496, 155);
			this.dgMgr.TabIndex = 0;
			// 
			// ucAdminDepts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.split);
			this.Name = "ucAdminDepts";
			this.Size = new System.Drawing.Size(504, 433);
			this.Resize += new System.EventHandler(this.ucAdminDepts_Resize);
			this.split.Panel1.ResumeLayout(false);
			this.split.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
			this.split.ResumeLayout(false);
			this.tlpDepts.ResumeLayout(false);
			this.tlpDepts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDept)).EndInit();
			this.tsDepts.ResumeLayout(false);
			this.tsDepts.PerformLayout();
			this.tabsDept.ResumeLayout(false);
			this.tpOps.ResumeLayout(false);
			this.tlpOps.ResumeLayout(false);
			this.tlpOps.PerformLayout();
			this.tsOps.ResumeLayout(false);
			this.tsOps.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgOp)).EndInit();
			this.tpManagers.ResumeLayout(false);
			this.tlpMgr.ResumeLayout(false);
			this.tlpMgr.PerformLayout();
			this.tsMgr.ResumeLayout(false);
			this.tsMgr.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMgr)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private SplitContainer split;
		private TableLayoutPanel tlpDepts;
		private DataGridView dgDept;
		private ToolStrip tsDepts;
		private ToolStripButton btnNew;
		private ToolStripButton btnDelete;
		private TableLayoutPanel tlpOps;
		private ToolStrip tsOps;
		private ToolStripLabel lOpCount;
		private ToolStripSeparator toolStripSeparator2;
		private DataGridView dgOp;
		private TabControl tabsDept;
		private TabPage tpOps;
		private TabPage tpManagers;
		private TableLayoutPanel tlpMgr;
		private ToolStrip tsMgr;
		private ToolStripLabel lMgrCount;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton btnSelectManagers;
		private DataGridView dgMgr;
		private ToolStripSeparator toolStripSeparator1;
		private Label label1;
		private ToolStripButton btnSyncDepts;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem btnSelectOperators;
		private ToolStripMenuItem btnMoveOperators;
		private ToolStripButton btnDBG;
	}
}
