/*
 * Shows a small modal dialog for picking a start and an end time of day with two ctrlTOD controls.
 * The caller passes initial times into the constructor. After the dialog returns OK, the caller
 * reads the chosen times from _todStart and _todEnd. Both controls are set to one-minute steps in
 * _init, and any preset values are copied into them. Save refuses to close while the two times are
 * equal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO {
    public class dlgHoursRange : Form {
        cG g;
        cPref p;
        private ctrlTOD todStart;
        private ToolStrip ts;
        private ToolStripButton btnSave;
        private ctrlTOD todEnd;
        private Label label1;
        private Label label2;
        private TableLayoutPanel tlp;
        private Panel panel1;
        private ToolStripButton btnDbg;
        /// <summary>
        /// Holds the preset start time going in and the chosen start time after Save, so callers
        /// should read it only when DialogResult is OK.
        /// </summary>
        public string _todStart = "";
        public string _todEnd  = "";
        private System.ComponentModel.IContainer components = null;
        public dlgHoursRange(ref cG pG, ref cPref pP, string pStart, string pEnd) {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
            _todStart = pStart;
            _todEnd = pEnd;
            _init();
            btnDbg.Visible = g.appDev;
        }
        public dlgHoursRange(ref cG pG) {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            _init();
        }
        private void _init() {
            // This runs after InitializeComponent, so the designer's placeholder values on both
            // controls are already set and get replaced here.
            todStart._init(ref g, ref p, ctrlTOD.minuteInterval.oneMinute);
            todEnd._init(ref g, ref p, ctrlTOD.minuteInterval.oneMinute);
            // An empty start means no preset was given, so both controls keep whatever their _init
            // left; the end time is copied only when a start time exists.
            if (_todStart != "") {
                todStart.value = _todStart;
                todEnd.value = _todEnd;
            }
        }
        /// <summary>
        /// Toolstrip styling and fixed sizing are applied once the form is first displayed.
        /// </summary>
        private void dlgHoursRange_Shown(object sender, EventArgs e) {
            g.tsInit(ts);
            g.formSetFixed(this);
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // Only identical times are rejected; an end earlier than the start, such as 22:00 to
            // 06:00, passes unchanged.
            if (todStart.value == todEnd.value) {
                g.mb("Start and End Time must be different", "Error");
                return;
            }
            _todStart = todStart.value;
            _todEnd = todEnd.value;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btnDbg_Click(object sender, EventArgs e) {
            // Fills fixed sample times; the main constructor makes this button visible only when
            // g.appDev is true.
            todStart.value = "08:09";
            todEnd.value = "10:11";
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHoursRange));
            ts = new ToolStrip();
            btnSave = new ToolStripButton();
            label1 = new Label();
            label2 = new Label();
            todEnd = new ctrlTOD();
            todStart = new ctrlTOD();
            tlp = new TableLayoutPanel();
            panel1 = new Panel();
            btnDbg = new ToolStripButton();
            ts.SuspendLayout();
            tlp.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // ts
            tlp.SetColumnSpan(ts, 3);
            ts.Dock = DockStyle.Fill;
            ts.GripStyle = ToolStripGripStyle.Hidden;
            ts.Items.AddRange(new ToolStripItem[] { btnSave, btnDbg });
            ts.Location = new Point(0, 107);
            ts.Name = "ts";
            ts.Size = new Size(261, 27);
            ts.TabIndex = 10;
            ts.Text = "toolStrip1";
            // btnSave
            btnSave.Alignment = ToolStripItemAlignment.Right;
            btnSave.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageTransparentColor = Color.WhiteSmoke;
            btnSave.Name = "btnSave";
            btnSave.Padding = new Padding(0, 0, 10, 0);
            btnSave.Size = new Size(45, 24);
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(26, 23);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new Size(29, 13);
            label1.TabIndex = 11;
            label1.Text = "Start";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(30, 49);
            label2.Margin = new Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new Size(26, 13);
            label2.TabIndex = 11;
            label2.Text = "End";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // todEnd
            todEnd.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            todEnd.Location = new Point(62, 46);
            todEnd.Margin = new Padding(2, 2, 2, 2);
            todEnd.Name = "todEnd";
            todEnd.Size = new Size(136, 21);
            todEnd.TabIndex = 0;
            todEnd.value = "-01:";
            // todStart
            todStart.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            todStart.Location = new Point(62, 20);
            todStart.Margin = new Padding(2, 2, 2, 2);
            todStart.Name = "todStart";
            todStart.Size = new Size(136, 21);
            todStart.TabIndex = 0;
            todStart.value = "-01:";
            // tlp
            tlp.ColumnCount = 3;
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
            tlp.Controls.Add(panel1, 1, 1);
            tlp.Controls.Add(ts, 0, 3);
            tlp.Dock = DockStyle.Fill;
            tlp.Location = new Point(0, 0);
            tlp.Margin = new Padding(0);
            tlp.Name = "tlp";
            tlp.RowCount = 4;
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
            tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
            tlp.Size = new Size(261, 134);
            tlp.TabIndex = 16;
            // panel1
            panel1.Controls.Add(todStart);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(todEnd);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(10, 10);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(241, 87);
            panel1.TabIndex = 0;
            // btnDbg
            btnDbg.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnDbg.Image = (Image)resources.GetObject("btnDbg.Image");
            btnDbg.ImageTransparentColor = Color.Magenta;
            btnDbg.Name = "btnDbg";
            btnDbg.Size = new Size(32, 24);
            btnDbg.Text = "dbg";
            btnDbg.Click += new EventHandler(btnDbg_Click);
            // dlgHoursRange
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(261, 134);
            this.Controls.Add(tlp);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgHoursRange";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Times";
            this.Shown += new EventHandler(dlgHoursRange_Shown);
            ts.ResumeLayout(false);
            ts.PerformLayout();
            tlp.ResumeLayout(false);
            tlp.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
