namespace FENROVO
{
    partial class dlg_FactoryLogs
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
            this.dgLog = new System.Windows.Forms.DataGridView();
            this.rbCOMLogs = new System.Windows.Forms.RadioButton();
            this.dgDTs = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.lLogStatus = new System.Windows.Forms.Label();
            this.rbSystemLogs = new System.Windows.Forms.RadioButton();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.lLoc = new System.Windows.Forms.ToolStripLabel();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.rbHIDLogs = new System.Windows.Forms.RadioButton();
            this.rbBCLogs = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDTs)).BeginInit();
            this.ts.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgLog
            // 
            this.dgLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLog.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLog.Location = new System.Drawing.Point(152, 23);
            this.dgLog.Margin = new System.Windows.Forms.Padding(0);
            this.dgLog.Name = "dgLog";
            this.dgLog.Size = new System.Drawing.Size(298, 268);
            this.dgLog.TabIndex = 0;
            // 
            // rbCOMLogs
            // 
            this.rbCOMLogs.AutoSize = true;
            this.rbCOMLogs.Location = new System.Drawing.Point(19, 57);
            this.rbCOMLogs.Margin = new System.Windows.Forms.Padding(0);
            this.rbCOMLogs.Name = "rbCOMLogs";
            this.rbCOMLogs.Size = new System.Drawing.Size(68, 17);
            this.rbCOMLogs.TabIndex = 1;
            this.rbCOMLogs.Text = "COM (XI)";
            this.rbCOMLogs.UseVisualStyleBackColor = true;
            this.rbCOMLogs.Click += new System.EventHandler(this.rb_Click);
            // 
            // dgDTs
            // 
            this.dgDTs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgDTs.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgDTs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDTs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDTs.Location = new System.Drawing.Point(5, 151);
            this.dgDTs.Margin = new System.Windows.Forms.Padding(0);
            this.dgDTs.Name = "dgDTs";
            this.dgDTs.Size = new System.Drawing.Size(140, 140);
            this.dgDTs.TabIndex = 2;
            this.dgDTs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDTs_CellClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Location = new System.Drawing.Point(5, 128);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(140, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "Log Dates";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lLogStatus
            // 
            this.lLogStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lLogStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lLogStatus.Location = new System.Drawing.Point(152, 0);
            this.lLogStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lLogStatus.Name = "lLogStatus";
            this.lLogStatus.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lLogStatus.Size = new System.Drawing.Size(298, 23);
            this.lLogStatus.TabIndex = 3;
            this.lLogStatus.Text = "Log";
            this.lLogStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbSystemLogs
            // 
            this.rbSystemLogs.AutoSize = true;
            this.rbSystemLogs.Checked = true;
            this.rbSystemLogs.Location = new System.Drawing.Point(19, 107);
            this.rbSystemLogs.Margin = new System.Windows.Forms.Padding(0);
            this.rbSystemLogs.Name = "rbSystemLogs";
            this.rbSystemLogs.Size = new System.Drawing.Size(59, 17);
            this.rbSystemLogs.TabIndex = 1;
            this.rbSystemLogs.TabStop = true;
            this.rbSystemLogs.Text = "System";
            this.rbSystemLogs.UseVisualStyleBackColor = true;
            this.rbSystemLogs.Click += new System.EventHandler(this.rb_Click);
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lLoc,
            this.btnCancel,
            this.btnCopy});
            this.ts.Location = new System.Drawing.Point(0, 311);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(470, 30);
            this.ts.TabIndex = 5;
            this.ts.Text = "toolStrip1";
            // 
            // lLoc
            // 
            this.lLoc.Name = "lLoc";
            this.lLoc.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lLoc.Size = new System.Drawing.Size(44, 27);
            this.lLoc.Text = "lLoc";
            // 
            // btnCancel
            // 
            this.btnCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCancel.Image = global::FENROVO.Properties.Resources.img_delete;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.btnCancel.Size = new System.Drawing.Size(102, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.btnCopy.Size = new System.Drawing.Size(114, 27);
            this.btnCopy.Text = "Copy Log";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // rbHIDLogs
            // 
            this.rbHIDLogs.AutoSize = true;
            this.rbHIDLogs.Location = new System.Drawing.Point(19, 82);
            this.rbHIDLogs.Margin = new System.Windows.Forms.Padding(0);
            this.rbHIDLogs.Name = "rbHIDLogs";
            this.rbHIDLogs.Size = new System.Drawing.Size(44, 17);
            this.rbHIDLogs.TabIndex = 1;
            this.rbHIDLogs.Text = "HID";
            this.rbHIDLogs.UseVisualStyleBackColor = true;
            this.rbHIDLogs.Click += new System.EventHandler(this.rb_Click);
            // 
            // rbBCLogs
            // 
            this.rbBCLogs.AutoSize = true;
            this.rbBCLogs.Location = new System.Drawing.Point(19, 32);
            this.rbBCLogs.Margin = new System.Windows.Forms.Padding(0);
            this.rbBCLogs.Name = "rbBCLogs";
            this.rbBCLogs.Size = new System.Drawing.Size(69, 17);
            this.rbBCLogs.TabIndex = 1;
            this.rbBCLogs.Text = "Bar Code";
            this.rbBCLogs.UseVisualStyleBackColor = true;
            this.rbBCLogs.Click += new System.EventHandler(this.rb_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Location = new System.Drawing.Point(5, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(140, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "Log Type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lLogStatus);
            this.panel1.Controls.Add(this.dgLog);
            this.panel1.Controls.Add(this.rbCOMLogs);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.rbHIDLogs);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rbBCLogs);
            this.panel1.Controls.Add(this.dgDTs);
            this.panel1.Controls.Add(this.rbSystemLogs);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(450, 291);
            this.panel1.TabIndex = 6;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.panel1, 1, 1);
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(470, 341);
            this.tlp.TabIndex = 16;
            // 
            // dlg_FactoryLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(470, 341);
            this.Controls.Add(this.tlp);
            this.MaximizeBox = false;
            this.Name = "dlg_FactoryLogs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Factory - Log Downloads";
            this.Shown += new System.EventHandler(this.dlgFactoryLogs_Shown);
            this.Resize += new System.EventHandler(this.dlgFactoryLogs_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDTs)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgLog;
        private System.Windows.Forms.RadioButton rbCOMLogs;
        private System.Windows.Forms.DataGridView dgDTs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lLogStatus;
        private System.Windows.Forms.RadioButton rbSystemLogs;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripLabel lLoc;
        private System.Windows.Forms.RadioButton rbHIDLogs;
        private System.Windows.Forms.RadioButton rbBCLogs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tlp;
    }
}
