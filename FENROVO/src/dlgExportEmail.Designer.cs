namespace FENROVO
{
    partial class dlgExportEmail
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgExportEmail));
			this.ts = new System.Windows.Forms.ToolStrip();
			this.btnSend = new System.Windows.Forms.ToolStripButton();
			this.lStatus = new System.Windows.Forms.ToolStripLabel();
			this.lFormat = new System.Windows.Forms.Label();
			this.rbHTML = new System.Windows.Forms.RadioButton();
			this.rbText = new System.Windows.Forms.RadioButton();
			this.tabs = new System.Windows.Forms.TabControl();
			this.tpList = new System.Windows.Forms.TabPage();
			this.cbxLAll = new System.Windows.Forms.CheckBox();
			this.dgL = new System.Windows.Forms.DataGridView();
			this.tpEmail = new System.Windows.Forms.TabPage();
			this.cbxEAll = new System.Windows.Forms.CheckBox();
			this.dgE = new System.Windows.Forms.DataGridView();
			this.tlp = new System.Windows.Forms.TableLayoutPanel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.ts.SuspendLayout();
			this.tabs.SuspendLayout();
			this.tpList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgL)).BeginInit();
			this.tpEmail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgE)).BeginInit();
			this.tlp.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// ts
			// 
			this.ts.AutoSize = false;
			this.tlp.SetColumnSpan(this.ts, 3);
			this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSend,
            this.lStatus});
			this.ts.Location = new System.Drawing.Point(0, 374);
			this.ts.Name = "ts";
			this.ts.Padding = new System.Windows.Forms.Padding(0);
			this.ts.Size = new System.Drawing.Size(389, 30);
			this.ts.TabIndex = 4;
			this.ts.Text = "toolStrip1";
			// 
			// btnSend
			// 
			this.btnSend.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnSend.Image = global::FENROVO.Properties.Resources.img_email;
			this.btnSend.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSend.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnSend.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
			this.btnSend.Name = "btnSend";
			this.btnSend.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.btnSend.Size = new System.Drawing.Size(90, 27);
			this.btnSend.Text = "Send Email";
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// lStatus
			// 
			this.lStatus.Name = "lStatus";
			this.lStatus.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.lStatus.Size = new System.Drawing.Size(45, 27);
			this.lStatus.Text = "status";
			// 
			// lFormat
			// 
			this.lFormat.AutoSize = true;
			this.lFormat.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lFormat.Location = new System.Drawing.Point(10, 10);
			this.lFormat.Margin = new System.Windows.Forms.Padding(0);
			this.lFormat.Name = "lFormat";
			this.lFormat.Size = new System.Drawing.Size(67, 13);
			this.lFormat.TabIndex = 7;
			this.lFormat.Text = "Email Format";
			this.lFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rbHTML
			// 
			this.rbHTML.AutoSize = true;
			this.rbHTML.Checked = true;
			this.rbHTML.Location = new System.Drawing.Point(92, 10);
			this.rbHTML.Name = "rbHTML";
			this.rbHTML.Size = new System.Drawing.Size(55, 17);
			this.rbHTML.TabIndex = 8;
			this.rbHTML.TabStop = true;
			this.rbHTML.Text = "HTML";
			this.rbHTML.UseVisualStyleBackColor = true;
			// 
			// rbText
			// 
			this.rbText.AutoSize = true;
			this.rbText.Location = new System.Drawing.Point(155, 10);
			this.rbText.Name = "rbText";
			this.rbText.Size = new System.Drawing.Size(120, 17);
			this.rbText.TabIndex = 8;
			this.rbText.Text = "Text (Tab Delimited)";
			this.rbText.UseVisualStyleBackColor = true;
			// 
			// tabs
			// 
			this.tabs.Controls.Add(this.tpList);
			this.tabs.Controls.Add(this.tpEmail);
			this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabs.ItemSize = new System.Drawing.Size(150, 22);
			this.tabs.Location = new System.Drawing.Point(10, 10);
			this.tabs.Margin = new System.Windows.Forms.Padding(0);
			this.tabs.Name = "tabs";
			this.tabs.Padding = new System.Drawing.Point(0, 0);
			this.tabs.SelectedIndex = 0;
			this.tabs.Size = new System.Drawing.Size(369, 304);
			this.tabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabs.TabIndex = 9;
			this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
			// 
			// tpList
			// 
			this.tpList.Controls.Add(this.cbxLAll);
			this.tpList.Controls.Add(this.dgL);
			this.tpList.Location = new System.Drawing.Point(4, 26);
			this.tpList.Margin = new System.Windows.Forms.Padding(0);
			this.tpList.Name = "tpList";
			this.tpList.Size = new System.Drawing.Size(361, 300);
			this.tpList.TabIndex = 0;
			this.tpList.Text = "Email Lists";
			this.tpList.UseVisualStyleBackColor = true;
			// 
			// cbxLAll
			// 
			this.cbxLAll.AutoSize = true;
			this.cbxLAll.Location = new System.Drawing.Point(17, 3);
			this.cbxLAll.Name = "cbxLAll";
			this.cbxLAll.Size = new System.Drawing.Size(15, 14);
			this.cbxLAll.TabIndex = 1;
			this.cbxLAll.UseVisualStyleBackColor = true;
			this.cbxLAll.Click += new System.EventHandler(this.cbxLAll_Click);
			// 
			// dgL
			// 
			this.dgL.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dgL.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgL.Location = new System.Drawing.Point(0, 0);
			this.dgL.Margin = new System.Windows.Forms.Padding(0);
			this.dgL.Name = "dgL";
			this.dgL.Size = new System.Drawing.Size(361, 300);
			this.dgL.TabIndex = 0;
			this.dgL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgL_CellClick);
			// 
			// tpEmail
			// 
			this.tpEmail.Controls.Add(this.cbxEAll);
			this.tpEmail.Controls.Add(this.dgE);
			this.tpEmail.Location = new System.Drawing.Point(4, 26);
			this.tpEmail.Margin = new System.Windows.Forms.Padding(0);
			this.tpEmail.Name = "tpEmail";
			this.tpEmail.Size = new System.Drawing.Size(361, 274);
			this.tpEmail.TabIndex = 1;
			this.tpEmail.Text = "Individual Emails";
			this.tpEmail.UseVisualStyleBackColor = true;
			// 
			// cbxEAll
			// 
			this.cbxEAll.AutoSize = true;
			this.cbxEAll.Location = new System.Drawing.Point(3, 3);
			this.cbxEAll.Name = "cbxEAll";
			this.cbxEAll.Size = new System.Drawing.Size(15, 14);
			this.cbxEAll.TabIndex = 2;
			this.cbxEAll.UseVisualStyleBackColor = true;
			this.cbxEAll.Click += new System.EventHandler(this.cbxEAll_Click);
			// 
			// dgE
			// 
			this.dgE.BackgroundColor = System.Drawing.Color.White;
			this.dgE.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgE.Location = new System.Drawing.Point(0, 0);
			this.dgE.Margin = new System.Windows.Forms.Padding(0);
			this.dgE.Name = "dgE";
			this.dgE.Size = new System.Drawing.Size(361, 274);
			this.dgE.TabIndex = 1;
			this.dgE.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgE_CellClick);
			// 
			// tlp
			// 
			this.tlp.ColumnCount = 3;
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.Controls.Add(this.pnlBottom, 1, 3);
			this.tlp.Controls.Add(this.tabs, 1, 1);
			this.tlp.Controls.Add(this.ts, 0, 5);
			this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp.Location = new System.Drawing.Point(0, 0);
			this.tlp.Margin = new System.Windows.Forms.Padding(0);
			this.tlp.Name = "tlp";
			this.tlp.RowCount = 6;
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlp.Size = new System.Drawing.Size(389, 404);
			this.tlp.TabIndex = 16;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.lFormat);
			this.pnlBottom.Controls.Add(this.rbHTML);
			this.pnlBottom.Controls.Add(this.rbText);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBottom.Location = new System.Drawing.Point(10, 324);
			this.pnlBottom.Margin = new System.Windows.Forms.Padding(0);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(369, 40);
			this.pnlBottom.TabIndex = 0;
			// 
			// dlgExportEmail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(389, 404);
			this.Controls.Add(this.tlp);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(405, 346);
			this.Name = "dlgExportEmail";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Send Email";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgExportEmail_FormClosing);
			this.Shown += new System.EventHandler(this.dlg_EmailEdit_Shown);
			this.Resize += new System.EventHandler(this.dlgExportEmail_Resize);
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			this.tabs.ResumeLayout(false);
			this.tpList.ResumeLayout(false);
			this.tpList.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgL)).EndInit();
			this.tpEmail.ResumeLayout(false);
			this.tpEmail.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgE)).EndInit();
			this.tlp.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

		private System.Windows.Forms.ToolStrip ts;
		private System.Windows.Forms.Label lFormat;
		private System.Windows.Forms.RadioButton rbHTML;
		private System.Windows.Forms.RadioButton rbText;
		private System.Windows.Forms.ToolStripButton btnSend;
		private System.Windows.Forms.ToolStripLabel lStatus;
		private System.Windows.Forms.TabControl tabs;
		private System.Windows.Forms.TabPage tpList;
		private System.Windows.Forms.CheckBox cbxLAll;
		private System.Windows.Forms.DataGridView dgL;
		private System.Windows.Forms.TabPage tpEmail;
		private System.Windows.Forms.CheckBox cbxEAll;
		private System.Windows.Forms.DataGridView dgE;
		private System.Windows.Forms.TableLayoutPanel tlp;
		private System.Windows.Forms.Panel pnlBottom;

    }
}
