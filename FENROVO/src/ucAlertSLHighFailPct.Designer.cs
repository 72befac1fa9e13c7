namespace FENROVO
{
    partial class ucAlertSLHighFailPct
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAlertSLHighFailPct));
            this.pnl1 = new System.Windows.Forms.Panel();
            this.tsTop = new System.Windows.Forms.ToolStrip();
            this.btnCheckAlert = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbMaxPct = new System.Windows.Forms.ComboBox();
            this.cbxEnable = new System.Windows.Forms.CheckBox();
            this.tlpOps = new System.Windows.Forms.TableLayoutPanel();
            this.tsOps = new System.Windows.Forms.ToolStrip();
            this.lStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectOperators = new System.Windows.Forms.ToolStripButton();
            this.dg = new System.Windows.Forms.DataGridView();
            this.tlpAlert = new System.Windows.Forms.TableLayoutPanel();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pnl1.SuspendLayout();
            this.tsTop.SuspendLayout();
            this.tlpOps.SuspendLayout();
            this.tsOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tlpAlert.SuspendLayout();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl1
            // 
            this.pnl1.BackColor = System.Drawing.Color.White;
            this.pnl1.Controls.Add(this.tsTop);
            this.pnl1.Controls.Add(this.label2);
            this.pnl1.Controls.Add(this.label4);
            this.pnl1.Controls.Add(this.label1);
            this.pnl1.Controls.Add(this.cbMaxPct);
            this.pnl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl1.Location = new System.Drawing.Point(0, 0);
            this.pnl1.Margin = new System.Windows.Forms.Padding(0);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(435, 115);
            this.pnl1.TabIndex = 1;
            // 
            // tsTop
            // 
            this.tsTop.AutoSize = false;
            this.tsTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCheckAlert,
            this.btnDBG});
            this.tsTop.Location = new System.Drawing.Point(0, 85);
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(435, 30);
            this.tsTop.TabIndex = 18;
            // 
            // btnCheckAlert
            // 
            this.btnCheckAlert.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnCheckAlert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCheckAlert.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCheckAlert.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.btnCheckAlert.Name = "btnCheckAlert";
            this.btnCheckAlert.Size = new System.Drawing.Size(115, 27);
            this.btnCheckAlert.Text = "Check Alert Now";
            this.btnCheckAlert.Click += new System.EventHandler(this.btnCheckAlert_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG.Image")));
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 27);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(301, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Alert conditions are checked once per hour when polling is on.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(395, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Alert when SmartLog\'s Fail percentage exceeds a preset value in a 24 hour period.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Max Fail %";
            // 
            // cbMaxPct
            // 
            this.cbMaxPct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaxPct.FormattingEnabled = true;
            this.cbMaxPct.Location = new System.Drawing.Point(18, 54);
            this.cbMaxPct.Name = "cbMaxPct";
            this.cbMaxPct.Size = new System.Drawing.Size(42, 21);
            this.cbMaxPct.TabIndex = 2;
            this.cbMaxPct.SelectedIndexChanged += new System.EventHandler(this.control_Click);
            // 
            // cbxEnable
            // 
            this.cbxEnable.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxEnable.Location = new System.Drawing.Point(0, 0);
            this.cbxEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxEnable.Size = new System.Drawing.Size(435, 30);
            this.cbxEnable.TabIndex = 1;
            this.cbxEnable.Text = "Enable SmartLog High Fail Percentage Alert";
            this.cbxEnable.UseVisualStyleBackColor = false;
            this.cbxEnable.Click += new System.EventHandler(this.cbxEnable_Click);
            // 
            // tlpOps
            // 
            this.tlpOps.ColumnCount = 1;
            this.tlpOps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOps.Controls.Add(this.tsOps, 0, 0);
            this.tlpOps.Controls.Add(this.dg, 0, 1);
            this.tlpOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOps.Location = new System.Drawing.Point(0, 115);
            this.tlpOps.Margin = new System.Windows.Forms.Padding(0);
            this.tlpOps.Name = "tlpOps";
            this.tlpOps.RowCount = 2;
            this.tlpOps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpOps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOps.Size = new System.Drawing.Size(435, 221);
            this.tlpOps.TabIndex = 9;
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
            this.tsOps.Size = new System.Drawing.Size(435, 30);
            this.tsOps.TabIndex = 9;
            this.tsOps.Text = "toolStrip1";
            // 
            // lStatus
            // 
            this.lStatus.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(89, 27);
            this.lStatus.Text = "Alert Recipients";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // btnSelectOperators
            // 
            this.btnSelectOperators.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnSelectOperators.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSelectOperators.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectOperators.Name = "btnSelectOperators";
            this.btnSelectOperators.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnSelectOperators.Size = new System.Drawing.Size(120, 27);
            this.btnSelectOperators.Text = "Select Email Lists";
            this.btnSelectOperators.Click += new System.EventHandler(this.btnSelectEmailLists_Click);
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 30);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(435, 191);
            this.dg.TabIndex = 0;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            // 
            // tlpAlert
            // 
            this.tlpAlert.ColumnCount = 1;
            this.tlpAlert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAlert.Controls.Add(this.pnl1, 0, 0);
            this.tlpAlert.Controls.Add(this.tlpOps, 0, 1);
            this.tlpAlert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAlert.Location = new System.Drawing.Point(0, 30);
            this.tlpAlert.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAlert.Name = "tlpAlert";
            this.tlpAlert.RowCount = 2;
            this.tlpAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlpAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAlert.Size = new System.Drawing.Size(435, 336);
            this.tlpAlert.TabIndex = 10;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.cbxEnable, 0, 0);
            this.tlp.Controls.Add(this.tlpAlert, 0, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(435, 366);
            this.tlp.TabIndex = 11;
            // 
            // ucAlertSLHighFailPct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Name = "ucAlertSLHighFailPct";
            this.Size = new System.Drawing.Size(435, 366);
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.tlpOps.ResumeLayout(false);
            this.tlpOps.PerformLayout();
            this.tsOps.ResumeLayout(false);
            this.tsOps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tlpAlert.ResumeLayout(false);
            this.tlp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbMaxPct;
        private System.Windows.Forms.CheckBox cbxEnable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlpOps;
        private System.Windows.Forms.ToolStrip tsOps;
        private System.Windows.Forms.ToolStripLabel lStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSelectOperators;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.TableLayoutPanel tlpAlert;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton btnCheckAlert;
        private System.Windows.Forms.ToolStripButton btnDBG;
    }
}
