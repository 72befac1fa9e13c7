namespace FENROVO
{
    partial class dlgShiftEdit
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
            this.tbName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.todStart = new FENROVO.ctrlTOD();
            this.label3 = new System.Windows.Forms.Label();
            this.todEnd = new FENROVO.ctrlTOD();
            this.btnDays = new System.Windows.Forms.Button();
            this.lDays = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Shift";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(115, 10);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(175, 20);
            this.tbName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Start Time";
            // 
            // todStart
            // 
            this.todStart.Location = new System.Drawing.Point(115, 40);
            this.todStart.Name = "todStart";
            this.todStart.Size = new System.Drawing.Size(110, 23);
            this.todStart.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "End Time";
            // 
            // todEnd
            // 
            this.todEnd.Location = new System.Drawing.Point(115, 70);
            this.todEnd.Name = "todEnd";
            this.todEnd.Size = new System.Drawing.Size(110, 23);
            this.todEnd.TabIndex = 5;
            // 
            // btnDays
            // 
            this.btnDays.Location = new System.Drawing.Point(10, 100);
            this.btnDays.Name = "btnDays";
            this.btnDays.Size = new System.Drawing.Size(75, 25);
            this.btnDays.TabIndex = 6;
            this.btnDays.Text = "Days";
            this.btnDays.Click += new System.EventHandler(this.btnDays_Click);
            // 
            // lDays
            // 
            this.lDays.Location = new System.Drawing.Point(90, 105);
            this.lDays.Name = "lDays";
            this.lDays.Size = new System.Drawing.Size(200, 20);
            this.lDays.TabIndex = 7;
            this.lDays.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(215, 145);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgShiftEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(300, 180);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lDays);
            this.Controls.Add(this.btnDays);
            this.Controls.Add(this.todEnd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.todStart);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label1);
            this.Name = "dlgShiftEdit";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Shift";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label2;
        private FENROVO.ctrlTOD todStart;
        private System.Windows.Forms.Label label3;
        private FENROVO.ctrlTOD todEnd;
        private System.Windows.Forms.Button btnDays;
        private System.Windows.Forms.Label lDays;
        private System.Windows.Forms.Button btnSave;
    }
}
