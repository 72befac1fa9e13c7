/*
 * Builds a test text message and sends it as an e-mail to the typed number joined with the chosen
 * carrier's gateway host. The constructor lists the carriers for p.smsCountry and sets a default
 * message. Shown then restores the saved carrier and number from preferences. Send looks the
 * carrier up again by its shown name, builds a cEmailMessage and hands it to cEmailServer with the
 * UI thread type. g and p are shared with the caller through the ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
    {
    /// <summary>
    /// Dialog that sends one test text through a carrier's e-mail gateway, using the carrier and
    /// number saved in preferences as defaults.
    /// </summary>
    public class dlgSMSSendTest : System.Windows.Forms.Form
        {
        private cG g;
        private FENROVO.cPref p;
        /// <summary>
        /// Used only to fill cbCarrier; the send step does its own lookup with a new cSMSCarriers.
        /// </summary>
        private cSMSCarriers carriers;
        private cSMS sms;
        /// <summary>
        /// Created anew on each send; after a failed send its err text is shown to the user.
        /// </summary>
        private cEmailServer es;
        private ToolStrip ts;
        private Label label1;
        private ToolStripButton btnSend;
        private Label label2;
        private ComboBox cbCarrier;
        private Label label3;
        private TextBox tbTo;
        private TextBox tbMsg;
        private ToolStripButton btnDBG;
        private TableLayoutPanel tlp;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        public dlgSMSSendTest(ref cG pG, ref FENROVO.cPref pP)
            {
            // The controls must exist before the lines below set their visibility, list items and
            // text, so this runs first.
            InitializeComponent();

            g = pG;
            g.formInit(this, true);
            p = pP;

            // The debug button, which fills in sample values, is shown only when g.appDebug is
            // set.
            this.btnDBG.Visible = g.appDebug;

            sms = new cSMS(ref g, ref p);
            carriers = new cSMSCarriers(ref g, true);

            // Only carriers for p.smsCountry are listed, and the send step looks the carrier up in
            // that same country list.
            this.cbCarrier.Items.AddRange(carriers.carrierList(p.smsCountry, false));

            g.tsInit(ts);

            // The message box accepts at most 140 characters.
            this.tbMsg.Text = "This text confirms SMS Send function from TEAM Server is working.";
            }

        private void dlgSMSSendTest_Shown(object sender, EventArgs e)
            {
            // corrects bug where toolstrip initializes as absent on dlg_profile displayed form
            g.tsInit(ts);

            // The saved carrier name is matched against the list loaded in the constructor for
            // p.smsCountry.
            cbCarrier.SelectedIndex = g.cbFind(cbCarrier, p.get(FENROVO.cPref.gps.smsTextCarrier));
            tbTo.Text = p.get(cPref.gps.smsTextTo);

            // A negative index means the saved carrier is not in the list, so the dropdown is
            // opened and the rest of the setup is skipped until one is picked.
            if (cbCarrier.SelectedIndex < 0)
                {
                cbCarrier.Focus();
                cbCarrier.DroppedDown = true;
                return;
                }

            g.formSetFixed(this);

            if (g.isEmailValid(tbTo.Text))
                tbTo.Focus();
            else
                {
                tbMsg.Focus();
                // With the caret at the end, typing adds to the default text rather than replacing
                // it.
                tbMsg.SelectionStart = tbMsg.Text.Length;
                }
            }

        private void btnSend_Click(object sender, EventArgs e)
            {
            // sent as every SMS is sent (cSMS.send): the typed message is the plain body

            es = new cEmailServer(ref g, ref p);

            cEmailMessage m = new cEmailMessage();

            m.subject = "TEAM Text Test";

            // The carrier is found by the name shown in the box, so that text must match an entry
            // in the list for p.smsCountry.
            cSMSCarrier carrier = new cSMSCarriers(ref g, true).getCarrier(p.smsCountry, this.cbCarrier.Text);

            // No separator is added here: the number typed and carrier.server are joined exactly
            // as they stand.
            m.to = this.tbTo.Text + carrier.server;

            m.from = es.from;

            // The cursor is reset before either message box, so both the error path and the
            // success path end with the arrow cursor.
            g.cursorWait(this);

            Boolean status = es.sendEmailText(m, this.tbMsg.Text, cG.threadType.ui, this);

            g.cursorArrow(this);

            // On failure the error text comes from es.err, which is set by the send call above.
            if (!status)
                {
                g.mb("Error:\r\n" + es.err, "SMS Send Error");
                return;
                }

            g.mb("Please verify the SMS test has been delivered.", "Test SMS Sent");
            }

        /// <summary>
        /// Fills all three fields with sample data for a quick manual test; the message lines end
        /// in CRLF so they show on separate lines in the multiline box.
        /// </summary>
        private void btnDBG_Click(object sender, EventArgs e)
            {
            this.cbCarrier.SelectedIndex = g.cbFindStartWith(this.cbCarrier, "Sprint");
            tbTo.Text = "5550100123";

            this.tbMsg.Text = "ESD Test Status\r\n";
            this.tbMsg.Text +=  "30-SEP-2017  09:15 AM\r\n";
            this.tbMsg.Text += "Not Tested\r\n";
            }

        /// <summary>
        /// Frees the designer container here; the controls themselves are released through the base
        /// Dispose call.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
            }

        /// <summary>
        /// Lays out a 3 by 4 table with 10-pixel margins around a fill cell holding panel1 and the
        /// inputs, and a 30-pixel last row where the toolbar spans all three columns. tbMsg is
        /// capped at 140 characters, and cbCarrier is a DropDownList, so its text is either a
        /// listed name or empty.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSMSSendTest));
            this.ts = new ToolStrip();
            this.btnSend = new ToolStripButton();
            this.btnDBG = new ToolStripButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cbCarrier = new ComboBox();
            this.label3 = new Label();
            this.tbTo = new TextBox();
            this.tbMsg = new TextBox();
            this.tlp = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.ts.SuspendLayout();
            this.tlp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // ts
            //
            this.ts.AutoSize = false;
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = DockStyle.Fill;
            this.ts.GripMargin = new Padding(0);
            this.ts.GripStyle = ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new ToolStripItem[] { this.btnSend, this.btnDBG });
            this.ts.Location = new System.Drawing.Point(0, 276);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(292, 30);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            //
            // btnSend
            //
            this.btnSend.Alignment = ToolStripItemAlignment.Right;
            this.btnSend.Image = FENROVO.Properties.Resources.img_sms;
            this.btnSend.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSend.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSend.Margin = new Padding(0, 1, 15, 2);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(104, 27);
            this.btnSend.Text = "Send Message";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            //
            // btnDBG
            //
            this.btnDBG.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnDBG.Image = (System.Drawing.Image)resources.GetObject("btnDBG.Image");
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 27);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new EventHandler(this.btnDBG_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 28);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "SMS Carrier";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 71);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "SMS Address (Phone Number)";
            //
            // cbCarrier
            //
            this.cbCarrier.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCarrier.FormattingEnabled = true;
            this.cbCarrier.Location = new System.Drawing.Point(29, 43);
            this.cbCarrier.Margin = new Padding(2);
            this.cbCarrier.Name = "cbCarrier";
            this.cbCarrier.Size = new System.Drawing.Size(213, 21);
            this.cbCarrier.TabIndex = 1;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 112);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Message";
            //
            // tbTo
            //
            this.tbTo.BorderStyle = BorderStyle.FixedSingle;
            this.tbTo.Location = new System.Drawing.Point(29, 86);
            this.tbTo.Margin = new Padding(2);
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(212, 20);
            this.tbTo.TabIndex = 2;
            //
            // tbMsg
            //
            this.tbMsg.BorderStyle = BorderStyle.FixedSingle;
            this.tbMsg.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMsg.Location = new System.Drawing.Point(29, 127);
            this.tbMsg.Margin = new Padding(2);
            this.tbMsg.MaxLength = 140;
            this.tbMsg.Multiline = true;
            this.tbMsg.Name = "tbMsg";
            this.tbMsg.Size = new System.Drawing.Size(212, 100);
            this.tbMsg.TabIndex = 3;
            //
            // tlp
            //
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.panel1, 1, 1);
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(292, 306);
            this.tlp.TabIndex = 16;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.cbCarrier);
            this.panel1.Controls.Add(this.tbMsg);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbTo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(272, 256);
            this.panel1.TabIndex = 0;
            //
            // dlgSMSSendTest
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(292, 306);
            this.Controls.Add(this.tlp);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSMSSendTest";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Send Text Message";
            this.Shown += new EventHandler(this.dlgSMSSendTest_Shown);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            }
        }
    }
