/*
 * A Windows Forms admin panel for operator settings: new-operator defaults in the embedded
 * ucOpDefaults, whether operator IDs can be changed, login by operator ID, and PIN expiry and
 * retry limits. The constructor builds the controls and then calls _init, which loads stored
 * values while isLoaded is false. Checkbox clicks, combo selection changes and opDefaults item
 * changes all route to save. save pushes the login flag to every SmartLog, stores the operator
 * defaults and SmartLog defaults, then raises _smartLogRefresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public class ucAdminOpertors : UserControl
    {
        cG g;
        cDB db;
        cPref p;
        cOpDefaults opd;
        cSmartLogDefaults sld;
        public EventHandler _smartLogRefresh;
        private ucOpDefaults opDefaults;
        private Label label2;
        private Panel panel3;
        private Label label6;
        private CheckBox cbxOpIDChange;
        private Label label7;
        private Label label9;
        private Label lLinkDesc;
        private Panel panel5;
        private Label label12;
        private Label label13;
        private CheckBox cbxOpIDLogin;
        private TableLayoutPanel tlpOPV;
        private Panel panel1;
        private TableLayoutPanel tlpLink;
        private ToolStrip tsLink;
        private ToolStripButton btnLinkUnknownIDsNow;
        private Label label1;
        private Panel panel2;
        private Label label3;
        private Panel pnlPin;
        private Label label40;
        private Label lPPL25;
        private ComboBox cbPinRetries;
        private ComboBox cbPinDays;
        private Label label38;
        private Panel panel4;
        private ToolStripButton btnDBGink;
        bool isLoaded = false;
        private IContainer components = null;

        public ucAdminOpertors(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            // This is subscribed before _init runs, so the isLoaded guard in save is what stops
            // the loading step from saving.
            opDefaults._itemChanged += save;
            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            Name = pName;
            g.tsInit(tsLink);
            _init();
            isLoaded = true;
            btnDBGink.Visible = g.appDebug;
        }

        public void _debugVis() { btnDBGink.Visible = g.appDebug; }

        public void _init()
        {
            btnDBGink.Visible = g.appDebug;
            // Setting SelectedIndex below fires SelectedIndexChanged and so calls save, so this
            // flag keeps those calls from writing anything.
            isLoaded = false;
            opd = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.newOP);
            opDefaults._init(ref g, ref db, ref p, cOpDefaults.defaultType.newOP);

            cbxOpIDChange.Checked = opd.opIDChange;
            cbxOpIDLogin.Checked = opd.opIDLogin;


            cbPinDays.Items.Clear(); 
            cbPinDays.Items.AddRange("N/A,30,60,90,180,365".Split(','));

            cbPinRetries.Items.Clear();
            cbPinRetries.Items.AddRange("N/A,1,2,3,4,5,10".Split(','));

            sld = new cSmartLogDefaults(ref g, ref db, ref p);
            // A stored "0" selects the "N/A" entry at index 0. Any other value is located by
            // g.cbFind.
            cbPinDays.SelectedIndex = (sld.sl.pindays == "0" ? 0 : g.cbFind(cbPinDays, sld.sl.pindays));
            cbPinRetries.SelectedIndex = (sld.sl.pinretries == "0" ? 0 : g.cbFind(cbPinRetries, sld.sl.pinretries));

            opDefaults.Focus();
            isLoaded = true;
        }
        
        void save(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            // PIN combo changes save without asking. Every other sender needs a Yes, because it
            // forces SmartLogs to reload.
            if (sender != cbPinDays && sender != cbPinRetries) { if (g.mbyesno("Changing this setting will force a complete ID table reload on all SmartLogs.\r\n\r\nDo you wan to continue?", "Confirm Setting Change") != DialogResult.Yes) return; }

            //Write to each SmartLog
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            foreach (cSmartLog sl in sls.sls)
            {
                // This runs for PIN changes as well, so every SmartLog is flagged for reload
                // whichever control fired.
                sl.loginid = cbxOpIDLogin.Checked;
                sl.reload = true;
                sl.save("ucAdminOperators:save");
            }
            //Write to db for future SmartLogs
            opd = opDefaults._opd;
            opd.opIDChange = cbxOpIDChange.Checked;
            opd.opIDLogin = cbxOpIDLogin.Checked;
            opd.save();

            sld = new cSmartLogDefaults(ref g, ref db, ref p);
            // This reverses the mapping in _init: index 0 ("N/A") is stored as "0", and anything
            // else as the displayed number.
            sld.sl.pindays = (cbPinDays.SelectedIndex == 0 ? "0" : cbPinDays.Text);
            sld.sl.pinretries = (cbPinRetries.SelectedIndex == 0 ? "0" : cbPinRetries.Text);
            sld.save();

            // The original event args are passed on to the _smartLogRefresh handler.
            _smartLogRefresh(this, e);
        }

        private void btnLinkUnknownIDsNow_Click(object sender, EventArgs e)
        {
            // Opens the linking dialog modally over this control; any exception it throws is
            // discarded.
            try { (new dlgOpID2sUnlinked(ref g, ref db, ref p)).ShowDialog(this); } catch { }
        }

        private void btnDBGLink_Click(object sender, EventArgs e)
        {
            g.mb("No Debug code");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires both checkboxes' Click and both PIN combos'
        /// SelectedIndexChanged to save, and fills no combo items, which _init adds.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucAdminOpertors));
            label2 = new Label();
            panel3 = new Panel();
            cbxOpIDChange = new CheckBox();
            label6 = new Label();
            label7 = new Label();
            label9 = new Label();
            lLinkDesc = new Label();
            panel5 = new Panel();
            cbxOpIDLogin = new CheckBox();
            label12 = new Label();
            label1 = new Label();
            label13 = new Label();
            tlpOPV = new TableLayoutPanel();
            panel1 = new Panel();
            opDefaults = new ucOpDefaults();
            tlpLink = new TableLayoutPanel();
            tsLink = new ToolStrip();
            btnLinkUnknownIDsNow = new ToolStripButton();
            btnDBGink = new ToolStripButton();
            panel4 = new Panel();
            panel2 = new Panel();
            pnlPin = new Panel();
            label40 = new Label();
            lPPL25 = new Label();
            cbPinRetries = new ComboBox();
            cbPinDays = new ComboBox();
            label38 = new Label();
            label3 = new Label();
            panel3.SuspendLayout();
            panel5.SuspendLayout();
            tlpOPV.SuspendLayout();
            panel1.SuspendLayout();
            tlpLink.SuspendLayout();
            tsLink.SuspendLayout();
            panel4.SuspendLayout();
            panel2.SuspendLayout();
            pnlPin.SuspendLayout();
            SuspendLayout();
            // label2
            label2.BackColor = Color.LightSteelBlue;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(0, 0);
            label2.Margin = new Padding(0);
            label2.Name = "label2";
            label2.Padding = new Padding(5, 0, 0, 0);
            label2.Size = new Size(231, 23);
            label2.TabIndex = 1;
            label2.Text = "New Operator Defaults";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // panel3
            panel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel3.BackColor = Color.White;
            panel3.Controls.Add(cbxOpIDChange);
            panel3.Controls.Add(label6);
            panel3.Controls.Add(label7);
            panel3.Location = new Point(241, 4);
            panel3.Margin = new Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new Size(551, 108);
            panel3.TabIndex = 15;
            // cbxOpIDChange
            cbxOpIDChange.AutoSize = true;
            cbxOpIDChange.Location = new Point(17, 84);
            cbxOpIDChange.Name = "cbxOpIDChange";
            cbxOpIDChange.Size = new Size(186, 17);
            cbxOpIDChange.TabIndex = 14;
            cbxOpIDChange.Text = "Allow Operator IDs to be changed";
            cbxOpIDChange.UseVisualStyleBackColor = true;
            cbxOpIDChange.Click += save;
            // label6
            label6.BackColor = Color.LightSteelBlue;
            label6.Dock = DockStyle.Top;
            label6.Location = new Point(0, 0);
            label6.Name = "label6";
            label6.Padding = new Padding(5, 0, 0, 0);
            label6.Size = new Size(551, 23);
            label6.TabIndex = 1;
            label6.Text = "Operator ID Change";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // label7
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label7.Location = new Point(0, 33);
            label7.Name = "label7";
            label7.Padding = new Padding(10, 0, 0, 0);
            label7.Size = new Size(532, 40);
            label7.TabIndex = 14;
            label7.Text = "This option allows Operator IDs to be changed on the Operator Edit Page.\r\n\r\n** This option should only be used temporarily to correct errors in data entry. **\r\n";
            // label9
            label9.BackColor = Color.LightSteelBlue;
            label9.Dock = DockStyle.Fill;
            label9.Location = new Point(0, 0);
            label9.Margin = new Padding(0);
            label9.Name = "label9";
            label9.Padding = new Padding(10, 0, 0, 0);
            label9.Size = new Size(551, 23);
            label9.TabIndex = 1;
            label9.Text = "Link Unknown IDs";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            // lLinkDesc
            lLinkDesc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lLinkDesc.BackColor = Color.White;
            lLinkDesc.Location = new Point(0, 0);
            lLinkDesc.Margin = new Padding(0);
            lLinkDesc.Name = "lLinkDesc";
            lLinkDesc.Padding = new Padding(10, 0, 0, 0);
            lLinkDesc.Size = new Size(532, 36);
            lLinkDesc.TabIndex = 14;
            lLinkDesc.Text = "Link unknown Test / Badge IDs to operators who began testing before they were added to the TEAM database.\r\n";
            lLinkDesc.TextAlign = ContentAlignment.MiddleLeft;
            // panel5
            panel5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel5.BackColor = Color.White;
            panel5.Controls.Add(cbxOpIDLogin);
            panel5.Controls.Add(label12);
            panel5.Controls.Add(label1);
            panel5.Controls.Add(label13);
            panel5.Location = new Point(241, 128);
            panel5.Margin = new Padding(0);
            panel5.Name = "panel5";
            panel5.Size = new Size(551, 115);
            panel5.TabIndex = 15;
            // cbxOpIDLogin
            cbxOpIDLogin.AutoSize = true;
            cbxOpIDLogin.Location = new Point(17, 92);
            cbxOpIDLogin.Name = "cbxOpIDLogin";
            cbxOpIDLogin.Size = new Size(151, 17);
            cbxOpIDLogin.TabIndex = 15;
            cbxOpIDLogin.Text = "Allow login via Operator ID";
            cbxOpIDLogin.UseVisualStyleBackColor = true;
            cbxOpIDLogin.Click += save;
            // label12
            label12.BackColor = Color.LightSteelBlue;
            label12.Dock = DockStyle.Top;
            label12.Location = new Point(0, 0);
            label12.Name = "label12";
            label12.Padding = new Padding(5, 0, 0, 0);
            label12.Size = new Size(551, 23);
            label12.TabIndex = 1;
            label12.Text = "Operator ID Login";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // label1
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.Location = new Point(0, 62);
            label1.Name = "label1";
            label1.Padding = new Padding(10, 0, 0, 0);
            label1.Size = new Size(532, 27);
            label1.TabIndex = 14;
            label1.Text = "This setting is applied to all SmartLogs.  Go to the SmartLog page to change individual SmartLog settings.";
            // label13
            label13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label13.Location = new Point(0, 33);
            label13.Name = "label13";
            label13.Padding = new Padding(10, 0, 0, 0);
            label13.Size = new Size(532, 27);
            label13.TabIndex = 14;
            label13.Text = "When enabled, operators may enter their Operator ID from the keypad on the SmartLog.";
            // tlpOPV
            tlpOPV.BackColor = Color.White;
            tlpOPV.ColumnCount = 1;
            tlpOPV.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpOPV.Controls.Add(label2, 0, 0);
            tlpOPV.Controls.Add(panel1, 0, 1);
            tlpOPV.Location = new Point(3, 3);
            tlpOPV.Name = "tlpOPV";
            tlpOPV.RowCount = 2;
            tlpOPV.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tlpOPV.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpOPV.Size = new Size(231, 399);
            tlpOPV.TabIndex = 16;
            // panel1
            panel1.Controls.Add(opDefaults);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 23);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(231, 376);
            panel1.TabIndex = 14;
            // opDefaults
            opDefaults.BackColor = Color.White;
            opDefaults.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            opDefaults.Location = new Point(8, 10);
            opDefaults.Margin = new Padding(0);
            opDefaults.Name = "opDefaults";
            opDefaults.Size = new Size(212, 358);
            opDefaults.TabIndex = 0;
            // tlpLink
            tlpLink.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tlpLink.ColumnCount = 1;
            tlpLink.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpLink.Controls.Add(label9, 0, 0);
            tlpLink.Controls.Add(tsLink, 0, 1);
            tlpLink.Controls.Add(panel4, 0, 2);
            tlpLink.Location = new Point(241, 259);
            tlpLink.Margin = new Padding(0);
            tlpLink.Name = "tlpLink";
            tlpLink.RowCount = 3;
            tlpLink.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tlpLink.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpLink.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpLink.Size = new Size(551, 89);
            tlpLink.TabIndex = 17;
            // tsLink
            tsLink.Dock = DockStyle.Fill;
            tsLink.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsLink.GripMargin = new Padding(0);
            tsLink.GripStyle = ToolStripGripStyle.Hidden;
            tsLink.Items.AddRange(new ToolStripItem[] { btnLinkUnknownIDsNow, btnDBGink });
            tsLink.Location = new Point(0, 23);
            tsLink.Name = "tsLink";
            tsLink.Padding = new Padding(0);
            tsLink.Size = new Size(551, 30);
            tsLink.TabIndex = 0;
            tsLink.Text = "toolStrip1";
            // btnLinkUnknownIDsNow
            btnLinkUnknownIDsNow.Image = Properties.Resources.img_refresh;
            btnLinkUnknownIDsNow.ImageScaling = ToolStripItemImageScaling.None;
            btnLinkUnknownIDsNow.ImageTransparentColor = Color.WhiteSmoke;
            btnLinkUnknownIDsNow.Margin = new Padding(10, 1, 0, 2);
            btnLinkUnknownIDsNow.Name = "btnLinkUnknownIDsNow";
            btnLinkUnknownIDsNow.Size = new Size(71, 27);
            btnLinkUnknownIDsNow.Text = "Link Now";
            btnLinkUnknownIDsNow.Click += btnLinkUnknownIDsNow_Click;
            // btnDBGink
            btnDBGink.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnDBGink.Image = (Image)resources.GetObject("btnDBGink.Image");
            btnDBGink.ImageTransparentColor = Color.Magenta;
            btnDBGink.Name = "btnDBGink";
            btnDBGink.Size = new Size(43, 27);
            btnDBGink.Text = "dbg";
            btnDBGink.Click += btnDBGLink_Click;
            // panel4
            panel4.BackColor = Color.White;
            panel4.Controls.Add(lLinkDesc);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(0, 53);
            panel4.Margin = new Padding(0);
            panel4.Name = "panel4";
            panel4.Size = new Size(551, 36);
            panel4.TabIndex = 2;
            // panel2
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel2.BackColor = Color.White;
            panel2.Controls.Add(pnlPin);
            panel2.Controls.Add(label3);
            panel2.Location = new Point(241, 364);
            panel2.Margin = new Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new Size(551, 115);
            panel2.TabIndex = 15;
            // pnlPin
            pnlPin.BackColor = Color.White;
            pnlPin.Controls.Add(label40);
            pnlPin.Controls.Add(lPPL25);
            pnlPin.Controls.Add(cbPinRetries);
            pnlPin.Controls.Add(cbPinDays);
            pnlPin.Controls.Add(label38);
            pnlPin.Dock = DockStyle.Fill;
            pnlPin.Location = new Point(0, 23);
            pnlPin.Margin = new Padding(0);
            pnlPin.Name = "pnlPin";
            pnlPin.Size = new Size(551, 92);
            pnlPin.TabIndex = 2;
            // label40
            label40.AutoSize = true;
            label40.Location = new Point(71, 61);
            label40.Margin = new Padding(2, 0, 2, 0);
            label40.Name = "label40";
            label40.Size = new Size(98, 13);
            label40.TabIndex = 33;
            label40.Text = "Default PIN = 0000";
            // lPPL25
            lPPL25.AutoSize = true;
            lPPL25.BackColor = Color.Transparent;
            lPPL25.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lPPL25.ForeColor = Color.Black;
            lPPL25.Location = new Point(71, 13);
            lPPL25.Margin = new Padding(0);
            lPPL25.Name = "lPPL25";
            lPPL25.Size = new Size(84, 13);
            lPPL25.TabIndex = 32;
            lPPL25.Text = "Max PIN Retries";
            lPPL25.TextAlign = ContentAlignment.TopCenter;
            // cbPinRetries
            cbPinRetries.DropDownHeight = 200;
            cbPinRetries.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPinRetries.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbPinRetries.FormattingEnabled = true;
            cbPinRetries.IntegralHeight = false;
            cbPinRetries.Location = new Point(17, 10);
            cbPinRetries.Name = "cbPinRetries";
            cbPinRetries.Size = new Size(50, 21);
            cbPinRetries.TabIndex = 16;
            cbPinRetries.Tag = "PIN";
            cbPinRetries.SelectedIndexChanged += save;
            // cbPinDays
            cbPinDays.DropDownHeight = 200;
            cbPinDays.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPinDays.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbPinDays.FormattingEnabled = true;
            cbPinDays.IntegralHeight = false;
            cbPinDays.Location = new Point(17, 34);
            cbPinDays.Name = "cbPinDays";
            cbPinDays.Size = new Size(50, 21);
            cbPinDays.TabIndex = 17;
            cbPinDays.Tag = "PIN";
            cbPinDays.SelectedIndexChanged += save;
            // label38
            label38.AutoSize = true;
            label38.BackColor = Color.Transparent;
            label38.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label38.ForeColor = Color.Black;
            label38.Location = new Point(71, 37);
            label38.Margin = new Padding(0);
            label38.Name = "label38";
            label38.Size = new Size(144, 13);
            label38.TabIndex = 32;
            label38.Text = "Days - PIN Change Required";
            label38.TextAlign = ContentAlignment.TopCenter;
            // label3
            label3.BackColor = Color.LightSteelBlue;
            label3.Dock = DockStyle.Top;
            label3.Location = new Point(0, 0);
            label3.Name = "label3";
            label3.Padding = new Padding(5, 0, 0, 0);
            label3.Size = new Size(551, 23);
            label3.TabIndex = 1;
            label3.Text = "Operator PIN";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // ucAdminOpertors
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.WhiteSmoke;
            Controls.Add(tlpLink);
            Controls.Add(tlpOPV);
            Controls.Add(panel2);
            Controls.Add(panel5);
            Controls.Add(panel3);
            Name = "ucAdminOpertors";
            Size = new Size(792, 488);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            tlpOPV.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tlpLink.ResumeLayout(false);
            tlpLink.PerformLayout();
            tsLink.ResumeLayout(false);
            tsLink.PerformLayout();
            panel4.ResumeLayout(false);
            panel2.ResumeLayout(false);
            pnlPin.ResumeLayout(false);
            pnlPin.PerformLayout();
            ResumeLayout(false);
        }
    }
}
