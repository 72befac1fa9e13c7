/*
 * Collects a range of IPv4 addresses in a small dialog. Both ends start as the ip of the first NIC
 * from cNICReader, and clicking either label opens dlgSmartlogAddressIPEdit to change it. Add
 * expands the range by its last octet into _ips and closes with DialogResult.OK, so the caller can
 * read the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
    {
    public class dlg_FactoryIPEdit : System.Windows.Forms.Form
        {
        private cG g;
        private Label label1;
        private Label label2;
        private Label lIPStart;
        private Label lIPEnd;
        private ToolStrip ts;
        private ToolStripButton btnAdd;
        /// <summary>
        /// Filled only by btnAdd_Click; a caller reads it after ShowDialog returns OK.
        /// </summary>
        public List<string> _ips = new List<string>();
        private System.ComponentModel.IContainer components = null;

        public dlg_FactoryIPEdit(ref cG pG)
            {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            g.tsInit(ts);
            initIP();
            }

        private void lIPStart_Click(object sender, EventArgs e)
            {
            dlgSmartlogAddressIPEdit d = new dlgSmartlogAddressIPEdit(ref g, lIPStart.Text);
            // Any result other than OK leaves the label's current address unchanged.
            if (d.ShowDialog(this) != DialogResult.OK) return;

            lIPStart.Text = d._ip;
            }

        private void lIPEnd_Click(object sender, EventArgs e)
            {
            dlgSmartlogAddressIPEdit d = new dlgSmartlogAddressIPEdit(ref g, lIPEnd.Text);
            if (d.ShowDialog(this) != DialogResult.OK) return;

            lIPEnd.Text = d._ip;
            }

        private void initIP()
            {
            cNICReader nr = new cNICReader();
            List<cNIC> nics = nr.getNics();
            String ip = "";

            try
                {
                // An empty NIC list throws here; the empty catch then leaves both labels at their
                // designer value 0.0.0.0.
                ip = nics[0].ip;
                lIPStart.Text = ip;
                lIPEnd.Text = ip;
                }

            catch
                {
                }
            }

        private void btnAdd_Click(object sender, EventArgs e)
            {
            String[] ipStart = lIPStart.Text.Split('.');
            int iStart = g.toInt(ipStart[ipStart.Length - 1]);

            String[] ipEnd = lIPEnd.Text.Split('.');
            int iEnd = g.toInt(ipEnd[ipEnd.Length - 1]);

            for (int i = iStart; i <= iEnd; i++)
                _ips.Add(ipStart[0] + "." + ipStart[1] + "." + ipStart[2] + "." + i.ToString());

            DialogResult = DialogResult.OK;
            this.Close();
            }

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            this.label1 = new Label();
            this.label2 = new Label();
            this.lIPStart = new Label();
            this.lIPEnd = new Label();
            this.ts = new ToolStrip();
            this.btnAdd = new ToolStripButton();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Start Address";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "End Address";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lIPStart
            //
            this.lIPStart.BackColor = System.Drawing.Color.White;
            this.lIPStart.Cursor = Cursors.Hand;
            this.lIPStart.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIPStart.Location = new System.Drawing.Point(109, 25);
            this.lIPStart.Name = "lIPStart";
            this.lIPStart.Size = new System.Drawing.Size(115, 20);
            this.lIPStart.TabIndex = 1;
            this.lIPStart.Text = "0.0.0.0";
            this.lIPStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lIPStart.Click += new EventHandler(this.lIPStart_Click);
            //
            // lIPEnd
            //
            this.lIPEnd.BackColor = System.Drawing.Color.White;
            this.lIPEnd.Cursor = Cursors.Hand;
            this.lIPEnd.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIPEnd.Location = new System.Drawing.Point(109, 51);
            this.lIPEnd.Name = "lIPEnd";
            this.lIPEnd.Size = new System.Drawing.Size(115, 20);
            this.lIPEnd.TabIndex = 1;
            this.lIPEnd.Text = "0.0.0.0";
            this.lIPEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lIPEnd.Click += new EventHandler(this.lIPEnd_Click);
            //
            // ts
            //
            this.ts.Dock = DockStyle.Bottom;
            this.ts.GripMargin = new Padding(0);
            this.ts.GripStyle = ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new ToolStripItem[] { this.btnAdd });
            this.ts.Location = new System.Drawing.Point(0, 95);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(257, 25);
            this.ts.TabIndex = 2;
            this.ts.Text = "toolStrip1";
            //
            // btnAdd
            //
            this.btnAdd.Alignment = ToolStripItemAlignment.Right;
            this.btnAdd.Image = FENROVO.Properties.Resources.img_new;
            this.btnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new Padding(0, 0, 10, 0);
            this.btnAdd.Size = new System.Drawing.Size(55, 22);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            //
            // dlg_FactoryIPEdit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 120);
            this.Controls.Add(this.ts);
            this.Controls.Add(this.lIPEnd);
            this.Controls.Add(this.lIPStart);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlg_FactoryIPEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add IP Addresses";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        }
    }
