namespace FENROVO {
    partial class dlgNetAdminOptions {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNetAdminOptions));
            this.tsAdmin = new System.Windows.Forms.ToolStrip();
            this.btnSelAdministrators = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPWReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRemove = new System.Windows.Forms.ToolStripButton();
            this.dg = new System.Windows.Forms.DataGridView();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.od = new ucOpDefaults();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlOpt = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxAllowNewG2 = new System.Windows.Forms.CheckBox();
            this.cbxAllowNewG1 = new System.Windows.Forms.CheckBox();
            this.cbxAllowNewShift = new System.Windows.Forms.CheckBox();
            this.cbxAllowNewDept = new System.Windows.Forms.CheckBox();
            this.cbxAllowModifyOp = new System.Windows.Forms.CheckBox();
            this.cbxAllowDeleteOp = new System.Windows.Forms.CheckBox();
            this.cbxAllowNewOp = new System.Windows.Forms.CheckBox();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.cbTimeout = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tlpAdmin = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxAllowLeaveEdit = new System.Windows.Forms.CheckBox();
            this.tsAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tlp.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.pnlOpt.SuspendLayout();
            this.tlpAdmin.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsAdmin
            // 
            this.tsAdmin.AutoSize = false;
            this.tsAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsAdmin.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsAdmin.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAdmin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelAdministrators,
            this.toolStripSeparator1,
            this.btnPWReset,
            this.toolStripSeparator3,
            this.btnRemove});
            this.tsAdmin.Location = new System.Drawing.Point(0, 0);
            this.tsAdmin.Name = "tsAdmin";
            this.tsAdmin.Size = new System.Drawing.Size(472, 30);
            this.tsAdmin.TabIndex = 0;
            this.tsAdmin.Text = "toolStrip1";
            // 
            // btnSelAdministrators
            // 
            this.btnSelAdministrators.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnSelAdministrators.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSelAdministrators.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelAdministrators.Name = "btnSelAdministrators";
            this.btnSelAdministrators.Size = new System.Drawing.Size(133, 27);
            this.btnSelAdministrators.Text = "Select Administrators";
            this.btnSelAdministrators.Click += new System.EventHandler(this.btnSelAdministrators_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // btnPWReset
            // 
            this.btnPWReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPWReset.Image = ((System.Drawing.Image)(resources.GetObject("btnPWReset.Image")));
            this.btnPWReset.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnPWReset.Name = "btnPWReset";
            this.btnPWReset.Size = new System.Drawing.Size(105, 27);
            this.btnPWReset.Text = "Reset Password(s)";
            this.btnPWReset.Click += new System.EventHandler(this.btnPWReset_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::FENROVO.Properties.Resources.img_delete;
            this.btnRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRemove.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(69, 27);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(472, 372);
            this.dg.TabIndex = 1;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            this.dg.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseEnter);
            this.dg.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseLeave);
            this.dg.Sorted += new System.EventHandler(this.dg_Sorted);
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(3, 3);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 2;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 7;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.Controls.Add(this.label1, 3, 1);
            this.tlp.Controls.Add(this.pnlOptions, 3, 2);
            this.tlp.Controls.Add(this.label3, 1, 1);
            this.tlp.Controls.Add(this.pnlOpt, 1, 2);
            this.tlp.Controls.Add(this.tlpAdmin, 5, 2);
            this.tlp.Controls.Add(this.label2, 5, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tlp.Size = new System.Drawing.Size(901, 455);
            this.tlp.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(182, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(229, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "New Operator Defaults";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.od);
            this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOptions.Location = new System.Drawing.Point(180, 40);
            this.pnlOptions.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(233, 402);
            this.pnlOptions.TabIndex = 2;
            // 
            // od
            // 
            this.od.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.od.Location = new System.Drawing.Point(11, 7);
            this.od.Margin = new System.Windows.Forms.Padding(0);
            this.od.Name = "od";
            this.od.Size = new System.Drawing.Size(212, 356);
            this.od.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(12, 10);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(163, 30);
            this.label3.TabIndex = 1;
            this.label3.Text = "Application Options";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOpt
            // 
            this.pnlOpt.Controls.Add(this.cbxAllowLeaveEdit);
            this.pnlOpt.Controls.Add(this.label7);
            this.pnlOpt.Controls.Add(this.cbxAllowNewG2);
            this.pnlOpt.Controls.Add(this.cbxAllowNewG1);
            this.pnlOpt.Controls.Add(this.cbxAllowNewShift);
            this.pnlOpt.Controls.Add(this.cbxAllowNewDept);
            this.pnlOpt.Controls.Add(this.cbxAllowModifyOp);
            this.pnlOpt.Controls.Add(this.cbxAllowDeleteOp);
            this.pnlOpt.Controls.Add(this.cbxAllowNewOp);
            this.pnlOpt.Controls.Add(this.cbLanguage);
            this.pnlOpt.Controls.Add(this.cbTimeout);
            this.pnlOpt.Controls.Add(this.label5);
            this.pnlOpt.Controls.Add(this.label6);
            this.pnlOpt.Controls.Add(this.label4);
            this.pnlOpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOpt.Location = new System.Drawing.Point(10, 40);
            this.pnlOpt.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOpt.Name = "pnlOpt";
            this.pnlOpt.Size = new System.Drawing.Size(167, 402);
            this.pnlOpt.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 141);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Net Admin Privileges";
            // 
            // cbxAllowNewG2
            // 
            this.cbxAllowNewG2.AutoSize = true;
            this.cbxAllowNewG2.Location = new System.Drawing.Point(10, 309);
            this.cbxAllowNewG2.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllowNewG2.Name = "cbxAllowNewG2";
            this.cbxAllowNewG2.Size = new System.Drawing.Size(111, 17);
            this.cbxAllowNewG2.TabIndex = 2;
            this.cbxAllowNewG2.Text = "Add New Group 2";
            this.cbxAllowNewG2.UseVisualStyleBackColor = true;
            this.cbxAllowNewG2.Click += new System.EventHandler(this.options_Changed);
            // 
            // cbxAllowNewG1
            // 
            this.cbxAllowNewG1.AutoSize = true;
            this.cbxAllowNewG1.Location = new System.Drawing.Point(10, 284);
            this.cbxAllowNewG1.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllowNewG1.Name = "cbxAllowNewG1";
            this.cbxAllowNewG1.Size = new System.Drawing.Size(111, 17);
            this.cbxAllowNewG1.TabIndex = 2;
            this.cbxAllowNewG1.Text = "Add New Group 1";
            this.cbxAllowNewG1.UseVisualStyleBackColor = true;
            this.cbxAllowNewG1.Click += new System.EventHandler(this.options_Changed);
            // 
            // cbxAllowNewShift
            // 
            this.cbxAllowNewShift.AutoSize = true;
            this.cbxAllowNewShift.Location = new System.Drawing.Point(10, 259);
            this.cbxAllowNewShift.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllowNewShift.Name = "cbxAllowNewShift";
            this.cbxAllowNewShift.Size = new System.Drawing.Size(94, 17);
            this.cbxAllowNewShift.TabIndex = 2;
            this.cbxAllowNewShift.Text = "Add New Shift";
            this.cbxAllowNewShift.UseVisualStyleBackColor = true;
            this.cbxAllowNewShift.Click += new System.EventHandler(this.options_Changed);
            // 
            // cbxAllowNewDept
            // 
            this.cbxAllowNewDept.AutoSize = true;
            this.cbxAllowNewDept.Location = new System.Drawing.Point(10, 234);
            this.cbxAllowNewDept.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllowNewDept.Name = "cbxAllowNewDept";
            this.cbxAllowNewDept.Size = new System.Drawing.Size(96, 17);
            this.cbxAllowNewDept.TabIndex = 2;
            this.cbxAllowNewDept.Text = "Add New Dept";
            this.cbxAllowNewDept.UseVisualStyleBackColor = true;
            this.cbxAllowNewDept.Click += new System.EventHandler(this.options_Changed);
            // 
            // cbxAllowModifyOp
            // 
            this.cbxAllowModifyOp.AutoSize = true;
            this.cbxAllowModifyOp.Location = new System.Drawing.Point(10, 209);
            this.cbxAllowModifyOp.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllowModifyOp.Name = "cbxAllowModifyOp";
            this.cbxAllowModifyOp.Size = new System.Drawing.Size(101, 17);
            this.cbxAllowModifyOp.TabIndex = 2;
            this.cbxAllowModifyOp.Text = "Modify Operator";
            this.cbxAllowModifyOp.UseVisualStyleBackColor = true;
            this.cbxAllowModifyOp.Click += new System.EventHandler(this.options_Changed);
            // 
            // cbxAllowDeleteOp
            // 
            this.cbxAllowDeleteOp.AutoSize = true;
            this.cbxAllowDeleteOp.Location = new System.Drawing.Point(10, 184);
            this.cbxAllowDeleteOp.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllowDeleteOp.Name = "cbxAllowDeleteOp";
            this.cbxAllowDeleteOp.Size = new System.Drawing.Size(99, 17);
            this.cbxAllowDeleteOp.TabIndex = 2;
            this.cbxAllowDeleteOp.Text = "Delete operator";
            this.cbxAllowDeleteOp.UseVisualStyleBackColor = true;
            this.cbxAllowDeleteOp.Click += new System.EventHandler(this.options_Changed);
            // 
            // cbxAllowNewOp
            // 
            this.cbxAllowNewOp.AutoSize = true;
            this.cbxAllowNewOp.Location = new System.Drawing.Point(10, 159);
            this.cbxAllowNewOp.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllowNewOp.Name = "cbxAllowNewOp";
            this.cbxAllowNewOp.Size = new System.Drawing.Size(121, 17);
            this.cbxAllowNewOp.TabIndex = 2;
            this.cbxAllowNewOp.Text = "Add a New operator";
            this.cbxAllowNewOp.UseVisualStyleBackColor = true;
            this.cbxAllowNewOp.Click += new System.EventHandler(this.options_Changed);
            // 
            // cbLanguage
            // 
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Location = new System.Drawing.Point(12, 107);
            this.cbLanguage.Margin = new System.Windows.Forms.Padding(2);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(141, 21);
            this.cbLanguage.TabIndex = 1;
            this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.options_Changed);
            // 
            // cbTimeout
            // 
            this.cbTimeout.FormattingEnabled = true;
            this.cbTimeout.Location = new System.Drawing.Point(13, 25);
            this.cbTimeout.Margin = new System.Windows.Forms.Padding(2);
            this.cbTimeout.Name = "cbTimeout";
            this.cbTimeout.Size = new System.Drawing.Size(53, 21);
            this.cbTimeout.TabIndex = 1;
            this.cbTimeout.SelectedIndexChanged += new System.EventHandler(this.options_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 87);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Language";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 52);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(141, 29);
            this.label6.TabIndex = 0;
            this.label6.Text = "After timeout administrator must log in again.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 7);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Inactivity Timeout (Minutes)";
            // 
            // tlpAdmin
            // 
            this.tlpAdmin.ColumnCount = 1;
            this.tlpAdmin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAdmin.Controls.Add(this.tsAdmin, 0, 0);
            this.tlpAdmin.Controls.Add(this.panel2, 0, 1);
            this.tlpAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAdmin.Location = new System.Drawing.Point(416, 40);
            this.tlpAdmin.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAdmin.Name = "tlpAdmin";
            this.tlpAdmin.RowCount = 2;
            this.tlpAdmin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpAdmin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAdmin.Size = new System.Drawing.Size(472, 402);
            this.tlpAdmin.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbxAll);
            this.panel2.Controls.Add(this.dg);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(472, 372);
            this.panel2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(416, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(472, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "Administrators";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxAllowLeaveEdit
            // 
            this.cbxAllowLeaveEdit.AutoSize = true;
            this.cbxAllowLeaveEdit.Location = new System.Drawing.Point(10, 335);
            this.cbxAllowLeaveEdit.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllowLeaveEdit.Name = "cbxAllowLeaveEdit";
            this.cbxAllowLeaveEdit.Size = new System.Drawing.Size(103, 17);
            this.cbxAllowLeaveEdit.TabIndex = 4;
            this.cbxAllowLeaveEdit.Text = "Edit Leave Time";
            this.cbxAllowLeaveEdit.UseVisualStyleBackColor = true;
            this.cbxAllowLeaveEdit.CheckedChanged += new System.EventHandler(this.options_Changed);
            // 
            // dlgNetAdminOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(901, 455);
            this.Controls.Add(this.tlp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(498, 403);
            this.Name = "dlgNetAdminOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Net Admin Application - Administrators";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgNetAdminOptions_FormClosing);
            this.Shown += new System.EventHandler(this.dlgNetAdminOptions_Shown);
            this.tsAdmin.ResumeLayout(false);
            this.tsAdmin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOpt.ResumeLayout(false);
            this.pnlOpt.PerformLayout();
            this.tlpAdmin.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStrip tsAdmin;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.ToolStripButton btnPWReset;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.ToolStripButton btnSelAdministrators;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnRemove;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlOptions;
        private ucOpDefaults od;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlOpt;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.ComboBox cbTimeout;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbxAllowModifyOp;
        private System.Windows.Forms.CheckBox cbxAllowDeleteOp;
        private System.Windows.Forms.CheckBox cbxAllowNewOp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tlpAdmin;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.CheckBox cbxAllowNewG2;
        private System.Windows.Forms.CheckBox cbxAllowNewG1;
        private System.Windows.Forms.CheckBox cbxAllowNewShift;
        private System.Windows.Forms.CheckBox cbxAllowNewDept;
        private System.Windows.Forms.CheckBox cbxAllowLeaveEdit;
    }
}
