namespace FENROVO
{
    partial class dlgAdminPWChange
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
            this.tbPW = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPW2 = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "New Password";
            // 
            // tbPW
            // 
            this.tbPW.UseSystemPasswordChar = true;
            this.tbPW.Location = new System.Drawing.Point(95, 10);
            this.tbPW.Name = "tbPW";
            this.tbPW.Size = new System.Drawing.Size(150, 20);
            this.tbPW.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Confirm";
            // 
            // tbPW2
            // 
            this.tbPW2.UseSystemPasswordChar = true;
            this.tbPW2.Location = new System.Drawing.Point(95, 40);
            this.tbPW2.Name = "tbPW2";
            this.tbPW2.Size = new System.Drawing.Size(150, 20);
            this.tbPW2.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(170, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgAdminPWChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 120);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbPW2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbPW);
            this.Controls.Add(this.label1);
            this.AcceptButton = this.btnSave;
            this.Name = "dlgAdminPWChange";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Administrator Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPW;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbPW2;
        private System.Windows.Forms.Button btnSave;
    }
}
