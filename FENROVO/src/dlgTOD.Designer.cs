namespace FENROVO
{
    partial class dlgTOD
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
            this.tod = new FENROVO.ctrlTOD();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tod
            // 
            this.tod.Location = new System.Drawing.Point(10, 10);
            this.tod.Name = "tod";
            this.tod.Size = new System.Drawing.Size(110, 23);
            this.tod.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 45);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgTOD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(220, 80);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tod);
            this.AcceptButton = this.btnSave;
            this.Name = "dlgTOD";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FENROVO.ctrlTOD tod;
        private System.Windows.Forms.Button btnSave;
    }
}
