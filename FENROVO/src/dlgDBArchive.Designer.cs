namespace FENROVO
{
    partial class dlgDBArchive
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
            this.dtp = new System.Windows.Forms.DateTimePicker();
            this.cbxESD = new System.Windows.Forms.CheckBox();
            this.cbxAC = new System.Windows.Forms.CheckBox();
            this.cbxTC = new System.Windows.Forms.CheckBox();
            this.btnArchive = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Archive before";
            // 
            // dtp
            // 
            this.dtp.Location = new System.Drawing.Point(135, 10);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(155, 20);
            this.dtp.TabIndex = 1;
            // 
            // cbxESD
            // 
            this.cbxESD.Checked = true;
            this.cbxESD.Location = new System.Drawing.Point(10, 40);
            this.cbxESD.Name = "cbxESD";
            this.cbxESD.Size = new System.Drawing.Size(280, 20);
            this.cbxESD.TabIndex = 2;
            this.cbxESD.Text = "ESD Test Log";
            // 
            // cbxAC
            // 
            this.cbxAC.Checked = true;
            this.cbxAC.Location = new System.Drawing.Point(10, 60);
            this.cbxAC.Name = "cbxAC";
            this.cbxAC.Size = new System.Drawing.Size(280, 20);
            this.cbxAC.TabIndex = 3;
            this.cbxAC.Text = "Access Control Log";
            // 
            // cbxTC
            // 
            this.cbxTC.Checked = true;
            this.cbxTC.Location = new System.Drawing.Point(10, 80);
            this.cbxTC.Name = "cbxTC";
            this.cbxTC.Size = new System.Drawing.Size(280, 20);
            this.cbxTC.TabIndex = 4;
            this.cbxTC.Text = "Time Clock Log";
            // 
            // btnArchive
            // 
            this.btnArchive.Location = new System.Drawing.Point(215, 115);
            this.btnArchive.Name = "btnArchive";
            this.btnArchive.Size = new System.Drawing.Size(75, 25);
            this.btnArchive.TabIndex = 5;
            this.btnArchive.Text = "Archive";
            this.btnArchive.Click += new System.EventHandler(this.btnArchive_Click);
            // 
            // dlgDBArchive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.btnArchive);
            this.Controls.Add(this.cbxTC);
            this.Controls.Add(this.cbxAC);
            this.Controls.Add(this.cbxESD);
            this.Controls.Add(this.dtp);
            this.Controls.Add(this.label1);
            this.Name = "dlgDBArchive";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Archive Transactions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp;
        private System.Windows.Forms.CheckBox cbxESD;
        private System.Windows.Forms.CheckBox cbxAC;
        private System.Windows.Forms.CheckBox cbxTC;
        private System.Windows.Forms.Button btnArchive;
    }
}
