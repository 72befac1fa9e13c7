namespace FENROVO
{
    partial class dlgDBShrink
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

        private void InitializeComponent()
        {
            this.lSize = new System.Windows.Forms.Label();
            this.btnCompact = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lSize
            // 
            this.lSize.Location = new System.Drawing.Point(10, 10);
            this.lSize.Name = "lSize";
            this.lSize.Size = new System.Drawing.Size(300, 40);
            this.lSize.TabIndex = 0;
            this.lSize.Text = "";
            // 
            // btnCompact
            // 
            this.btnCompact.Location = new System.Drawing.Point(235, 55);
            this.btnCompact.Name = "btnCompact";
            this.btnCompact.Size = new System.Drawing.Size(75, 25);
            this.btnCompact.TabIndex = 1;
            this.btnCompact.Text = "Compact";
            this.btnCompact.Click += new System.EventHandler(this.btnCompact_Click);
            // 
            // dlgDBShrink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(320, 90);
            this.Controls.Add(this.btnCompact);
            this.Controls.Add(this.lSize);
            this.Name = "dlgDBShrink";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compact Database";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lSize;
        private System.Windows.Forms.Button btnCompact;
    }
}
