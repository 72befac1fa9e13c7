namespace FENROVO
{
    partial class dlgWebOpStatusOptions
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
            this.nudBrowser = new System.Windows.Forms.NumericUpDown();
            this.cbxExcludeNeverTested = new System.Windows.Forms.CheckBox();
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
            this.label2.Text = "Browser Refresh (min)";
            // 
            // nudBrowser
            // 
            this.nudBrowser.Location = new System.Drawing.Point(135, 40);
            this.nudBrowser.Name = "nudBrowser";
            this.nudBrowser.Size = new System.Drawing.Size(60, 20);
            this.nudBrowser.TabIndex = 3;
            // 
            // cbxExcludeNeverTested
            // 
            this.cbxExcludeNeverTested.Location = new System.Drawing.Point(10, 70);
            this.cbxExcludeNeverTested.Name = "cbxExcludeNeverTested";
            this.cbxExcludeNeverTested.Size = new System.Drawing.Size(280, 20);
            this.cbxExcludeNeverTested.TabIndex = 4;
            this.cbxExcludeNeverTested.Text = "Exclude Never Tested";
            // 
            // clb
            // 
            this.clb.CheckOnClick = true;
            this.clb.Location = new System.Drawing.Point(10, 95);
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(280, 315);
            this.clb.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(215, 415);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgWebOpStatusOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(300, 450);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.clb);
            this.Controls.Add(this.cbxExcludeNeverTested);
            this.Controls.Add(this.nudBrowser);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbRefresh);
            this.Controls.Add(this.label1);
            this.Name = "dlgWebOpStatusOptions";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Web Operator Status Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbRefresh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudBrowser;
        private System.Windows.Forms.CheckBox cbxExcludeNeverTested;
        private System.Windows.Forms.CheckedListBox clb;
        private System.Windows.Forms.Button btnSave;
    }
}
