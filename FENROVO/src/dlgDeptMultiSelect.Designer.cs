namespace FENROVO
{
    partial class dlgDeptMultiSelect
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
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.clb = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbxAll
            // 
            this.cbxAll.Location = new System.Drawing.Point(10, 10);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(240, 20);
            this.cbxAll.TabIndex = 0;
            this.cbxAll.Text = "All Departments";
            this.cbxAll.CheckedChanged += new System.EventHandler(this.cbxAll_CheckedChanged);
            // 
            // clb
            // 
            this.clb.CheckOnClick = true;
            this.clb.Location = new System.Drawing.Point(10, 35);
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(240, 180);
            this.clb.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(175, 225);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dlgDeptMultiSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 260);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.clb);
            this.Controls.Add(this.cbxAll);
            this.AcceptButton = this.btnOK;
            this.Name = "dlgDeptMultiSelect";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Departments";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.CheckedListBox clb;
        private System.Windows.Forms.Button btnOK;
    }
}
