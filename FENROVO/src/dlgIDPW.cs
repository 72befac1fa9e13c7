/*
 * Shows a modal dialog that collects an ID and a password typed twice. The results come back in
 * _id and _pw when the dialog returns OK. Save checks three things in order: that the ID is
 * alphanumeric through g.isAlphaNum, that the two password boxes match, and that the password is
 * alphanumeric. At each failure it shows an error and moves focus to the field at fault. Clear All
 * also closes with OK, but with both results set to empty. When a password is preset, the View
 * toggle is hidden and the masking on the password boxes is changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace FENROVO {
    public class dlgIDPW : Form {
        cCipher cc;
        cG g;
        private ToolStrip ts;
        private ToolStripButton btnSave;
        private Label lCurPW;
        private Label label2;
        private TextBox tbPW1;
        private Label label3;
        private TextBox tbPW2;
        private ToolStripButton btnClear;
        private TextBox tbID;
        private TableLayoutPanel tlp;
        private Panel panel1;
        private ToolStripButton btnView;
        private ToolStripSeparator sep;
        public string _id = "";
        public string _pw = "";
        private System.ComponentModel.IContainer components = null;
        public dlgIDPW(ref cG pG, string pID, string pTitle) {
            init(ref pG, pID, "", pTitle);
        }
        public dlgIDPW(ref cG pG, string pID, string pPW, string pTitle) {
            init(ref pG, pID, pPW, pTitle);
        }
        private void init(ref cG pG, string pID, string pPW, string pTitile) {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            cc = new cCipher();
            this.Text = pTitile;
            tbID.Text = pID;
            tbPW1.Text = pPW;
            tbPW2.Text = pPW;
            if (pPW != "") {
                // The designer never sets tbID.PasswordChar, so it keeps its default '\0'; copying
                // it turns masking off and shows a preset password as plain text, which leaves
                // View nothing to reveal.
                tbPW1.PasswordChar = tbID.PasswordChar;
                tbPW2.PasswordChar = tbID.PasswordChar;
                btnView.Visible = false;
                sep.Visible = false;
            }
        }
        private void dlgIDPW_Shown(object sender, EventArgs e) {
            g.tsInit(ts);
            // Focus goes to the ID box when it is empty, otherwise straight to the first password
            // box.
            if (tbID.Text == "") {
                tbID.Focus();
            } else {
                tbPW1.Focus();
            }
            g.formSetFixed(this);
        }
        private void btnSave_Click(object sender, EventArgs e) {
            if (!g.isAlphaNum(tbID.Text)) {
                g.mb("Invalid ID", "Error");
                tbID.Focus();
                return;
            }
            // The match check runs before the content check, so differing entries are reported as
            // a mismatch even when one of them also has invalid characters.
            if (tbPW1.Text != tbPW2.Text) {
                g.mb("Passwords do not match", "Error");
                tbPW1.Focus();
                return;
            }
            string aPW = tbPW1.Text;
            if (!g.isAlphaNum(aPW)) {
                g.mb("Password is Invalid", "Error");
                tbPW1.Focus();
                return;
            }
            _id = tbID.Text;
            _pw = tbPW1.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btnClear_Click(object sender, EventArgs e) {
            _id = "";
            _pw = "";
            // Clearing reports OK just as Save does, so callers must test for empty strings to
            // tell a cleared result from a saved one.
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btnView_Click(object sender, EventArgs e) {
            // '\0' turns masking off in both boxes; the button and its separator are then hidden
            // because nothing here turns masking back on.
            tbPW1.PasswordChar = '\0';
            tbPW2.PasswordChar = '\0';
            btnView.Visible = false;
            sep.Visible = false;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgIDPW));
            ts = new ToolStrip();
            btnSave = new ToolStripButton();
            btnView = new ToolStripButton();
            sep = new ToolStripSeparator();
            btnClear = new ToolStripButton();
            lCurPW = new Label();
            label2 = new Label();
            tbPW1 = new TextBox();
            label3 = new Label();
            tbPW2 = new TextBox();
            tbID = new TextBox();
            tlp = new TableLayoutPanel();
            panel1 = new Panel();
            ts.SuspendLayout();
            tlp.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // ts
            tlp.SetColumnSpan(ts, 3);
            ts.Dock = DockStyle.Fill;
            ts.GripStyle = ToolStripGripStyle.Hidden;
            ts.Items.AddRange(new ToolStripItem[] { btnSave, btnView, sep, btnClear });
            ts.Location = new Point(0, 192);
            ts.Name = "ts";
            ts.Size = new Size(271, 27);
            ts.TabIndex = 14;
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
            // btnView
            btnView.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnView.Image = FENROVO.Properties.Resources.img_view;
            btnView.ImageScaling = ToolStripItemImageScaling.None;
            btnView.ImageTransparentColor = Color.WhiteSmoke;
            btnView.Margin = new Padding(10, 1, 10, 2);
            btnView.Name = "btnView";
            btnView.Size = new Size(23, 24);
            btnView.Text = "View";
            btnView.Click += new EventHandler(btnView_Click);
            // sep
            sep.Name = "sep";
            sep.Size = new Size(6, 27);
            // btnClear
            btnClear.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnClear.Image = (Image)resources.GetObject("btnClear.Image");
            btnClear.ImageTransparentColor = Color.WhiteSmoke;
            btnClear.Name = "btnClear";
            btnClear.Padding = new Padding(15, 0, 0, 0);
            btnClear.Size = new Size(70, 24);
            btnClear.Text = "Clear All";
            btnClear.Click += new EventHandler(btnClear_Click);
            // lCurPW
            lCurPW.AutoSize = true;
            lCurPW.Location = new Point(41, 19);
            lCurPW.Name = "lCurPW";
            lCurPW.Size = new Size(18, 13);
            lCurPW.TabIndex = 13;
            lCurPW.Text = "ID";
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(41, 58);
            label2.Name = "label2";
            label2.Size = new Size(53, 13);
            label2.TabIndex = 13;
            label2.Text = "Password";
            // tbPW1
            tbPW1.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbPW1.Location = new Point(41, 75);
            tbPW1.Name = "tbPW1";
            tbPW1.PasswordChar = '*';
            tbPW1.Size = new Size(165, 20);
            tbPW1.TabIndex = 2;
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(41, 101);
            label3.Name = "label3";
            label3.Size = new Size(98, 13);
            label3.TabIndex = 13;
            label3.Text = "Re-Enter Password";
            // tbPW2
            tbPW2.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbPW2.Location = new Point(41, 117);
            tbPW2.Name = "tbPW2";
            tbPW2.PasswordChar = '*';
            tbPW2.Size = new Size(165, 20);
            tbPW2.TabIndex = 3;
            // tbID
            tbID.Location = new Point(41, 34);
            tbID.Name = "tbID";
            tbID.Size = new Size(165, 20);
            tbID.TabIndex = 15;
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
            tlp.Size = new Size(271, 219);
            tlp.TabIndex = 16;
            // panel1
            panel1.Controls.Add(tbID);
            panel1.Controls.Add(lCurPW);
            panel1.Controls.Add(tbPW2);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(tbPW1);
            panel1.Controls.Add(label3);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(10, 10);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(251, 172);
            panel1.TabIndex = 0;
            // dlgIDPW
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(271, 219);
            this.Controls.Add(tlp);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgIDPW";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change Password";
            this.Shown += new EventHandler(dlgIDPW_Shown);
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
