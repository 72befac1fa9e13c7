namespace FENROVO
{
    partial class dlgExportPrint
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgExportPrint));
			this.ts = new System.Windows.Forms.ToolStrip();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.lStatus = new System.Windows.Forms.ToolStripLabel();
			this.cbPrinters = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tlp = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ts.SuspendLayout();
			this.tlp.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ts
			// 
			this.tlp.SetColumnSpan(this.ts, 3);
			this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ts.GripMargin = new System.Windows.Forms.Padding(0);
			this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.lStatus});
			this.ts.Location = new System.Drawing.Point(0, 96);
			this.ts.Name = "ts";
			this.ts.Size = new System.Drawing.Size(324, 27);
			this.ts.TabIndex = 0;
			this.ts.Text = "toolStrip1";
			// 
			// btnPrint
			// 
			this.btnPrint.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnPrint.Image = global::FENROVO.Properties.Resources.img_print;
			this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.btnPrint.Size = new System.Drawing.Size(60, 24);
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// lStatus
			// 
			this.lStatus.Name = "lStatus";
			this.lStatus.Size = new System.Drawing.Size(39, 24);
			this.lStatus.Text = "Status";
			// 
			// cbPrinters
			// 
			this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrinters.FormattingEnabled = true;
			this.cbPrinters.Location = new System.Drawing.Point(22, 33);
			this.cbPrinters.Name = "cbPrinters";
			this.cbPrinters.Size = new System.Drawing.Size(260, 21);
			this.cbPrinters.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Select Printer";
			// 
			// tlp
			// 
			this.tlp.ColumnCount = 3;
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.Controls.Add(this.panel1, 1, 1);
			this.tlp.Controls.Add(this.ts, 0, 3);
			this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp.Location = new System.Drawing.Point(0, 0);
			this.tlp.Margin = new System.Windows.Forms.Padding(0);
			this.tlp.Name = "tlp";
			this.tlp.RowCount = 4;
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlp.Size = new System.Drawing.Size(324, 123);
			this.tlp.TabIndex = 16;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.cbPrinters);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(10, 10);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(304, 76);
			this.panel1.TabIndex = 0;
			// 
			// dlgExportPrint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(324, 123);
			this.Controls.Add(this.tlp);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgExportPrint";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Print";
			this.Shown += new System.EventHandler(this.dlgExportPrint_Shown);
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			this.tlp.ResumeLayout(false);
			this.tlp.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
        #endregion

		private System.Windows.Forms.ToolStrip ts;
		private System.Windows.Forms.ToolStripButton btnPrint;
		private System.Windows.Forms.ComboBox cbPrinters;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripLabel lStatus;
		private System.Windows.Forms.TableLayoutPanel tlp;
		private System.Windows.Forms.Panel panel1;
	}
}
