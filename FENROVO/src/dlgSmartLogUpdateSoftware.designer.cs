namespace FENROVO
{
    partial class dlgSmartLogUpdateSoftware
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSmartLogUpdateSoftware));
			this.dg = new System.Windows.Forms.DataGridView();
			this.ts = new System.Windows.Forms.ToolStrip();
			this.btnUpdate = new System.Windows.Forms.ToolStripButton();
			this.lStatus = new System.Windows.Forms.ToolStripLabel();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.cbxAll = new System.Windows.Forms.CheckBox();
			this.tlp = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.rbSL7 = new System.Windows.Forms.RadioButton();
			this.rbSL6 = new System.Windows.Forms.RadioButton();
			this.cbTimeoutSec = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
			this.ts.SuspendLayout();
			this.tlp.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// dg
			// 
			this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dg.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg.Location = new System.Drawing.Point(2, 2);
			this.dg.Margin = new System.Windows.Forms.Padding(2);
			this.dg.Name = "dg";
			this.dg.RowTemplate.Height = 28;
			this.dg.Size = new System.Drawing.Size(504, 263);
			this.dg.TabIndex = 0;
			this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
			// 
			// ts
			// 
			this.ts.AutoSize = false;
			this.tlp.SetColumnSpan(this.ts, 3);
			this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ts.GripMargin = new System.Windows.Forms.Padding(0);
			this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdate,
            this.lStatus,
            this.btnClose});
			this.ts.Location = new System.Drawing.Point(0, 327);
			this.ts.Name = "ts";
			this.ts.Size = new System.Drawing.Size(528, 30);
			this.ts.TabIndex = 1;
			this.ts.Text = "toolStrip1";
			// 
			// btnUpdate
			// 
			this.btnUpdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnUpdate.Image = global::FENROVO.Properties.Resources.img_refresh;
			this.btnUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnUpdate.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnUpdate.Margin = new System.Windows.Forms.Padding(0, 1, 15, 2);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(106, 27);
			this.btnUpdate.Text = "Update Software";
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// lStatus
			// 
			this.lStatus.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.lStatus.Name = "lStatus";
			this.lStatus.Size = new System.Drawing.Size(111, 27);
			this.lStatus.Text = "0 SmartLogs Selected";
			// 
			// btnClose
			// 
			this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnClose.Image = global::FENROVO.Properties.Resources.img_close;
			this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnClose.Margin = new System.Windows.Forms.Padding(0, 1, 15, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(47, 27);
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// cbxAll
			// 
			this.cbxAll.AutoSize = true;
			this.cbxAll.Location = new System.Drawing.Point(9, 10);
			this.cbxAll.Margin = new System.Windows.Forms.Padding(2);
			this.cbxAll.Name = "cbxAll";
			this.cbxAll.Size = new System.Drawing.Size(15, 14);
			this.cbxAll.TabIndex = 2;
			this.cbxAll.UseVisualStyleBackColor = true;
			this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
			// 
			// tlp
			// 
			this.tlp.ColumnCount = 3;
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.Controls.Add(this.panel1, 1, 2);
			this.tlp.Controls.Add(this.pnlTop, 1, 1);
			this.tlp.Controls.Add(this.ts, 0, 4);
			this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp.Location = new System.Drawing.Point(0, 0);
			this.tlp.Margin = new System.Windows.Forms.Padding(0);
			this.tlp.Name = "tlp";
			this.tlp.RowCount = 5;
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlp.Size = new System.Drawing.Size(528, 357);
			this.tlp.TabIndex = 16;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cbxAll);
			this.panel1.Controls.Add(this.dg);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(10, 50);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(508, 267);
			this.panel1.TabIndex = 0;
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlTop.Controls.Add(this.rbSL7);
			this.pnlTop.Controls.Add(this.rbSL6);
			this.pnlTop.Controls.Add(this.cbTimeoutSec);
			this.pnlTop.Controls.Add(this.label1);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTop.Location = new System.Drawing.Point(10, 20);
			this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(508, 30);
			this.pnlTop.TabIndex = 2;
			// 
			// rbSL7
			// 
			this.rbSL7.AutoSize = true;
			this.rbSL7.Location = new System.Drawing.Point(348, 7);
			this.rbSL7.Name = "rbSL7";
			this.rbSL7.Size = new System.Drawing.Size(79, 17);
			this.rbSL7.TabIndex = 2;
			this.rbSL7.Text = "SmartLog 7";
			this.rbSL7.UseVisualStyleBackColor = true;
			// 
			// rbSL6
			// 
			this.rbSL6.AutoSize = true;
			this.rbSL6.Checked = true;
			this.rbSL6.Location = new System.Drawing.Point(237, 7);
			this.rbSL6.Name = "rbSL6";
			this.rbSL6.Size = new System.Drawing.Size(89, 17);
			this.rbSL6.TabIndex = 2;
			this.rbSL6.TabStop = true;
			this.rbSL6.Text = "SmartLog Pro";
			this.rbSL6.UseVisualStyleBackColor = true;
			// 
			// cbTimeoutSec
			// 
			this.cbTimeoutSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbTimeoutSec.FormattingEnabled = true;
			this.cbTimeoutSec.Location = new System.Drawing.Point(148, 3);
			this.cbTimeoutSec.Margin = new System.Windows.Forms.Padding(2);
			this.cbTimeoutSec.Name = "cbTimeoutSec";
			this.cbTimeoutSec.Size = new System.Drawing.Size(41, 21);
			this.cbTimeoutSec.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(0, 7);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(137, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Network Timeout (seconds)";
			// 
			// dlgSmartLogUpdateSoftware
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(528, 357);
			this.Controls.Add(this.tlp);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgSmartLogUpdateSoftware";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Update SmartLog Software";
			this.Shown += new System.EventHandler(this.dlgSmartLogUpdate_Shown);
			this.Resize += new System.EventHandler(this.dlgSmartLogUpdateSoftware_Resize);
			((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			this.tlp.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);

		}

        #endregion
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripLabel lStatus;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.ComboBox cbTimeoutSec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.RadioButton rbSL7;
        private System.Windows.Forms.RadioButton rbSL6;
    }
}
