/*
 * A modal dialog that edits the SMS server for one carrier in the country saved in the
 * preferences. The constructor fills the carrier drop-down for that country. Once the form has
 * been shown, picking a carrier copies its stored server into the text box. Save checks that the
 * server begins with "@", asks before replacing an existing entry, then adds the entry to the
 * carrier list and closes with OK.
 */
using System.ComponentModel;

namespace FENROVO
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class dlgSMSCarrierEdit : Form
    {
        private cG g;
        private cPref p;
        /// <summary>
        /// Stays false until the Shown handler runs, so selection events raised before the form is
        /// displayed are ignored.
        /// </summary>
        bool isloaded = false;
        cSMSCarriers carriers;

        private ToolStrip ts;
        private ToolStripButton btnSave;
        private Label label1;
        private Label label2;
        private TextBox tbServer;
        private Label lRegion;
        private Label lCountry;
        private ComboBox cbCarrier;
        private TableLayoutPanel tlp;
        private Panel panel1;
        private IContainer components = null;

        public dlgSMSCarrierEdit(ref cG pG, ref cPref pP)
        {
            InitializeComponent();

            g = pG;
            g.formInit(this, true);
            p = pP;

            carriers = new cSMSCarriers(ref g, true);

            // The country replaces the label's designer caption, so the user sees which region the
            // carrier list belongs to.
            lRegion.Text = p.smsCountry;
            cbCarrier.Items.AddRange(carriers.carrierList(p.smsCountry, false));
        }

        private void dlgSMSCarrierEdit_Shown(object sender, EventArgs e)
        {
            cbCarrier.Focus();
            g.tsInit(ts);
            g.formSetFixed(this);

            isloaded = true;
        }

        private void cbCarrier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isloaded == false) return;

            var carrier = carriers.getCarrier(p.smsCountry, cbCarrier.Text);

            tbServer.Text = carrier.server;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // For example, "@sms.host" passes the check below, while "sms.host" shows an error and
            // leaves the dialog open for correction.
            var carrier = new cSMSCarrier(p.smsCountry, cbCarrier.Text, tbServer.Text);

            if (!carrier.server.StartsWith("@"))
            {
                g.mb("Server name must start with @ symbol", "Error");
                return;
            }

            // Declining the replace prompt returns without saving, and the dialog stays open.
            if (carriers.dupCarrier(carrier))
            {
                var oldcarrier = carriers.getCarrier(carrier.country, carrier.carrier);
                var m = oldcarrier.carrier + " / " + oldcarrier.server + "\r" +
                        "already exists for " + oldcarrier.country + "\r\r" +
                        "Do you want to replace it?";
                if (g.mbyesno(m,"Confirm Replace") != DialogResult.Yes) return;
            }

            carriers.addCarrier(carrier);

            // The OK result tells the caller that the carrier list was changed.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgSMSCarrierEdit));
            this.ts = new ToolStrip();
            this.btnSave = new ToolStripButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.tbServer = new TextBox();
            this.lRegion = new Label();
            this.lCountry = new Label();
            this.cbCarrier = new ComboBox();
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
            this.ts.Items.AddRange(new ToolStripItem[] { this.btnSave });
            this.ts.Location = new Point(0, 179);
            this.ts.Name = "ts";
            this.ts.Size = new Size(256, 30);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Alignment = ToolStripItemAlignment.Right;
            this.btnSave.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            this.btnSave.ImageTransparentColor = Color.WhiteSmoke;
            this.btnSave.Margin = new Padding(0, 1, 15, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(35, 27);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(25, 55);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(37, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Carrier";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(25, 103);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "SMS Server";
            // 
            // tbServer
            // 
            this.tbServer.Location = new Point(25, 121);
            this.tbServer.Margin = new Padding(2);
            this.tbServer.Name = "tbServer";
            this.tbServer.Size = new Size(189, 20);
            this.tbServer.TabIndex = 2;
            // 
            // lRegion
            // 
            this.lRegion.AutoSize = true;
            this.lRegion.Location = new Point(25, 13);
            this.lRegion.Margin = new Padding(2, 0, 2, 0);
            this.lRegion.Name = "lRegion";
            this.lRegion.Size = new Size(88, 13);
            this.lRegion.TabIndex = 1;
            this.lRegion.Text = "Country / Region";
            // 
            // lCountry
            // 
            this.lCountry.AutoSize = true;
            this.lCountry.Location = new Point(25, 33);
            this.lCountry.Margin = new Padding(2, 0, 2, 0);
            this.lCountry.Name = "lCountry";
            this.lCountry.Size = new Size(68, 13);
            this.lCountry.TabIndex = 1;
            this.lCountry.Text = "Carrier Name";
            // 
            // cbCarrier
            // 
            this.cbCarrier.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCarrier.FormattingEnabled = true;
            this.cbCarrier.Location = new Point(25, 74);
            this.cbCarrier.Margin = new Padding(2);
            this.cbCarrier.Name = "cbCarrier";
            this.cbCarrier.Size = new Size(185, 21);
            this.cbCarrier.TabIndex = 3;
            this.cbCarrier.SelectedIndexChanged += new EventHandler(this.cbCarrier_SelectedIndexChanged);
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
            this.tlp.Location = new Point(0, 0);
            this.tlp.Margin = new Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlp.Size = new Size(256, 209);
            this.tlp.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lRegion);
            this.panel1.Controls.Add(this.cbCarrier);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbServer);
            this.panel1.Controls.Add(this.lCountry);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(10, 10);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(236, 159);
            this.panel1.TabIndex = 0;
            // 
            // dlgSMSCarrierEdit
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(256, 209);
            this.Controls.Add(this.tlp);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSMSCarrierEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit SMS Carrier";
            this.Shown += new EventHandler(this.dlgSMSCarrierEdit_Shown);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
