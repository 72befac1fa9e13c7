namespace FENROVO
{
    partial class ucOpDefaults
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbDept = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbShift = new System.Windows.Forms.ComboBox();
            this.lG1 = new System.Windows.Forms.Label();
            this.cbG1 = new System.Windows.Forms.ComboBox();
            this.lG2 = new System.Windows.Forms.Label();
            this.cbG2 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbReq = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nudRetest = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudCertDays = new System.Windows.Forms.NumericUpDown();
            this.cbxPeriodic = new System.Windows.Forms.CheckBox();
            this.cbxSmock = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCertDays)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Size = new System.Drawing.Size(200, 16);
            this.label1.Text = "Department";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Name = "label1";
            // 
            // cbDept
            // 
            this.cbDept.Location = new System.Drawing.Point(4, 20);
            this.cbDept.Size = new System.Drawing.Size(200, 21);
            this.cbDept.TabIndex = 0;
            this.cbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDept.SelectedIndexChanged += new System.EventHandler(this.itemChanged);
            this.cbDept.Name = "cbDept";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 46);
            this.label2.Size = new System.Drawing.Size(200, 16);
            this.label2.Text = "Shift";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Name = "label2";
            // 
            // cbShift
            // 
            this.cbShift.Location = new System.Drawing.Point(4, 62);
            this.cbShift.Size = new System.Drawing.Size(200, 21);
            this.cbShift.TabIndex = 1;
            this.cbShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShift.SelectedIndexChanged += new System.EventHandler(this.itemChanged);
            this.cbShift.Name = "cbShift";
            // 
            // lG1
            // 
            this.lG1.Location = new System.Drawing.Point(4, 88);
            this.lG1.Size = new System.Drawing.Size(200, 16);
            this.lG1.Text = "Group 1";
            this.lG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lG1.Name = "lG1";
            // 
            // cbG1
            // 
            this.cbG1.Location = new System.Drawing.Point(4, 104);
            this.cbG1.Size = new System.Drawing.Size(200, 21);
            this.cbG1.TabIndex = 2;
            this.cbG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbG1.SelectedIndexChanged += new System.EventHandler(this.itemChanged);
            this.cbG1.Name = "cbG1";
            // 
            // lG2
            // 
            this.lG2.Location = new System.Drawing.Point(4, 130);
            this.lG2.Size = new System.Drawing.Size(200, 16);
            this.lG2.Text = "Group 2";
            this.lG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lG2.Name = "lG2";
            // 
            // cbG2
            // 
            this.cbG2.Location = new System.Drawing.Point(4, 146);
            this.cbG2.Size = new System.Drawing.Size(200, 21);
            this.cbG2.TabIndex = 3;
            this.cbG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbG2.SelectedIndexChanged += new System.EventHandler(this.itemChanged);
            this.cbG2.Name = "cbG2";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 172);
            this.label5.Size = new System.Drawing.Size(200, 16);
            this.label5.Text = "ESD Test Required";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Name = "label5";
            // 
            // cbReq
            // 
            this.cbReq.Location = new System.Drawing.Point(4, 188);
            this.cbReq.Size = new System.Drawing.Size(200, 21);
            this.cbReq.TabIndex = 4;
            this.cbReq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReq.SelectedIndexChanged += new System.EventHandler(this.itemChanged);
            this.cbReq.Name = "cbReq";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 214);
            this.label6.Size = new System.Drawing.Size(200, 16);
            this.label6.Text = "Retest (Hours)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Name = "label6";
            // 
            // nudRetest
            // 
            this.nudRetest.Location = new System.Drawing.Point(4, 230);
            this.nudRetest.Size = new System.Drawing.Size(200, 21);
            this.nudRetest.TabIndex = 5;
            this.nudRetest.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            this.nudRetest.ValueChanged += new System.EventHandler(this.itemChanged);
            this.nudRetest.Name = "nudRetest";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 256);
            this.label7.Size = new System.Drawing.Size(200, 16);
            this.label7.Text = "Certification (Days, 0 = None)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Name = "label7";
            // 
            // nudCertDays
            // 
            this.nudCertDays.Location = new System.Drawing.Point(4, 272);
            this.nudCertDays.Size = new System.Drawing.Size(200, 21);
            this.nudCertDays.TabIndex = 6;
            this.nudCertDays.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            this.nudCertDays.ValueChanged += new System.EventHandler(this.itemChanged);
            this.nudCertDays.Name = "nudCertDays";
            // 
            // cbxPeriodic
            // 
            this.cbxPeriodic.Location = new System.Drawing.Point(4, 298);
            this.cbxPeriodic.Size = new System.Drawing.Size(200, 21);
            this.cbxPeriodic.TabIndex = 7;
            this.cbxPeriodic.Text = "Periodic";
            this.cbxPeriodic.UseVisualStyleBackColor = true;
            this.cbxPeriodic.Click += new System.EventHandler(this.itemChanged);
            this.cbxPeriodic.Name = "cbxPeriodic";
            // 
            // cbxSmock
            // 
            this.cbxSmock.Location = new System.Drawing.Point(4, 324);
            this.cbxSmock.Size = new System.Drawing.Size(200, 21);
            this.cbxSmock.TabIndex = 8;
            this.cbxSmock.Text = "Smock";
            this.cbxSmock.UseVisualStyleBackColor = true;
            this.cbxSmock.Click += new System.EventHandler(this.itemChanged);
            this.cbxSmock.Name = "cbxSmock";
            // 
            // ucOpDefaults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(212, 354);
            this.Controls.Add(this.cbxSmock);
            this.Controls.Add(this.cbxPeriodic);
            this.Controls.Add(this.nudCertDays);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.nudRetest);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbReq);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbG2);
            this.Controls.Add(this.lG2);
            this.Controls.Add(this.cbG1);
            this.Controls.Add(this.lG1);
            this.Controls.Add(this.cbShift);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbDept);
            this.Controls.Add(this.label1);
            this.BackColor = System.Drawing.Color.White;
            this.Name = "ucOpDefaults";
            ((System.ComponentModel.ISupportInitialize)(this.nudRetest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCertDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbDept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbShift;
        private System.Windows.Forms.Label lG1;
        private System.Windows.Forms.ComboBox cbG1;
        private System.Windows.Forms.Label lG2;
        private System.Windows.Forms.ComboBox cbG2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbReq;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudRetest;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudCertDays;
        private System.Windows.Forms.CheckBox cbxPeriodic;
        private System.Windows.Forms.CheckBox cbxSmock;
    }
}
