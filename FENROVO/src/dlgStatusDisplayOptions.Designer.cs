namespace FENROVO
{
    partial class dlgStatusDisplayOptions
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
            this.cbFirst = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbMiddle = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbOrder = new System.Windows.Forms.ComboBox();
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
            this.label2.Text = "First Name";
            // 
            // cbFirst
            // 
            this.cbFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirst.Location = new System.Drawing.Point(135, 40);
            this.cbFirst.Name = "cbFirst";
            this.cbFirst.Size = new System.Drawing.Size(150, 21);
            this.cbFirst.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Middle Name";
            // 
            // cbMiddle
            // 
            this.cbMiddle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMiddle.Location = new System.Drawing.Point(135, 70);
            this.cbMiddle.Name = "cbMiddle";
            this.cbMiddle.Size = new System.Drawing.Size(150, 21);
            this.cbMiddle.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Name Order";
            // 
            // cbOrder
            // 
            this.cbOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrder.Location = new System.Drawing.Point(135, 100);
            this.cbOrder.Name = "cbOrder";
            this.cbOrder.Size = new System.Drawing.Size(150, 21);
            this.cbOrder.TabIndex = 7;
            // 
            // clb
            // 
            this.clb.CheckOnClick = true;
            this.clb.Location = new System.Drawing.Point(10, 130);
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(280, 250);
            this.clb.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(215, 385);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgStatusDisplayOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(300, 420);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.clb);
            this.Controls.Add(this.cbOrder);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbMiddle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbFirst);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbRefresh);
            this.Controls.Add(this.label1);
            this.Name = "dlgStatusDisplayOptions";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Status Display Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbRefresh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbFirst;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbMiddle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbOrder;
        private System.Windows.Forms.CheckedListBox clb;
        private System.Windows.Forms.Button btnSave;
    }
}
