namespace FENROVO
{
    partial class dlgOpSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOpSelect));
            this.tsBot = new System.Windows.Forms.ToolStrip();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.lStat = new System.Windows.Forms.ToolStripLabel();
            this.btnDeptsSyncMove = new System.Windows.Forms.ToolStripButton();
            this.btnDeptsSyncAdd = new System.Windows.Forms.ToolStripButton();
            this.dg = new System.Windows.Forms.DataGridView();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.tsTop = new System.Windows.Forms.ToolStrip();
            this.lCaption = new System.Windows.Forms.ToolStripLabel();
            this.btnShowHideOpCols = new System.Windows.Forms.ToolStripButton();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsBot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tsTop.SuspendLayout();
            this.tlp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsBot
            // 
            this.tlp.SetColumnSpan(this.tsBot, 3);
            this.tsBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsBot.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsBot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelect,
            this.lStat,
            this.btnDeptsSyncMove,
            this.btnDeptsSyncAdd});
            this.tsBot.Location = new System.Drawing.Point(0, 443);
            this.tsBot.Name = "tsBot";
            this.tsBot.Size = new System.Drawing.Size(671, 30);
            this.tsBot.TabIndex = 6;
            this.tsBot.Text = "toolStrip1";
            // 
            // btnSelect
            // 
            this.btnSelect.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSelect.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnSelect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnSelect.Size = new System.Drawing.Size(125, 27);
            this.btnSelect.Text = "Select Operator(s)";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lStat
            // 
            this.lStat.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.lStat.Name = "lStat";
            this.lStat.Size = new System.Drawing.Size(38, 27);
            this.lStat.Text = "status";
            // 
            // btnDeptsSyncMove
            // 
            this.btnDeptsSyncMove.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDeptsSyncMove.Image = ((System.Drawing.Image)(resources.GetObject("btnDeptsSyncMove.Image")));
            this.btnDeptsSyncMove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeptsSyncMove.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDeptsSyncMove.Name = "btnDeptsSyncMove";
            this.btnDeptsSyncMove.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnDeptsSyncMove.Size = new System.Drawing.Size(190, 27);
            this.btnDeptsSyncMove.Text = "Move Operators to New Dept";
            this.btnDeptsSyncMove.Click += new System.EventHandler(this.btnDeptsSyncMove_Click);
            // 
            // btnDeptsSyncAdd
            // 
            this.btnDeptsSyncAdd.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDeptsSyncAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnDeptsSyncAdd.Image")));
            this.btnDeptsSyncAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeptsSyncAdd.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDeptsSyncAdd.Name = "btnDeptsSyncAdd";
            this.btnDeptsSyncAdd.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnDeptsSyncAdd.Size = new System.Drawing.Size(241, 27);
            this.btnDeptsSyncAdd.Text = "Add Selected Departments to Database";
            this.btnDeptsSyncAdd.Click += new System.EventHandler(this.btnDeptsSyncAdd_Click);
            // 
            // dg
            // 
            this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Location = new System.Drawing.Point(0, 3);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(648, 387);
            this.dg.TabIndex = 7;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(3, 3);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 8;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
            // 
            // tsTop
            // 
            this.tsTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lCaption,
            this.btnShowHideOpCols});
            this.tsTop.Location = new System.Drawing.Point(10, 10);
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(651, 30);
            this.tsTop.TabIndex = 9;
            this.tsTop.Text = "toolStrip2";
            // 
            // lCaption
            // 
            this.lCaption.Name = "lCaption";
            this.lCaption.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lCaption.Size = new System.Drawing.Size(62, 27);
            this.lCaption.Text = "caption";
            // 
            // btnShowHideOpCols
            // 
            this.btnShowHideOpCols.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnShowHideOpCols.Image = global::FENROVO.Properties.Resources.img_operator;
            this.btnShowHideOpCols.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnShowHideOpCols.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowHideOpCols.Name = "btnShowHideOpCols";
            this.btnShowHideOpCols.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnShowHideOpCols.Size = new System.Drawing.Size(204, 27);
            this.btnShowHideOpCols.Text = "Show More Operator Information";
            this.btnShowHideOpCols.Click += new System.EventHandler(this.btnShowHideOpCols_Click);
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.panel1, 1, 2);
            this.tlp.Controls.Add(this.tsTop, 1, 1);
            this.tlp.Controls.Add(this.tsBot, 0, 4);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 5;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(671, 473);
            this.tlp.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxAll);
            this.panel1.Controls.Add(this.dg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(10, 40);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(651, 393);
            this.panel1.TabIndex = 0;
            // 
            // dlgOpSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(671, 473);
            this.Controls.Add(this.tlp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "dlgOpSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Operator(s)";
            this.Shown += new System.EventHandler(this.dlgOpSelect_Shown);
            this.Resize += new System.EventHandler(this.dlgOpSelect_Resize);
            this.tsBot.ResumeLayout(false);
            this.tsBot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsBot;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.ToolStripLabel lStat;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.ToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton btnShowHideOpCols;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripLabel lCaption;
        private System.Windows.Forms.ToolStripButton btnDeptsSyncMove;
        private System.Windows.Forms.ToolStripButton btnDeptsSyncAdd;
    }
}
