/*
 * Shows a dialog for choosing add, delete, modified, no-change and starting counts plus two flags,
 * and remembers them between runs. The constructor reads one comma-separated preference string
 * under the key in prefString and fills the controls from it. Closing the form writes every
 * control back into that string. Continue copies the control values into the public fields and
 * closes with DialogResult.OK. Closing any other way still saves the preferences but leaves those
 * fields at their initial values.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    public class dlg_DebugOID : Form
    {
        #region *** Instance Variables ***
        private string prefString = "debugOID";

        /// <summary>
        /// Member names become the keys in the stored string through ToString(), so renaming a
        /// member orphans its saved value.
        /// </summary>
        enum valTyp
        {
            add,
            clearProc,
            create,
            delete,
            modified,
            nochange,
            start
        }

        //Our Stuff
        private cPref p;
        private cG g;
        private cDB db;

        /// <summary>
        /// Filled only by btnContinue_Click; a caller should read them only after ShowDialog
        /// returns OK, otherwise they stay false or 0.
        /// </summary>
        public bool _clearProc = false;
        public bool _create = false;
        public int _del = 0;
        public int _add = 0;
        public int _mod = 0;
        public int _noc = 0;
        public int _start = 0;
        #endregion
        #region *** Constructor ***
        public dlg_DebugOID(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();

            g = pG;
            db = pDB;
            p = pP;
            // The default lists only four keys, so on first use start, create and clearProc depend
            // on the last argument passed to getI or getB below.
            var vals = p.get(prefString,
                valTyp.add.ToString() + "=" + "1" + "," +
                valTyp.delete.ToString() + "=" + "2" + "," +
                valTyp.modified.ToString() + "=" + "3" + "," +
                valTyp.nochange.ToString() + "=" + "4");


            // NumericUpDown throws ArgumentOutOfRangeException when Value is outside
            // Minimum..Maximum; nudAdd allows 0–200 and the others keep 0–100, so a stored value
            // of 150 for delete stops the constructor here.
            nudAdd.Value = (decimal)g.getI(vals, valTyp.add, 1);
            nudDelete.Value = (decimal)g.getI(vals, valTyp.delete, 2);
            nudModified.Value = (decimal)g.getI(vals, valTyp.modified, 3);
            nudNOChange.Value = (decimal)g.getI(vals, valTyp.nochange, 4);
            nudStart.Value = (decimal)g.getI(vals, valTyp.start, 10);

            cbxOpCreate.Checked = g.getB(vals, valTyp.create, true);
            // Called explicitly because the panel follows the checkbox only through its Click
            // handler, which a programmatic change to Checked does not raise.
            enaDisCreateOps();
            cbxClearProc.Checked = g.getB(vals, valTyp.clearProc, false);
        }
        #endregion

        #region *** Dialog Event Handling ***
        private void dlg_debugOID_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after Continue, because Close() raises FormClosing.
            String val = "";
            val += g.prefVal(valTyp.add, nudAdd.Value);
            val += g.prefVal(valTyp.clearProc, cbxClearProc.Checked);
            val += g.prefVal(valTyp.create, cbxOpCreate.Checked);
            val += g.prefVal(valTyp.delete, nudDelete.Value);
            val += g.prefVal(valTyp.modified, nudModified.Value);
            val += g.prefVal(valTyp.nochange, nudNOChange.Value);
            val += g.prefVal(valTyp.start, nudStart.Value);
            p.set(prefString, val);
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            _add = g.toInt(nudAdd.Value);
            _clearProc = cbxClearProc.Checked;
            _del = g.toInt(nudDelete.Value);
            _mod = g.toInt(nudModified.Value);
            _noc = g.toInt(nudNOChange.Value);
            _start = g.toInt(nudStart.Value);
            _create = cbxOpCreate.Checked; ;
            // Set before Close so ShowDialog returns OK; Close then triggers the preference save
            // in FormClosing.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void enaDisCreateOps()
        {
            // Disabling the panel also disables nudStart inside it, yet its value is still saved
            // and copied to _start.
            pnlOPreate.Enabled = cbxOpCreate.Checked;
        }
        private void cbxOpCreate_Click(object sender, EventArgs e)
        {
            enaDisCreateOps();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region *** VS Generated Code ***
        private System.Windows.Forms.NumericUpDown nudNOChange;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudDelete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudAdd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudModified;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnContinue;
        private System.Windows.Forms.NumericUpDown nudStart;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbxOpCreate;
        /// <summary>
        /// Holds nudStart and label5 so both are enabled or disabled together by enaDisCreateOps.
        /// </summary>
        private System.Windows.Forms.Panel pnlOPreate;
        private System.Windows.Forms.CheckBox cbxClearProc;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nudNOChange = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nudDelete = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudAdd = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudModified = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnContinue = new System.Windows.Forms.ToolStripButton();
            this.nudStart = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxOpCreate = new System.Windows.Forms.CheckBox();
            this.pnlOPreate = new System.Windows.Forms.Panel();
            this.cbxClearProc = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudNOChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudModified)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).BeginInit();
            this.pnlOPreate.SuspendLayout();
            this.SuspendLayout();
            // 
            // nudNOChange
            // 
            this.nudNOChange.Location = new System.Drawing.Point(36, 106);
            this.nudNOChange.Name = "nudNOChange";
            this.nudNOChange.Size = new System.Drawing.Size(51, 20);
            this.nudNOChange.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(97, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "No Change";
            // 
            // nudDelete
            // 
            this.nudDelete.Location = new System.Drawing.Point(36, 50);
            this.nudDelete.Name = "nudDelete";
            this.nudDelete.Size = new System.Drawing.Size(51, 20);
            this.nudDelete.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(97, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Deletes";
            // 
            // nudAdd
            // 
            this.nudAdd.Location = new System.Drawing.Point(36, 22);
            this.nudAdd.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudAdd.Name = "nudAdd";
            this.nudAdd.Size = new System.Drawing.Size(51, 20);
            this.nudAdd.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(97, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Add";
            // 
            // nudModified
            // 
            this.nudModified.Location = new System.Drawing.Point(36, 78);
            this.nudModified.Name = "nudModified";
            this.nudModified.Size = new System.Drawing.Size(51, 20);
            this.nudModified.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(97, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Modified";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnContinue});
            this.toolStrip1.Location = new System.Drawing.Point(0, 224);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(198, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnContinue
            // 
            this.btnContinue.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnContinue.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnContinue.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnContinue.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 22);
            this.btnContinue.Text = "Continue";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // nudStart
            // 
            this.nudStart.Location = new System.Drawing.Point(3, 3);
            this.nudStart.Name = "nudStart";
            this.nudStart.Size = new System.Drawing.Size(51, 20);
            this.nudStart.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Starting Count";
            // 
            // cbxOpCreate
            // 
            this.cbxOpCreate.AutoSize = true;
            this.cbxOpCreate.Location = new System.Drawing.Point(36, 132);
            this.cbxOpCreate.Name = "cbxOpCreate";
            this.cbxOpCreate.Size = new System.Drawing.Size(106, 17);
            this.cbxOpCreate.TabIndex = 4;
            this.cbxOpCreate.Text = "Create Operators";
            this.cbxOpCreate.UseVisualStyleBackColor = true;
            this.cbxOpCreate.Click += new System.EventHandler(this.cbxOpCreate_Click);
            // 
            // pnlOPreate
            // 
            this.pnlOPreate.Controls.Add(this.nudStart);
            this.pnlOPreate.Controls.Add(this.label5);
            this.pnlOPreate.Location = new System.Drawing.Point(34, 157);
            this.pnlOPreate.Name = "pnlOPreate";
            this.pnlOPreate.Size = new System.Drawing.Size(139, 27);
            this.pnlOPreate.TabIndex = 5;
            // 
            // cbxClearProc
            // 
            this.cbxClearProc.AutoSize = true;
            this.cbxClearProc.Location = new System.Drawing.Point(36, 193);
            this.cbxClearProc.Name = "cbxClearProc";
            this.cbxClearProc.Size = new System.Drawing.Size(105, 17);
            this.cbxClearProc.TabIndex = 4;
            this.cbxClearProc.Text = "Clear Proc Table";
            this.cbxClearProc.UseVisualStyleBackColor = true;
            // 
            // dlg_DebugOID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(198, 249);
            this.Controls.Add(this.pnlOPreate);
            this.Controls.Add(this.cbxClearProc);
            this.Controls.Add(this.cbxOpCreate);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.nudModified);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudAdd);
            this.Controls.Add(this.nudDelete);
            this.Controls.Add(this.nudNOChange);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlg_DebugOID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OID";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlg_debugOID_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudNOChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudModified)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).EndInit();
            this.pnlOPreate.ResumeLayout(false);
            this.pnlOPreate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
