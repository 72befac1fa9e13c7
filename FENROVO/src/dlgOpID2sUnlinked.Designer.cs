namespace FENROVO
{
    partial class dlgOpID2sUnlinked
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnLink = new System.Windows.Forms.ToolStripButton();
            this.lSummary = new System.Windows.Forms.ToolStripLabel();
            this.dg = new System.Windows.Forms.DataGridView();
            this.ts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Top;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLink,
            this.lSummary});
            this.ts.Name = "ts";
            // 
            // btnLink
            // 
            this.btnLink.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnLink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLink.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnLink.Size = new System.Drawing.Size(86, 27);
            this.btnLink.Text = "Link Now";
            this.btnLink.Click += new System.EventHandler(this.btnLink_Click);
            this.btnLink.Name = "btnLink";
            // 
            // lSummary
            // 
            this.lSummary.Size = new System.Drawing.Size(0, 27);
            this.lSummary.Name = "lSummary";
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.ReadOnly = true;
            this.dg.RowHeadersVisible = false;
            this.dg.Name = "dg";
            // 
            // dlgOpID2sUnlinked
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.ts);
            this.Name = "dlgOpID2sUnlinked";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Link Unknown IDs";
            this.Shown += new System.EventHandler(this.dlgOpID2sUnlinked_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnLink;
        private System.Windows.Forms.ToolStripLabel lSummary;
        private System.Windows.Forms.DataGridView dg;
    }
}
