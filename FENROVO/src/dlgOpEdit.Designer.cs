namespace FENROVO
{
    partial class dlgOpEdit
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
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tbID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbID2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbFN = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbLN = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbMN = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbDept = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbShift = new System.Windows.Forms.ComboBox();
            this.lG1 = new System.Windows.Forms.Label();
            this.cbG1 = new System.Windows.Forms.ComboBox();
            this.lG2 = new System.Windows.Forms.Label();
            this.cbG2 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbReq = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nudRetest = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpCert = new System.Windows.Forms.DateTimePicker();
            this.cbxPeriodic = new System.Windows.Forms.CheckBox();
            this.cbxSmock = new System.Windows.Forms.CheckBox();
            this.ts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetest)).BeginInit();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave});
            this.ts.Name = "ts";
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Size = new System.Drawing.Size(58, 27);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.Text = "Operator ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Name = "label1";
            // 
            // tbID
            // 
            this.tbID.Location = new System.Drawing.Point(150, 12);
            this.tbID.Size = new System.Drawing.Size(200, 20);
            this.tbID.TabIndex = 0;
            this.tbID.Name = "tbID";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Text = "Badge ID";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Name = "label2";
            // 
            // tbID2
            // 
            this.tbID2.Location = new System.Drawing.Point(150, 40);
            this.tbID2.Size = new System.Drawing.Size(200, 20);
            this.tbID2.TabIndex = 1;
            this.tbID2.Name = "tbID2";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.Text = "First Name";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Name = "label3";
            // 
            // tbFN
            // 
            this.tbFN.Location = new System.Drawing.Point(150, 68);
            this.tbFN.Size = new System.Drawing.Size(200, 20);
            this.tbFN.TabIndex = 2;
            this.tbFN.Name = "tbFN";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Size = new System.Drawing.Size(130, 20);
            this.label4.Text = "Last Name";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Name = "label4";
            // 
            // tbLN
            // 
            this.tbLN.Location = new System.Drawing.Point(150, 96);
            this.tbLN.Size = new System.Drawing.Size(200, 20);
            this.tbLN.TabIndex = 3;
            this.tbLN.Name = "tbLN";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 124);
            this.label5.Size = new System.Drawing.Size(130, 20);
            this.label5.Text = "Middle Name";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Name = "label5";
            // 
            // tbMN
            // 
            this.tbMN.Location = new System.Drawing.Point(150, 124);
            this.tbMN.Size = new System.Drawing.Size(200, 20);
            this.tbMN.TabIndex = 4;
            this.tbMN.Name = "tbMN";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 152);
            this.label6.Size = new System.Drawing.Size(130, 20);
            this.label6.Text = "Department";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Name = "label6";
            // 
            // cbDept
            // 
            this.cbDept.Location = new System.Drawing.Point(150, 152);
            this.cbDept.Size = new System.Drawing.Size(200, 20);
            this.cbDept.TabIndex = 5;
            this.cbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbDept.Name = "cbDept";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 180);
            this.label7.Size = new System.Drawing.Size(130, 20);
            this.label7.Text = "Shift";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Name = "label7";
            // 
            // cbShift
            // 
            this.cbShift.Location = new System.Drawing.Point(150, 180);
            this.cbShift.Size = new System.Drawing.Size(200, 20);
            this.cbShift.TabIndex = 6;
            this.cbShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbShift.Name = "cbShift";
            // 
            // lG1
            // 
            this.lG1.Location = new System.Drawing.Point(12, 208);
            this.lG1.Size = new System.Drawing.Size(130, 20);
            this.lG1.Text = "Group 1";
            this.lG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lG1.Name = "lG1";
            // 
            // cbG1
            // 
            this.cbG1.Location = new System.Drawing.Point(150, 208);
            this.cbG1.Size = new System.Drawing.Size(200, 20);
            this.cbG1.TabIndex = 7;
            this.cbG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbG1.Name = "cbG1";
            // 
            // lG2
            // 
            this.lG2.Location = new System.Drawing.Point(12, 236);
            this.lG2.Size = new System.Drawing.Size(130, 20);
            this.lG2.Text = "Group 2";
            this.lG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lG2.Name = "lG2";
            // 
            // cbG2
            // 
            this.cbG2.Location = new System.Drawing.Point(150, 236);
            this.cbG2.Size = new System.Drawing.Size(200, 20);
            this.cbG2.TabIndex = 8;
            this.cbG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbG2.Name = "cbG2";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 264);
            this.label10.Size = new System.Drawing.Size(130, 20);
            this.label10.Text = "Email";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Name = "label10";
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(150, 264);
            this.tbEmail.Size = new System.Drawing.Size(200, 20);
            this.tbEmail.TabIndex = 9;
            this.tbEmail.Name = "tbEmail";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 292);
            this.label11.Size = new System.Drawing.Size(130, 20);
            this.label11.Text = "ESD Test Required";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Name = "label11";
            // 
            // cbReq
            // 
            this.cbReq.Location = new System.Drawing.Point(150, 292);
            this.cbReq.Size = new System.Drawing.Size(200, 20);
            this.cbReq.TabIndex = 10;
            this.cbReq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReq.Name = "cbReq";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 320);
            this.label12.Size = new System.Drawing.Size(130, 20);
            this.label12.Text = "Retest (Hours)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Name = "label12";
            // 
            // nudRetest
            // 
            this.nudRetest.Location = new System.Drawing.Point(150, 320);
            this.nudRetest.Size = new System.Drawing.Size(200, 20);
            this.nudRetest.TabIndex = 11;
            this.nudRetest.Maximum = new decimal(new int[] {999, 0, 0, 0});
            this.nudRetest.Name = "nudRetest";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 348);
            this.label13.Size = new System.Drawing.Size(130, 20);
            this.label13.Text = "Certification Expires";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Name = "label13";
            // 
            // dtpCert
            // 
            this.dtpCert.Location = new System.Drawing.Point(150, 348);
            this.dtpCert.Size = new System.Drawing.Size(200, 20);
            this.dtpCert.TabIndex = 12;
            this.dtpCert.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCert.ShowCheckBox = true;
            this.dtpCert.Name = "dtpCert";
            // 
            // cbxPeriodic
            // 
            this.cbxPeriodic.Location = new System.Drawing.Point(150, 376);
            this.cbxPeriodic.Size = new System.Drawing.Size(200, 20);
            this.cbxPeriodic.TabIndex = 13;
            this.cbxPeriodic.Text = "Periodic";
            this.cbxPeriodic.UseVisualStyleBackColor = true;
            this.cbxPeriodic.Name = "cbxPeriodic";
            // 
            // cbxSmock
            // 
            this.cbxSmock.Location = new System.Drawing.Point(150, 404);
            this.cbxSmock.Size = new System.Drawing.Size(200, 20);
            this.cbxSmock.TabIndex = 14;
            this.cbxSmock.Text = "Smock";
            this.cbxSmock.UseVisualStyleBackColor = true;
            this.cbxSmock.Name = "cbxSmock";
            // 
            // dlgOpEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 472);
            this.Controls.Add(this.cbxSmock);
            this.Controls.Add(this.cbxPeriodic);
            this.Controls.Add(this.dtpCert);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.nudRetest);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbReq);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbG2);
            this.Controls.Add(this.lG2);
            this.Controls.Add(this.cbG1);
            this.Controls.Add(this.lG1);
            this.Controls.Add(this.cbShift);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbDept);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbMN);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbLN);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbFN);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbID2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "dlgOpEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Operator";
            this.Shown += new System.EventHandler(this.dlgOpEdit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nudRetest)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbID2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbFN;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbLN;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbMN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbDept;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbShift;
        private System.Windows.Forms.Label lG1;
        private System.Windows.Forms.ComboBox cbG1;
        private System.Windows.Forms.Label lG2;
        private System.Windows.Forms.ComboBox cbG2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbReq;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudRetest;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dtpCert;
        private System.Windows.Forms.CheckBox cbxPeriodic;
        private System.Windows.Forms.CheckBox cbxSmock;
    }
}
