/*
 * Asks whether to make a TEAM5 or a TEAM6 backup, with the initial choice taken from pT5ZipBU.
 * Continue copies the radio choice and the check box into the public fields _T5 and _T5AskBU and
 * closes with OK. Cancel closes with Cancel and leaves those fields at their defaults, false and
 * true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO.Compression;

namespace FENROVO
{
    public class dlgT5BackupAsk : Form
    {
        cG g;

        public bool _T5 = false;
        public bool _T5AskBU = true;

        private ToolStrip ts;
        private ToolStripButton btnCancel;
        private RadioButton rbTEAM5;
        private RadioButton rbTEAM6;
        private CheckBox cbxT5Ask;
        private ToolStripButton btnContinue;
        private System.ComponentModel.IContainer components = null;

        public dlgT5BackupAsk(ref cG pG, bool pT5ZipBU)
        {
            InitializeComponent();
            g = pG;
            g.tsInit(ts);
            g.formInit(this);
            rbTEAM5.Checked = pT5ZipBU;
            // Set as opposites, so exactly one option starts selected.
            rbTEAM6.Checked = !rbTEAM5.Checked;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // The check box state is copied directly, so a ticked box, labelled as not asking
            // again, gives true.
            _T5AskBU = cbxT5Ask.Checked;
            _T5 = rbTEAM5.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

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
            this.ts = new System.Windows.Forms.ToolStrip();
            this.rbTEAM5 = new System.Windows.Forms.RadioButton();
            this.rbTEAM6 = new System.Windows.Forms.RadioButton();
            this.cbxT5Ask = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnContinue = new System.Windows.Forms.ToolStripButton();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCancel,
            this.btnContinue});
            this.ts.Location = new System.Drawing.Point(0, 131);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(315, 30);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            // 
            // rbTEAM5
            // 
            this.rbTEAM5.AutoSize = true;
            this.rbTEAM5.Location = new System.Drawing.Point(52, 41);
            this.rbTEAM5.Name = "rbTEAM5";
            this.rbTEAM5.Size = new System.Drawing.Size(61, 17);
            this.rbTEAM5.TabIndex = 1;
            this.rbTEAM5.TabStop = true;
            this.rbTEAM5.Text = "TEAM5";
            this.rbTEAM5.UseVisualStyleBackColor = true;
            // 
            // rbTEAM6
            // 
            this.rbTEAM6.AutoSize = true;
            this.rbTEAM6.Location = new System.Drawing.Point(164, 41);
            this.rbTEAM6.Name = "rbTEAM6";
            this.rbTEAM6.Size = new System.Drawing.Size(85, 17);
            this.rbTEAM6.TabIndex = 1;
            this.rbTEAM6.TabStop = true;
            this.rbTEAM6.Text = "TEAM6 (SD)";
            this.rbTEAM6.UseVisualStyleBackColor = true;
            // 
            // cbxT5Ask
            // 
            this.cbxT5Ask.AutoSize = true;
            this.cbxT5Ask.Location = new System.Drawing.Point(52, 77);
            this.cbxT5Ask.Name = "cbxT5Ask";
            this.cbxT5Ask.Size = new System.Drawing.Size(197, 17);
            this.cbxT5Ask.TabIndex = 2;
            this.cbxT5Ask.Text = "Do not ask to backup TEAM5 again";
            this.cbxT5Ask.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::FENROVO.Properties.Resources.img_close;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnCancel.Size = new System.Drawing.Size(77, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // btnContinue
            // 
            this.btnContinue.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnContinue.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnContinue.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnContinue.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnContinue.Size = new System.Drawing.Size(95, 27);
            this.btnContinue.Text = "Continue";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // dlgT5BackupAsk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 161);
            this.ControlBox = false;
            this.Controls.Add(this.cbxT5Ask);
            this.Controls.Add(this.rbTEAM6);
            this.Controls.Add(this.rbTEAM5);
            this.Controls.Add(this.ts);
            this.Name = "dlgT5BackupAsk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Backup Type";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
