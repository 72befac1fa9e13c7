namespace FENROVO
{
    partial class dlgOpImport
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
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.lFormat = new System.Windows.Forms.Label();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpen});
            this.ts.Name = "ts";
            // 
            // btnOpen
            // 
            this.btnOpen.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnOpen.Image = global::FENROVO.Properties.Resources.img_fileOpen;
            this.btnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnOpen.Size = new System.Drawing.Size(142, 27);
            this.btnOpen.Text = "Open Import File";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnOpen.Name = "btnOpen";
            // 
            // lFormat
            // 
            this.lFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFormat.Padding = new System.Windows.Forms.Padding(10);
            this.lFormat.Name = "lFormat";
            // 
            // dlgOpImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.lFormat);
            this.Controls.Add(this.ts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "dlgOpImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Operators";
            this.Shown += new System.EventHandler(this.dlgOpImport_Shown);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.Label lFormat;
    }
}
