namespace FENROVO
{
    partial class dlgNetStatusAppOptions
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
            this.cbRefresh = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudDays = new System.Windows.Forms.NumericUpDown();
            this.clb = new System.Windows.Forms.CheckedListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Refresh";
            // 
            // cbRefresh
            // 
            this.cbRefresh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRefresh.Location = new System.Drawing.Point(135, 10);
            this.cbRefresh.Name = "cbRefresh";
            this.cbRefresh.Size = new System.Drawing.Size(150, 21);
            this.cbRefresh.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "History Days";
            // 
            // nudDays
            // 
            this.nudDays.Minimum = 1;
            this.nudDays.Location = new System.Drawing.Point(135, 40);
            this.nudDays.Name = "nudDays";
            this.nudDays.Size = new System.Drawing.Size(60, 20);
            this.nudDays.TabIndex = 3;
            // 
            // clb
            // 
            this.clb.CheckOnClick = true;
            this.clb.Location = new System.Drawing.Point(10, 70);
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(280, 90);
            this.clb.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(215, 165);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgNetStatusAppOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.clb);
            this.Controls.Add(this.nudDays);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbRefresh);
            this.Controls.Add(this.label1);
            this.Name = "dlgNetStatusAppOptions";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Operator Status Application Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbRefresh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudDays;
        private System.Windows.Forms.CheckedListBox clb;
        private System.Windows.Forms.Button btnSave;
    }
}
