/*
 * Lets the user choose which ESD statistics and which number format the Operator Status Reports
 * show, and stores that choice. The constructor builds a cPrefStats from the shared g and p
 * objects and copies its ten flags and two format flags into the check boxes and radio buttons.
 * The layout and toolbar setup in g waits for the Shown event. Save copies the controls back into
 * the same cPrefStats, calls save on it and closes the dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlServerCe;

namespace FENROVO
{
    public class dlgStats : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared object passed in by reference; it provides form, layout and toolbar
        /// initialisation.
        /// </summary>
        cG g;
        cPref p;
        /// <summary>
        /// Holds the flags that are read into the controls at construction and written back on
        /// Save.
        /// </summary>
        cPrefStats ps;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbxPeriodic;
        private System.Windows.Forms.CheckBox cbxCertificationExpired;
        private System.Windows.Forms.CheckBox cbxFailHigh;
        private System.Windows.Forms.CheckBox cbxNotReq;
        private System.Windows.Forms.CheckBox cbxNeverTested;
        private System.Windows.Forms.CheckBox cbxNotTested;
        private System.Windows.Forms.CheckBox cbxNCI;
        private System.Windows.Forms.CheckBox cbxLeave;
        private System.Windows.Forms.CheckBox cbxFailLow;
        private System.Windows.Forms.CheckBox cbxPass;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbPercent;
        private System.Windows.Forms.RadioButton rbCount;
        private System.Windows.Forms.RadioButton rbCountAndPercent;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;

        public dlgStats(ref cG pG, ref cPref pP)
        {
            // Runs first so that every check box and radio button exists before the stored values
            // are assigned to it.
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
            ps = new cPrefStats(ref g, ref p);
            cbxCertificationExpired.Checked = ps.CertificationExpired;
            cbxFailHigh.Checked = ps.FailHigh;
            cbxFailLow.Checked = ps.FailLow;
            cbxLeave.Checked = ps.Leave;
            cbxNCI.Checked = ps.NCI;
            cbxNeverTested.Checked = ps.NeverTested;
            cbxNotReq.Checked = ps.NotReq;
            cbxNotTested.Checked = ps.NotTested;
            cbxPass.Checked = ps.Pass;
            cbxPeriodic.Checked = ps.Periodic;
            // Two stored flags map onto three radio buttons. Both true selects Count & Percent.
            // Count alone selects Count only, and percent alone selects Percent only. Both false
            // leaves no button selected.
            rbCountAndPercent.Checked = ps.formatCount && ps.formatPercent;
            rbCount.Checked = !rbCountAndPercent.Checked && ps.formatCount;
            rbPercent.Checked = !rbCountAndPercent.Checked && ps.formatPercent;
        }

        private void dlgStats_Shown(object sender, EventArgs e)
        {
            // Table layout and toolbar setup run only after the form has been displayed, not in
            // the constructor.
            g.formTLPInit(tlp);
            g.tsInit(ts);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ps.CertificationExpired = cbxCertificationExpired.Checked;
            ps.FailHigh = cbxFailHigh.Checked;
            ps.FailLow = cbxFailLow.Checked;
            ps.Leave = cbxLeave.Checked;
            ps.NCI = cbxNCI.Checked;
            ps.NeverTested = cbxNeverTested.Checked;
            ps.NotReq = cbxNotReq.Checked;
            ps.NotTested = cbxNotTested.Checked;
            ps.Pass = cbxPass.Checked;
            ps.Periodic = cbxPeriodic.Checked;
            // Reverse of the mapping in the constructor: Count & Percent sets both flags. If no
            // radio button is selected, both flags are saved as false.
            ps.formatCount = rbCount.Checked || rbCountAndPercent.Checked;
            ps.formatPercent = rbPercent.Checked || rbCountAndPercent.Checked;
            // Values are persisted before Close, so closing the form by any other route discards
            // the edits.
            ps.save();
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
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxPeriodic = new System.Windows.Forms.CheckBox();
            this.cbxCertificationExpired = new System.Windows.Forms.CheckBox();
            this.cbxFailHigh = new System.Windows.Forms.CheckBox();
            this.cbxNotReq = new System.Windows.Forms.CheckBox();
            this.cbxNeverTested = new System.Windows.Forms.CheckBox();
            this.cbxNotTested = new System.Windows.Forms.CheckBox();
            this.cbxNCI = new System.Windows.Forms.CheckBox();
            this.cbxLeave = new System.Windows.Forms.CheckBox();
            this.cbxFailLow = new System.Windows.Forms.CheckBox();
            this.cbxPass = new System.Windows.Forms.CheckBox();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbPercent = new System.Windows.Forms.RadioButton();
            this.rbCount = new System.Windows.Forms.RadioButton();
            this.rbCountAndPercent = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tlp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ts.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.panel1, 1, 1);
            this.tlp.Controls.Add(this.panel2, 1, 2);
            this.tlp.Controls.Add(this.ts, 0, 4);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 5;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(344, 321);
            this.tlp.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbxPeriodic);
            this.panel1.Controls.Add(this.cbxCertificationExpired);
            this.panel1.Controls.Add(this.cbxFailHigh);
            this.panel1.Controls.Add(this.cbxNotReq);
            this.panel1.Controls.Add(this.cbxNeverTested);
            this.panel1.Controls.Add(this.cbxNotTested);
            this.panel1.Controls.Add(this.cbxNCI);
            this.panel1.Controls.Add(this.cbxLeave);
            this.panel1.Controls.Add(this.cbxFailLow);
            this.panel1.Controls.Add(this.cbxPass);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(324, 190);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Lavender;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(324, 30);
            this.label1.TabIndex = 18;
            this.label1.Text = "Select statistics to show on Operator Status Reports";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxPeriodic
            // 
            this.cbxPeriodic.AutoSize = true;
            this.cbxPeriodic.Location = new System.Drawing.Point(176, 150);
            this.cbxPeriodic.Name = "cbxPeriodic";
            this.cbxPeriodic.Size = new System.Drawing.Size(64, 17);
            this.cbxPeriodic.TabIndex = 6;
            this.cbxPeriodic.Text = "Periodic";
            this.cbxPeriodic.UseVisualStyleBackColor = true;
            // 
            // cbxCertificationExpired
            // 
            this.cbxCertificationExpired.AutoSize = true;
            this.cbxCertificationExpired.Location = new System.Drawing.Point(27, 50);
            this.cbxCertificationExpired.Name = "cbxCertificationExpired";
            this.cbxCertificationExpired.Size = new System.Drawing.Size(119, 17);
            this.cbxCertificationExpired.TabIndex = 7;
            this.cbxCertificationExpired.Text = "Certification Expired";
            this.cbxCertificationExpired.UseVisualStyleBackColor = true;
            // 
            // cbxFailHigh
            // 
            this.cbxFailHigh.AutoSize = true;
            this.cbxFailHigh.Location = new System.Drawing.Point(27, 75);
            this.cbxFailHigh.Name = "cbxFailHigh";
            this.cbxFailHigh.Size = new System.Drawing.Size(67, 17);
            this.cbxFailHigh.TabIndex = 8;
            this.cbxFailHigh.Text = "Fail High";
            this.cbxFailHigh.UseVisualStyleBackColor = true;
            // 
            // cbxNotReq
            // 
            this.cbxNotReq.AutoSize = true;
            this.cbxNotReq.Location = new System.Drawing.Point(176, 50);
            this.cbxNotReq.Name = "cbxNotReq";
            this.cbxNotReq.Size = new System.Drawing.Size(135, 17);
            this.cbxNotReq.TabIndex = 9;
            this.cbxNotReq.Text = "No ESD Test Required";
            this.cbxNotReq.UseVisualStyleBackColor = true;
            // 
            // cbxNeverTested
            // 
            this.cbxNeverTested.AutoSize = true;
            this.cbxNeverTested.Location = new System.Drawing.Point(27, 150);
            this.cbxNeverTested.Name = "cbxNeverTested";
            this.cbxNeverTested.Size = new System.Drawing.Size(91, 17);
            this.cbxNeverTested.TabIndex = 11;
            this.cbxNeverTested.Text = "Never Tested";
            this.cbxNeverTested.UseVisualStyleBackColor = true;
            // 
            // cbxNotTested
            // 
            this.cbxNotTested.AutoSize = true;
            this.cbxNotTested.Location = new System.Drawing.Point(176, 100);
            this.cbxNotTested.Name = "cbxNotTested";
            this.cbxNotTested.Size = new System.Drawing.Size(79, 17);
            this.cbxNotTested.TabIndex = 12;
            this.cbxNotTested.Text = "Not Tested";
            this.cbxNotTested.UseVisualStyleBackColor = true;
            // 
            // cbxNCI
            // 
            this.cbxNCI.AutoSize = true;
            this.cbxNCI.Location = new System.Drawing.Point(176, 75);
            this.cbxNCI.Name = "cbxNCI";
            this.cbxNCI.Size = new System.Drawing.Size(99, 17);
            this.cbxNCI.TabIndex = 13;
            this.cbxNCI.Text = "Not Clocked ID";
            this.cbxNCI.UseVisualStyleBackColor = true;
            // 
            // cbxLeave
            // 
            this.cbxLeave.AutoSize = true;
            this.cbxLeave.Location = new System.Drawing.Point(27, 125);
            this.cbxLeave.Name = "cbxLeave";
            this.cbxLeave.Size = new System.Drawing.Size(82, 17);
            this.cbxLeave.TabIndex = 14;
            this.cbxLeave.Text = "Leave Time";
            this.cbxLeave.UseVisualStyleBackColor = true;
            // 
            // cbxFailLow
            // 
            this.cbxFailLow.AutoSize = true;
            this.cbxFailLow.Location = new System.Drawing.Point(27, 100);
            this.cbxFailLow.Name = "cbxFailLow";
            this.cbxFailLow.Size = new System.Drawing.Size(65, 17);
            this.cbxFailLow.TabIndex = 15;
            this.cbxFailLow.Text = "Fail Low";
            this.cbxFailLow.UseVisualStyleBackColor = true;
            // 
            // cbxPass
            // 
            this.cbxPass.AutoSize = true;
            this.cbxPass.Location = new System.Drawing.Point(176, 125);
            this.cbxPass.Name = "cbxPass";
            this.cbxPass.Size = new System.Drawing.Size(49, 17);
            this.cbxPass.TabIndex = 17;
            this.cbxPass.Text = "Pass";
            this.cbxPass.UseVisualStyleBackColor = true;
            // 
            // ts
            // 
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave});
            this.ts.Location = new System.Drawing.Point(0, 291);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(344, 30);
            this.ts.TabIndex = 1;
            this.ts.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(47, 27);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.rbPercent);
            this.panel2.Controls.Add(this.rbCount);
            this.panel2.Controls.Add(this.rbCountAndPercent);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(10, 200);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(324, 81);
            this.panel2.TabIndex = 19;
            // 
            // rbPercent
            // 
            this.rbPercent.AutoSize = true;
            this.rbPercent.Location = new System.Drawing.Point(217, 46);
            this.rbPercent.Name = "rbPercent";
            this.rbPercent.Size = new System.Drawing.Size(84, 17);
            this.rbPercent.TabIndex = 19;
            this.rbPercent.TabStop = true;
            this.rbPercent.Text = "Percent only";
            this.rbPercent.UseVisualStyleBackColor = true;
            // 
            // rbCount
            // 
            this.rbCount.AutoSize = true;
            this.rbCount.Location = new System.Drawing.Point(17, 46);
            this.rbCount.Name = "rbCount";
            this.rbCount.Size = new System.Drawing.Size(75, 17);
            this.rbCount.TabIndex = 19;
            this.rbCount.TabStop = true;
            this.rbCount.Text = "Count only";
            this.rbCount.UseVisualStyleBackColor = true;
            // 
            // rbCountAndPercent
            // 
            this.rbCountAndPercent.AutoSize = true;
            this.rbCountAndPercent.Location = new System.Drawing.Point(105, 46);
            this.rbCountAndPercent.Name = "rbCountAndPercent";
            this.rbCountAndPercent.Size = new System.Drawing.Size(102, 17);
            this.rbCountAndPercent.TabIndex = 19;
            this.rbCountAndPercent.TabStop = true;
            this.rbCountAndPercent.Text = "Count && Percent";
            this.rbCountAndPercent.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Lavender;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(324, 30);
            this.label2.TabIndex = 18;
            this.label2.Text = "Select how statistics are shown";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dlgStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 321);
            this.Controls.Add(this.tlp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgStats";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences - ESD Statistics";
            this.Shown += new System.EventHandler(this.dlgStats_Shown);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
