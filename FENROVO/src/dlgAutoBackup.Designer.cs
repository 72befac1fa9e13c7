namespace FENROVO
{
    partial class dlgAutoBackup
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
            this.label1 = new System.Windows.Forms.Label();
            this.tod = new FENROVO.ctrlTOD();
            this.btnDays = new System.Windows.Forms.Button();
            this.lDays = new System.Windows.Forms.Label();
            this.btnDir = new System.Windows.Forms.Button();
            this.lDir = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Backup Time";
            // 
            // tod
            // 
            this.tod.Location = new System.Drawing.Point(135, 10);
            this.tod.Name = "tod";
            this.tod.Size = new System.Drawing.Size(110, 23);
            this.tod.TabIndex = 1;
            // 
            // btnDays
            // 
            this.btnDays.Location = new System.Drawing.Point(10, 40);
            this.btnDays.Name = "btnDays";
            this.btnDays.Size = new System.Drawing.Size(75, 25);
            this.btnDays.TabIndex = 2;
            this.btnDays.Text = "Days";
            this.btnDays.Click += new System.EventHandler(this.btnDays_Click);
            // 
            // lDays
            // 
            this.lDays.Location = new System.Drawing.Point(90, 45);
            this.lDays.Name = "lDays";
            this.lDays.Size = new System.Drawing.Size(260, 20);
            this.lDays.TabIndex = 3;
            this.lDays.Text = "";
            // 
            // btnDir
            // 
            this.btnDir.Location = new System.Drawing.Point(10, 70);
            this.btnDir.Name = "btnDir";
            this.btnDir.Size = new System.Drawing.Size(75, 25);
            this.btnDir.TabIndex = 4;
            this.btnDir.Text = "Folder";
            this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
            // 
            // lDir
            // 
            this.lDir.Location = new System.Drawing.Point(90, 75);
            this.lDir.Name = "lDir";
            this.lDir.Size = new System.Drawing.Size(260, 20);
            this.lDir.TabIndex = 5;
            this.lDir.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(275, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgAutoBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lDir);
            this.Controls.Add(this.btnDir);
            this.Controls.Add(this.lDays);
            this.Controls.Add(this.btnDays);
            this.Controls.Add(this.tod);
            this.Controls.Add(this.label1);
            this.Name = "dlgAutoBackup";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Backup Time";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private FENROVO.ctrlTOD tod;
        private System.Windows.Forms.Button btnDays;
        private System.Windows.Forms.Label lDays;
        private System.Windows.Forms.Button btnDir;
        private System.Windows.Forms.Label lDir;
        private System.Windows.Forms.Button btnSave;
    }
}
