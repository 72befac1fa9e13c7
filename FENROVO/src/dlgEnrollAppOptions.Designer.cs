namespace FENROVO
{
    partial class dlgEnrollAppOptions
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
            this.cbDept = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbESDReq = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbAdminCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudIDLength = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudIDStart = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nudTimeout = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Default Dept";
            // 
            // cbDept
            // 
            this.cbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDept.Location = new System.Drawing.Point(135, 10);
            this.cbDept.Name = "cbDept";
            this.cbDept.Size = new System.Drawing.Size(155, 21);
            this.cbDept.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "ESD Test Required";
            // 
            // cbESDReq
            // 
            this.cbESDReq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbESDReq.Location = new System.Drawing.Point(135, 40);
            this.cbESDReq.Name = "cbESDReq";
            this.cbESDReq.Size = new System.Drawing.Size(155, 21);
            this.cbESDReq.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Admin Code";
            // 
            // tbAdminCode
            // 
            this.tbAdminCode.Location = new System.Drawing.Point(135, 70);
            this.tbAdminCode.Name = "tbAdminCode";
            this.tbAdminCode.Size = new System.Drawing.Size(80, 20);
            this.tbAdminCode.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "ID Length";
            // 
            // nudIDLength
            // 
            this.nudIDLength.Minimum = 1;
            this.nudIDLength.Location = new System.Drawing.Point(135, 100);
            this.nudIDLength.Name = "nudIDLength";
            this.nudIDLength.Size = new System.Drawing.Size(60, 20);
            this.nudIDLength.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "ID Start";
            // 
            // nudIDStart
            // 
            this.nudIDStart.Minimum = 1;
            this.nudIDStart.Location = new System.Drawing.Point(135, 130);
            this.nudIDStart.Name = "nudIDStart";
            this.nudIDStart.Size = new System.Drawing.Size(60, 20);
            this.nudIDStart.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 162);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "Timeout (sec)";
            // 
            // nudTimeout
            // 
            this.nudTimeout.Maximum = 600;
            this.nudTimeout.Location = new System.Drawing.Point(135, 160);
            this.nudTimeout.Name = "nudTimeout";
            this.nudTimeout.Size = new System.Drawing.Size(60, 20);
            this.nudTimeout.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(215, 195);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgEnrollAppOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(300, 230);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.nudTimeout);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nudIDStart);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudIDLength);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbAdminCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbESDReq);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbDept);
            this.Controls.Add(this.label1);
            this.Name = "dlgEnrollAppOptions";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enroll Application Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbDept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbESDReq;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbAdminCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudIDLength;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudIDStart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudTimeout;
        private System.Windows.Forms.Button btnSave;
    }
}
