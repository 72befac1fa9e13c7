/*
 * Modal dialog that asks whether a manual alert check should also send email and SMS messages. The
 * choice is read from a saved preference when the dialog opens, and written back when the check
 * button is clicked; the caller reads it from _send after the dialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO {
    public class dlgAlertManual : Form {
        private cG g;
        private cPref p;

        private TableLayoutPanel tlp;
        private ToolStrip ts;
        private ToolStripButton btnCheck;
        private Panel panel1;
        private RadioButton rbNoSend;
        private RadioButton rbSend;

        /// <summary>
        /// Set only in btnCheck_Click, so it stays false if the dialog is closed any other way.
        /// </summary>
        public bool _send = false;
        private string prefString = "AlertTestSend";

        private System.ComponentModel.IContainer components = null;

        public dlgAlertManual(ref cG pG,ref cPref pP,string pTitle) {
            InitializeComponent();
            g = pG;
            g.formInit(this,true);
            p = pP;
            this.Text = "Check Alert - " + pTitle;
            // The preference defaults to false, so on first use the no-send option is selected.
            rbSend.Checked = p.getB(prefString,false);
            rbNoSend.Checked = !rbSend.Checked;
        }

        // event handlers

        private void dlgAlertManual_Shown(object sender,EventArgs e) {
            g.tsInit(ts);
            ts.Focus();
            g.formSetMin(this);
        }

        private void btnCheck_Click(object sender,EventArgs e) {
            // Saving the choice here is what lets the next opening restore it.
            p.set(prefString, rbSend.Checked);
            _send = rbSend.Checked;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            tlp = new TableLayoutPanel();
            ts = new ToolStrip();
            btnCheck = new ToolStripButton();
            panel1 = new Panel();
            rbNoSend = new RadioButton();
            rbSend = new RadioButton();
            tlp.SuspendLayout();
            ts.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // tlp
            tlp.ColumnCount = 3;
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,10F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,100F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,10F));
            tlp.Controls.Add(ts,0,3);
            tlp.Controls.Add(panel1,1,1);
            tlp.Dock = DockStyle.Fill;
            tlp.Location = new Point(0,0);
            tlp.Margin = new Padding(2);
            tlp.Name = "tlp";
            tlp.RowCount = 4;
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute,10F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Percent,100F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute,10F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute,30F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute,20F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute,20F));
            tlp.Size = new Size(427,175);
            tlp.TabIndex = 2;
            // ts
            tlp.SetColumnSpan(ts,3);
            ts.Dock = DockStyle.Fill;
            ts.GripStyle = ToolStripGripStyle.Hidden;
            ts.Items.AddRange(new ToolStripItem[] { btnCheck });
            ts.Location = new Point(0,145);
            ts.Name = "ts";
            ts.Size = new Size(427,30);
            ts.TabIndex = 4;
            ts.Text = "toolStrip1";
            // btnCheck
            btnCheck.Alignment = ToolStripItemAlignment.Right;
            btnCheck.Image = Properties.Resources.img_refresh;
            btnCheck.ImageScaling = ToolStripItemImageScaling.None;
            btnCheck.ImageTransparentColor = Color.WhiteSmoke;
            btnCheck.Name = "btnCheck";
            btnCheck.Size = new Size(115,27);
            btnCheck.Text = "Check Alert Now";
            btnCheck.Click += new EventHandler(btnCheck_Click);
            // panel1
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(rbNoSend);
            panel1.Controls.Add(rbSend);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(10,10);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(407,125);
            panel1.TabIndex = 5;
            // rbNoSend
            rbNoSend.AutoSize = true;
            rbNoSend.Location = new Point(33,61);
            rbNoSend.Name = "rbNoSend";
            rbNoSend.Size = new Size(321,17);
            rbNoSend.TabIndex = 1;
            rbNoSend.TabStop = true;
            rbNoSend.Text = "Check Only - Do Not Send Email and/or Text (SMS) Messages";
            rbNoSend.UseVisualStyleBackColor = true;
            // rbSend
            rbSend.AutoSize = true;
            rbSend.Location = new Point(33,26);
            rbSend.Name = "rbSend";
            rbSend.Size = new Size(299,17);
            rbSend.TabIndex = 1;
            rbSend.TabStop = true;
            rbSend.Text = "Check Alert and Send Email and/or Text (SMS) Messages";
            rbSend.UseVisualStyleBackColor = true;
            // dlgAlertManual
            this.AutoScaleDimensions = new SizeF(96F,96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(427,175);
            this.Controls.Add(tlp);
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAlertManual";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "dlgAlertManual";
            this.Shown += new EventHandler(dlgAlertManual_Shown);
            tlp.ResumeLayout(false);
            tlp.PerformLayout();
            ts.ResumeLayout(false);
            ts.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
