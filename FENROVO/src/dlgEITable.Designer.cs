namespace FENROVO
{
    partial class dlgEITable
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
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnCopySchema = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pnlDG = new System.Windows.Forms.Panel();
            this.lIstructions = new System.Windows.Forms.Label();
            this.tlp.SuspendLayout();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.pnlDG, 1, 2);
            this.tlp.Controls.Add(this.lIstructions, 1, 1);
            this.tlp.Controls.Add(this.ts, 0, 4);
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
            this.tlp.Size = new System.Drawing.Size(530, 352);
            this.tlp.TabIndex = 16;
            // 
            // ts
            // 
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopySchema,
            this.toolStripSeparator2,
            this.btnClose});
            this.ts.Location = new System.Drawing.Point(0, 322);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(530, 30);
            this.ts.TabIndex = 1;
            this.ts.Text = "toolStrip1";
            // 
            // btnCopySchema
            // 
            this.btnCopySchema.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopySchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopySchema.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopySchema.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.btnCopySchema.Name = "btnCopySchema";
            this.btnCopySchema.Size = new System.Drawing.Size(96, 27);
            this.btnCopySchema.Text = "Copy Schema";
            this.btnCopySchema.Click += new System.EventHandler(this.btnCopySchema_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.Image = global::FENROVO.Properties.Resources.img_close;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 27);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlDG
            // 
            this.pnlDG.BackColor = System.Drawing.Color.White;
            this.pnlDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDG.Location = new System.Drawing.Point(10, 40);
            this.pnlDG.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDG.Name = "pnlDG";
            this.pnlDG.Size = new System.Drawing.Size(510, 272);
            this.pnlDG.TabIndex = 2;
            // 
            // lIstructions
            // 
            this.lIstructions.AutoSize = true;
            this.lIstructions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lIstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lIstructions.Location = new System.Drawing.Point(10, 10);
            this.lIstructions.Margin = new System.Windows.Forms.Padding(0);
            this.lIstructions.Name = "lIstructions";
            this.lIstructions.Size = new System.Drawing.Size(510, 30);
            this.lIstructions.TabIndex = 3;
            this.lIstructions.Text = "Select columns to include in Export";
            this.lIstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dlgEITable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 352);
            this.Controls.Add(this.tlp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgEITable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgEITable";
            this.Shown += new System.EventHandler(this.dlgEITable_Shown);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.Panel pnlDG;
        private System.Windows.Forms.ToolStripButton btnCopySchema;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lIstructions;
        private System.Windows.Forms.ToolStripButton btnClose;
    }
}
