/*
 * Borderless 800x480 demo dialog that lets the user pick a simulated result of Low, Pass, High or
 * No Test for each of four channels: wrist 1, wrist 2, left foot and right foot. It then turns
 * those picks into a command string. The constructor chooses which channels are shown and what
 * each starts at, based on the test type. Each radio click logs the touch and calls that channel's
 * set method, which updates the radio buttons, the read-only slider and the resistance label
 * together. getDigits reads the radio state back, so it reflects the last set call on each
 * channel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DradaRa;

namespace PRIVALIO
{
    public class dlgDemoESD : Form
    {
        /// <summary>
        /// Supplies the texts of the range-boundary labels; only read in the constructor.
        /// </summary>
        ccPrefSLPXi psx;
        /// <summary>
        /// Used for touch logging and for the esc and cr strings that frame the getDigits result.
        /// </summary>
        ccGlobal g;

        /// <summary>
        /// Stored from the constructor argument; this class does not read it again.
        /// </summary>
        public f.testTypes testType;

        private IContainer components = null;
        /// <summary>
        /// Holds the slider and labels for wrist 1; disabled whenever No Test is chosen.
        /// </summary>
        private Panel pnlW1;
        /// <summary>
        /// Display only: the designer disables it and w1Set drives its Value, so the user cannot
        /// drag it.
        /// </summary>
        private TrackBar tbW1;
        private RadioButton rbW1H;
        private RadioButton rbW1L;
        private RadioButton rbW1P;
        /// <summary>
        /// A Label used as a button; its Click closes the form.
        /// </summary>
        private Label btnLogTest;
        private Label lWL1;
        private Label lWH1;
        private Panel panel3;
        private Panel panel2;
        private RadioButton rbW1N;
        private Label label3;
        private TableLayoutPanel tlpW1;
        private Panel panel4;
        private Panel panel1;
        private Label lW1Ohm;
        private TableLayoutPanel tlpW2;
        private Panel panel5;
        private RadioButton rbW2L;
        private RadioButton rbW2P;
        private RadioButton rbW2H;
        private Panel panel6;
        private RadioButton rbW2N;
        private Label label1;
        private Panel pnlW2;
        private Label lW2Ohm;
        private Label lWL2;
        private Label lWH2;
        private Panel panel8;
        private Panel panel9;
        private TrackBar tbW2;
        private TableLayoutPanel tlpL;
        private Panel panel7;
        private RadioButton rbLL;
        private RadioButton rbLP;
        private RadioButton rbLH;
        private Panel panel10;
        private RadioButton rbLN;
        private Label label2;
        private Panel pnlL;
        private Label lLOhm;
        private Label lLL;
        private Label lLH;
        private Panel panel12;
        private Panel panel13;
        private TrackBar tbL;
        private TableLayoutPanel tlpR;
        private Panel panel14;
        private RadioButton rbRL;
        private RadioButton rbRP;
        private RadioButton rbRH;
        private Panel panel15;
        private RadioButton rbRN;
        private Label label9;
        private Panel pnlR;
        private Label lROhm;
        private Label lRL;
        private Label lRH;
        private Panel panel17;
        private Panel panel18;
        private TrackBar tbR;
        /// <summary>
        /// Outer layout with rows 1 and 3 holding the wrist and foot panels, rows 2 and 4 as 15 px
        /// spacers and row 5 as the button row; the constructor zeroes some of these rows.
        /// </summary>
        private TableLayoutPanel tlp;
        private Panel pnlWrist;
        private Panel pnlFoot;

        /// <summary>
        /// The ref parameters are only copied into fields and never reassigned, so the caller's
        /// variables stay unchanged.
        /// </summary>
        public dlgDemoESD(Cursor pCursor, ref ccGlobal pG, ref ccPrefSLPXi pPSX, f.testTypes pTestType)
        {
            InitializeComponent();
            Cursor = pCursor;
            g = pG;
            psx = pPSX;

            testType = pTestType;

            // Design-time texts are replaced with the boundary levels from psx; both wrists share
            // the wrist levels and both feet share the foot levels.
            lWL1.Text = psx.levWLOhm;
            lWH1.Text = psx.levWHOhm;
            lWL2.Text = psx.levWLOhm;
            lWH2.Text = psx.levWHOhm;
            lLL.Text = psx.levFLOhm;
            lLH.Text = psx.levFHOhm;
            lRL.Text = psx.levFLOhm;
            lRH.Text = psx.levFHOhm;

            // Every branch calls all four set methods, so each channel ends up with exactly one
            // radio checked before getDigits can run.
            if (pTestType == f.testTypes.wrist)
            {
                w1Set("P", "4.8M");
                w2Set("P", "4.8M");

                // Hidden foot channels are still set to No Test, so getDigits emits zeros for them
                // rather than stale designer state.
                lSet("N", "");
                rSet("N", "");
                tlpL.Visible = false;
                tlpR.Visible = false;



                // Zeroing the foot row (170 px) and its spacer (15 px) lets the two 50% rows
                // absorb the space, keeping the wrist panel and button centred vertically.
                tlp.RowStyles[3].Height = 0;
                tlp.RowStyles[4].Height = 0;

                pnlFoot.Visible = false;
            }
            else if (pTestType == f.testTypes.foot)
            {
                w1Set("N", "");
                w2Set("N", "");
                lSet("P", "4.8M");
                rSet("P", "4.8M");
                tlpW1.Visible = false;
                tlpW2.Visible = false;


                // Same idea as the wrist case: the wrist row and its spacer collapse to 0 so the
                // foot panel moves up.
                tlp.RowStyles[1].Height = 0;
                tlp.RowStyles[2].Height = 0;
                pnlWrist.Visible = false;
            }
            else
            {
                // Any other test type shows both wrist and foot channels, all starting at Pass.
                w1Set("P", "4.8M");
                w2Set("P", "4.8M");
                lSet("P", "4.8M");
                rSet("P", "4.8M");
            }
        }
        /// <summary>
        /// Every radio handler follows this pattern: log the touch with a fixed tag, then call the
        /// channel's set method with a level letter and its label text.
        /// </summary>
        private void rbW1L_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbW1L_Click");
            w1Set("L", "510K");
        }
        private void rbW1P_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbW1P_Click");
            w1Set("P", "4.8M");
        }
        private void rbW1H_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbW1H_Click");
            w1Set("H", "2.0G");
        }
        private void rbW1N_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbW1N_Click");
            w1Set("N", "");
        }

        /// <summary>
        /// The four radios are assigned explicitly because No Test sits in a different panel from
        /// Low, Pass and High. WinForms only groups radio buttons within one container, so clicking
        /// one would not uncheck the others. With the 1000 maximum, H gives 900, L 100, P 500 and N
        /// 0. The label x is 380-75=305 for H, 190-37=153 for P, and 0 for L or N. Any other letter
        /// checks nothing, leaves the panel enabled and keeps the old slider value.
        /// </summary>
        private void w1Set(string pHLPN, string pOhm)
        {
            rbW1H.Checked = pHLPN == "H";
            rbW1L.Checked = pHLPN == "L";
            rbW1P.Checked = pHLPN == "P";
            rbW1N.Checked = pHLPN == "N";
            // Disabling the panel greys out its slider and labels while No Test is selected.
            pnlW1.Enabled = !rbW1N.Checked;
            int lCenterH = 0;
            if (pHLPN == "H") { tbW1.Value = Convert.ToInt32(tbW1.Maximum * 0.9); lCenterH = tbW1.Width - lW1Ohm.Width; }
            if (pHLPN == "L") { tbW1.Value = Convert.ToInt32(tbW1.Maximum * 0.1); lCenterH = 0; }
            if (pHLPN == "P") { tbW1.Value = Convert.ToInt32(tbW1.Maximum * 0.5); lCenterH = (tbW1.Width / 2) - (lW1Ohm.Width / 2); }
            if (pHLPN == "N") { tbW1.Value = 0; lCenterH = 0; }

            lW1Ohm.Location = new Point(lCenterH, lW1Ohm.Location.Y);
            lW1Ohm.Text = pOhm;
        }

        private void rbW2L_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbW2L_Click");
            w2Set("L", "510K");
        }
        private void rbW2P_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbW2P_Click");
            w2Set("P", "4.8M");
        }
        private void rbW2H_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbW2H_Click");
            w2Set("H", "2.0G");
        }
        private void rbW2N_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbW2N_Click");
            w2Set("N", "");
        }

        /// <summary>
        /// Identical to w1Set but drives the wrist 2 controls.
        /// </summary>
        private void w2Set(string pHLPN, string pOhm)
        {
            rbW2H.Checked = pHLPN == "H";
            rbW2L.Checked = pHLPN == "L";
            rbW2P.Checked = pHLPN == "P";
            rbW2N.Checked = pHLPN == "N";
            pnlW2.Enabled = !rbW2N.Checked;
            int lCenterH = 0;
            if (pHLPN == "H") { tbW2.Value = Convert.ToInt32(tbW2.Maximum * 0.9); lCenterH = tbW2.Width - lW2Ohm.Width; }
            if (pHLPN == "L") { tbW2.Value = Convert.ToInt32(tbW2.Maximum * 0.1); lCenterH = 0; }
            if (pHLPN == "P") { tbW2.Value = Convert.ToInt32(tbW2.Maximum * 0.5); lCenterH = (tbW2.Width / 2) - (lW2Ohm.Width / 2); }
            if (pHLPN == "N") { tbW2.Value = 0; lCenterH = 0; }

            lW2Ohm.Location = new Point(lCenterH, lW2Ohm.Location.Y);
            lW2Ohm.Text = pOhm;
        }
        private void rbLL_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbLL_Click");
            lSet("L", "510K");
        }
        private void rbLP_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbLP_Click");
            lSet("P", "4.8M");
        }

        private void rbLH_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbLH_Click");
            lSet("H", "2.0G");
        }
        private void rbLN_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbLN_Click");
            lSet("N", "");
        }
        /// <summary>
        /// Identical to w1Set but drives the left foot controls.
        /// </summary>
        private void lSet(string pHLPN, string pOhm)
        {
            rbLH.Checked = pHLPN == "H";
            rbLL.Checked = pHLPN == "L";
            rbLP.Checked = pHLPN == "P";
            rbLN.Checked = pHLPN == "N";
            pnlL.Enabled = !rbLN.Checked;
            int lCenterH = 0;
            if (pHLPN == "H") { tbL.Value = Convert.ToInt32(tbL.Maximum * 0.9); lCenterH = tbL.Width - lLOhm.Width; }
            if (pHLPN == "L") { tbL.Value = Convert.ToInt32(tbL.Maximum * 0.1); lCenterH = 0; }
            if (pHLPN == "P") { tbL.Value = Convert.ToInt32(tbL.Maximum * 0.5); lCenterH = (tbL.Width / 2) - (lLOhm.Width / 2); }
            if (pHLPN == "N") { tbL.Value = 0; lCenterH = 0; }

            lLOhm.Location = new Point(lCenterH, lLOhm.Location.Y);
            lLOhm.Text = pOhm;
        }
        private void rbRL_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbRL_Click");
            rSet("L", "510K");
        }
        private void rbRP_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbRP_Click");
            rSet("P", "4.8M");
        }
        private void rbRH_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbRH_Click");
            rSet("H", "2.0G");
        }
        private void rbRN_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:rbRN_Click");
            rSet("N", "");
        }

        /// <summary>
        /// Identical to w1Set but drives the right foot controls.
        /// </summary>
        private void rSet(string pHLPN, string pOhm)
        {
            rbRH.Checked = pHLPN == "H";
            rbRL.Checked = pHLPN == "L";
            rbRP.Checked = pHLPN == "P";
            rbRN.Checked = pHLPN == "N";
            pnlR.Enabled = !rbRN.Checked;
            int lCenterH = 0;
            if (pHLPN == "H") { tbR.Value = Convert.ToInt32(tbR.Maximum * 0.9); lCenterH = tbR.Width - lROhm.Width; }
            if (pHLPN == "L") { tbR.Value = Convert.ToInt32(tbR.Maximum * 0.1); lCenterH = 0; }
            if (pHLPN == "P") { tbR.Value = Convert.ToInt32(tbR.Maximum * 0.5); lCenterH = (tbR.Width / 2) - (lROhm.Width / 2); }
            if (pHLPN == "N") { tbR.Value = 0; lCenterH = 0; }

            lROhm.Location = new Point(lCenterH, lROhm.Location.Y);
            lROhm.Text = pOhm;
        }

        /// <summary>
        /// The radio state is left as it is, so getDigits can still be read after the form closes.
        /// </summary>
        private void btnLogTest_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgDemoESD:btnLogTest_Click");
            Close();
        }
        /// <summary>
        /// Builds esc + "R", then one digit per channel in the order wrist 1, wrist 2, left, right
        /// (N=0, L=1, P=2, H=3). Next come four fixed 4-character groups in the same order, then
        /// cr. Low and High use different groups for wrist and foot channels. With the wrist
        /// defaults the result is esc "R2200" "1231" "1231" "0000" "0000" cr. A channel with no
        /// radio checked adds nothing, which would shorten the string.
        /// </summary>
        public string getDigits()
        {
            string lN = g.esc + "R";

            if (rbW1N.Checked) { lN += "0"; }
            if (rbW1L.Checked) { lN += "1"; }
            if (rbW1P.Checked) { lN += "2"; }
            if (rbW1H.Checked) { lN += "3"; }

            if (rbW2N.Checked) { lN += "0"; }
            if (rbW2L.Checked) { lN += "1"; }
            if (rbW2P.Checked) { lN += "2"; }
            if (rbW2H.Checked) { lN += "3"; }

            if (rbLN.Checked) { lN += "0"; }
            if (rbLL.Checked) { lN += "1"; }
            if (rbLP.Checked) { lN += "2"; }
            if (rbLH.Checked) { lN += "3"; }

            if (rbRN.Checked) { lN += "0"; }
            if (rbRL.Checked) { lN += "1"; }
            if (rbRP.Checked) { lN += "2"; }
            if (rbRH.Checked) { lN += "3"; }

            // This second pass repeats the channel order, appending each level's 4-character group
            // after all four single digits.
            if (rbW1N.Checked) { lN += "0000"; }
            if (rbW1L.Checked) { lN += "0232"; }
            if (rbW1P.Checked) { lN += "1231"; }
            if (rbW1H.Checked) { lN += "2493"; }

            if (rbW2N.Checked) { lN += "0000"; }
            if (rbW2L.Checked) { lN += "0232"; }
            if (rbW2P.Checked) { lN += "1231"; }
            if (rbW2H.Checked) { lN += "2493"; }

            if (rbLN.Checked) { lN += "0000"; }
            if (rbLL.Checked) { lN += "0231"; }
            if (rbLP.Checked) { lN += "1231"; }
            if (rbLH.Checked) { lN += "2033"; }

            if (rbRN.Checked) { lN += "0000"; }
            if (rbRL.Checked) { lN += "0231"; }
            if (rbRP.Checked) { lN += "1231"; }
            if (rbRH.Checked) { lN += "2033"; }

            return lN + g.cr;
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four identical channel blocks. Each is a table with a black title row, a
        /// Low/Pass/High row, a slider panel and a No Test row. Two blocks sit side by side in
        /// pnlWrist and two in pnlFoot. Layout is suspended while the controls are added and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlW1 = new Panel();
            this.lW1Ohm = new Label();
            this.lWL1 = new Label();
            this.lWH1 = new Label();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.tbW1 = new TrackBar();
            this.rbW1H = new RadioButton();
            this.rbW1L = new RadioButton();
            this.rbW1P = new RadioButton();
            this.btnLogTest = new Label();
            this.rbW1N = new RadioButton();
            this.label3 = new Label();
            this.tlpW1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.panel4 = new Panel();
            this.tlpW2 = new TableLayoutPanel();
            this.panel5 = new Panel();
            this.rbW2L = new RadioButton();
            this.rbW2P = new RadioButton();
            this.rbW2H = new RadioButton();
            this.panel6 = new Panel();
            this.rbW2N = new RadioButton();
            this.label1 = new Label();
            this.pnlW2 = new Panel();
            this.lW2Ohm = new Label();
            this.lWL2 = new Label();
            this.lWH2 = new Label();
            this.panel8 = new Panel();
            this.panel9 = new Panel();
            this.tbW2 = new TrackBar();
            this.tlpL = new TableLayoutPanel();
            this.panel7 = new Panel();
            this.rbLL = new RadioButton();
            this.rbLP = new RadioButton();
            this.rbLH = new RadioButton();
            this.panel10 = new Panel();
            this.rbLN = new RadioButton();
            this.label2 = new Label();
            this.pnlL = new Panel();
            this.lLOhm = new Label();
            this.lLL = new Label();
            this.lLH = new Label();
            this.panel12 = new Panel();
            this.panel13 = new Panel();
            this.tbL = new TrackBar();
            this.tlpR = new TableLayoutPanel();
            this.panel14 = new Panel();
            this.rbRL = new RadioButton();
            this.rbRP = new RadioButton();
            this.rbRH = new RadioButton();
            this.panel15 = new Panel();
            this.rbRN = new RadioButton();
            this.label9 = new Label();
            this.pnlR = new Panel();
            this.lROhm = new Label();
            this.lRL = new Label();
            this.lRH = new Label();
            this.panel17 = new Panel();
            this.panel18 = new Panel();
            this.tbR = new TrackBar();
            this.tlp = new TableLayoutPanel();
            this.pnlWrist = new Panel();
            this.pnlFoot = new Panel();
            this.pnlW1.SuspendLayout();
            ((ISupportInitialize)(this.tbW1)).BeginInit();
            this.tlpW1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tlpW2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlW2.SuspendLayout();
            ((ISupportInitialize)(this.tbW2)).BeginInit();
            this.tlpL.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnlL.SuspendLayout();
            ((ISupportInitialize)(this.tbL)).BeginInit();
            this.tlpR.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.pnlR.SuspendLayout();
            ((ISupportInitialize)(this.tbR)).BeginInit();
            this.tlp.SuspendLayout();
            this.pnlWrist.SuspendLayout();
            this.pnlFoot.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlW1
            // 
            this.pnlW1.BackColor = Color.GhostWhite;
            this.pnlW1.Controls.Add(this.lW1Ohm);
            this.pnlW1.Controls.Add(this.lWL1);
            this.pnlW1.Controls.Add(this.lWH1);
            this.pnlW1.Controls.Add(this.panel3);
            this.pnlW1.Controls.Add(this.panel2);
            this.pnlW1.Controls.Add(this.tbW1);
            this.pnlW1.Dock = DockStyle.Fill;
            this.pnlW1.ForeColor = Color.Black;
            this.pnlW1.Location = new Point(0, 80);
            this.pnlW1.Margin = new Padding(0);
            this.pnlW1.Name = "pnlW1";
            this.pnlW1.Size = new Size(380, 49);
            this.pnlW1.TabIndex = 0;
            // 
            // lW1Ohm
            // 
            this.lW1Ohm.BackColor = Color.Transparent;
            this.lW1Ohm.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lW1Ohm.ForeColor = Color.Navy;
            this.lW1Ohm.Location = new Point(21, 23);
            this.lW1Ohm.Margin = new Padding(0);
            this.lW1Ohm.Name = "lW1Ohm";
            this.lW1Ohm.Size = new Size(75, 22);
            this.lW1Ohm.TabIndex = 4;
            this.lW1Ohm.Text = "100K";
            this.lW1Ohm.TextAlign = ContentAlignment.TopCenter;
            // 
            // lWL1
            // 
            this.lWL1.Font = new Font("Ubuntu Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lWL1.Location = new Point(103, 17);
            this.lWL1.Name = "lWL1";
            this.lWL1.Size = new Size(55, 24);
            this.lWL1.TabIndex = 2;
            this.lWL1.Text = "750K";
            this.lWL1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lWH1
            // 
            this.lWH1.Font = new Font("Ubuntu Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lWH1.Location = new Point(237, 17);
            this.lWH1.Name = "lWH1";
            this.lWH1.Size = new Size(55, 24);
            this.lWH1.TabIndex = 2;
            this.lWH1.Text = "35M";
            this.lWH1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Gray;
            this.panel3.Location = new Point(129, 2);
            this.panel3.Margin = new Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(2, 20);
            this.panel3.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gray;
            this.panel2.Location = new Point(263, 2);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(2, 20);
            this.panel2.TabIndex = 3;
            // 
            // tbW1
            // 
            this.tbW1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbW1.AutoSize = false;
            this.tbW1.Enabled = false;
            this.tbW1.Location = new Point(0, 2);
            this.tbW1.Margin = new Padding(0);
            this.tbW1.Maximum = 1000;
            this.tbW1.Name = "tbW1";
            this.tbW1.Size = new Size(380, 30);
            this.tbW1.TabIndex = 1;
            this.tbW1.TickStyle = TickStyle.None;
            // 
            // rbW1H
            // 
            this.rbW1H.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rbW1H.AutoSize = true;
            this.rbW1H.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbW1H.ForeColor = Color.Maroon;
            this.rbW1H.Location = new Point(275, 8);
            this.rbW1H.Name = "rbW1H";
            this.rbW1H.Size = new Size(78, 29);
            this.rbW1H.TabIndex = 0;
            this.rbW1H.TabStop = true;
            this.rbW1H.Text = "High";
            this.rbW1H.UseVisualStyleBackColor = true;
            this.rbW1H.Click += new EventHandler(this.rbW1H_Click);
            // 
            // rbW1L
            // 
            this.rbW1L.AutoSize = true;
            this.rbW1L.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbW1L.ForeColor = Color.Maroon;
            this.rbW1L.Location = new Point(47, 8);
            this.rbW1L.Name = "rbW1L";
            this.rbW1L.Size = new Size(66, 29);
            this.rbW1L.TabIndex = 0;
            this.rbW1L.TabStop = true;
            this.rbW1L.Text = "Low";
            this.rbW1L.UseVisualStyleBackColor = true;
            this.rbW1L.Click += new EventHandler(this.rbW1L_Click);
            // 
            // rbW1P
            // 
            this.rbW1P.AutoSize = true;
            this.rbW1P.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbW1P.ForeColor = Color.Green;
            this.rbW1P.Location = new Point(165, 8);
            this.rbW1P.Name = "rbW1P";
            this.rbW1P.Size = new Size(78, 29);
            this.rbW1P.TabIndex = 0;
            this.rbW1P.TabStop = true;
            this.rbW1P.Text = "Pass";
            this.rbW1P.UseVisualStyleBackColor = true;
            this.rbW1P.Click += new EventHandler(this.rbW1P_Click);
            // 
            // btnLogTest
            // 
            this.btnLogTest.Anchor = AnchorStyles.None;
            this.btnLogTest.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnLogTest.Image = PRIVALIO.Properties.Resources.btnAdminMenu;
            this.btnLogTest.Location = new Point(251, 393);
            this.btnLogTest.Name = "btnLogTest";
            this.btnLogTest.Size = new Size(298, 63);
            this.btnLogTest.TabIndex = 1;
            this.btnLogTest.Text = "Log Test";
            this.btnLogTest.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLogTest.Click += new EventHandler(this.btnLogTest_Click);
            // 
            // rbW1N
            // 
            this.rbW1N.Anchor = AnchorStyles.Top;
            this.rbW1N.AutoSize = true;
            this.rbW1N.BackColor = Color.Gainsboro;
            this.rbW1N.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbW1N.ForeColor = Color.Black;
            this.rbW1N.Location = new Point(130, 2);
            this.rbW1N.Name = "rbW1N";
            this.rbW1N.Size = new Size(114, 29);
            this.rbW1N.TabIndex = 0;
            this.rbW1N.TabStop = true;
            this.rbW1N.Text = "No Test";
            this.rbW1N.UseVisualStyleBackColor = false;
            this.rbW1N.Click += new EventHandler(this.rbW1N_Click);
            // 
            // label3
            // 
            this.label3.BackColor = Color.Black;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Ubuntu Mono", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(0, 0);
            this.label3.Margin = new Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(380, 40);
            this.label3.TabIndex = 2;
            this.label3.Text = "Wrist 1";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tlpW1
            // 
            this.tlpW1.ColumnCount = 1;
            this.tlpW1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpW1.Controls.Add(this.panel1, 0, 1);
            this.tlpW1.Controls.Add(this.panel4, 0, 3);
            this.tlpW1.Controls.Add(this.label3, 0, 0);
            this.tlpW1.Controls.Add(this.pnlW1, 0, 2);
            this.tlpW1.Location = new Point(2, 2);
            this.tlpW1.Name = "tlpW1";
            this.tlpW1.RowCount = 4;
            this.tlpW1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpW1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpW1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpW1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpW1.Size = new Size(380, 169);
            this.tlpW1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.GhostWhite;
            this.panel1.Controls.Add(this.rbW1L);
            this.panel1.Controls.Add(this.rbW1P);
            this.panel1.Controls.Add(this.rbW1H);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 40);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(380, 40);
            this.panel1.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Gainsboro;
            this.panel4.Controls.Add(this.rbW1N);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 129);
            this.panel4.Margin = new Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(380, 40);
            this.panel4.TabIndex = 3;
            // 
            // tlpW2
            // 
            this.tlpW2.ColumnCount = 1;
            this.tlpW2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpW2.Controls.Add(this.panel5, 0, 1);
            this.tlpW2.Controls.Add(this.panel6, 0, 3);
            this.tlpW2.Controls.Add(this.label1, 0, 0);
            this.tlpW2.Controls.Add(this.pnlW2, 0, 2);
            this.tlpW2.Location = new Point(388, 2);
            this.tlpW2.Name = "tlpW2";
            this.tlpW2.RowCount = 4;
            this.tlpW2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpW2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpW2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpW2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpW2.Size = new Size(380, 169);
            this.tlpW2.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.GhostWhite;
            this.panel5.Controls.Add(this.rbW2L);
            this.panel5.Controls.Add(this.rbW2P);
            this.panel5.Controls.Add(this.rbW2H);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(0, 40);
            this.panel5.Margin = new Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(380, 40);
            this.panel5.TabIndex = 3;
            // 
            // rbW2L
            // 
            this.rbW2L.AutoSize = true;
            this.rbW2L.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbW2L.ForeColor = Color.Maroon;
            this.rbW2L.Location = new Point(47, 8);
            this.rbW2L.Name = "rbW2L";
            this.rbW2L.Size = new Size(66, 29);
            this.rbW2L.TabIndex = 0;
            this.rbW2L.TabStop = true;
            this.rbW2L.Text = "Low";
            this.rbW2L.UseVisualStyleBackColor = true;
            this.rbW2L.Click += new EventHandler(this.rbW2L_Click);
            // 
            // rbW2P
            // 
            this.rbW2P.AutoSize = true;
            this.rbW2P.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbW2P.ForeColor = Color.Green;
            this.rbW2P.Location = new Point(165, 8);
            this.rbW2P.Name = "rbW2P";
            this.rbW2P.Size = new Size(78, 29);
            this.rbW2P.TabIndex = 0;
            this.rbW2P.TabStop = true;
            this.rbW2P.Text = "Pass";
            this.rbW2P.UseVisualStyleBackColor = true;
            this.rbW2P.Click += new EventHandler(this.rbW2P_Click);
            // 
            // rbW2H
            // 
            this.rbW2H.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rbW2H.AutoSize = true;
            this.rbW2H.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbW2H.ForeColor = Color.Maroon;
            this.rbW2H.Location = new Point(275, 8);
            this.rbW2H.Name = "rbW2H";
            this.rbW2H.Size = new Size(78, 29);
            this.rbW2H.TabIndex = 0;
            this.rbW2H.TabStop = true;
            this.rbW2H.Text = "High";
            this.rbW2H.UseVisualStyleBackColor = true;
            this.rbW2H.Click += new EventHandler(this.rbW2H_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.Gainsboro;
            this.panel6.Controls.Add(this.rbW2N);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(0, 129);
            this.panel6.Margin = new Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(380, 40);
            this.panel6.TabIndex = 3;
            // 
            // rbW2N
            // 
            this.rbW2N.Anchor = AnchorStyles.Top;
            this.rbW2N.AutoSize = true;
            this.rbW2N.BackColor = Color.Gainsboro;
            this.rbW2N.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbW2N.ForeColor = Color.Black;
            this.rbW2N.Location = new Point(130, 2);
            this.rbW2N.Name = "rbW2N";
            this.rbW2N.Size = new Size(114, 29);
            this.rbW2N.TabIndex = 0;
            this.rbW2N.TabStop = true;
            this.rbW2N.Text = "No Test";
            this.rbW2N.UseVisualStyleBackColor = false;
            this.rbW2N.Click += new EventHandler(this.rbW2N_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Black;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Ubuntu Mono", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(380, 40);
            this.label1.TabIndex = 2;
            this.label1.Text = "Wrist 2";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlW2
            // 
            this.pnlW2.BackColor = Color.GhostWhite;
            this.pnlW2.Controls.Add(this.lW2Ohm);
            this.pnlW2.Controls.Add(this.lWL2);
            this.pnlW2.Controls.Add(this.lWH2);
            this.pnlW2.Controls.Add(this.panel8);
            this.pnlW2.Controls.Add(this.panel9);
            this.pnlW2.Controls.Add(this.tbW2);
            this.pnlW2.Dock = DockStyle.Fill;
            this.pnlW2.ForeColor = Color.Black;
            this.pnlW2.Location = new Point(0, 80);
            this.pnlW2.Margin = new Padding(0);
            this.pnlW2.Name = "pnlW2";
            this.pnlW2.Size = new Size(380, 49);
            this.pnlW2.TabIndex = 0;
            // 
            // lW2Ohm
            // 
            this.lW2Ohm.BackColor = Color.Transparent;
            this.lW2Ohm.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lW2Ohm.ForeColor = Color.Navy;
            this.lW2Ohm.Location = new Point(21, 23);
            this.lW2Ohm.Margin = new Padding(0);
            this.lW2Ohm.Name = "lW2Ohm";
            this.lW2Ohm.Size = new Size(75, 22);
            this.lW2Ohm.TabIndex = 4;
            this.lW2Ohm.Text = "100K";
            this.lW2Ohm.TextAlign = ContentAlignment.TopCenter;
            // 
            // lWL2
            // 
            this.lWL2.Font = new Font("Ubuntu Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lWL2.Location = new Point(103, 17);
            this.lWL2.Name = "lWL2";
            this.lWL2.Size = new Size(55, 24);
            this.lWL2.TabIndex = 2;
            this.lWL2.Text = "750K";
            this.lWL2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lWH2
            // 
            this.lWH2.Font = new Font("Ubuntu Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lWH2.Location = new Point(237, 17);
            this.lWH2.Name = "lWH2";
            this.lWH2.Size = new Size(55, 24);
            this.lWH2.TabIndex = 2;
            this.lWH2.Text = "35M";
            this.lWH2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.Gray;
            this.panel8.Location = new Point(129, 2);
            this.panel8.Margin = new Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(2, 20);
            this.panel8.TabIndex = 3;
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.Gray;
            this.panel9.Location = new Point(263, 2);
            this.panel9.Margin = new Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(2, 20);
            this.panel9.TabIndex = 3;
            // 
            // tbW2
            // 
            this.tbW2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbW2.AutoSize = false;
            this.tbW2.Enabled = false;
            this.tbW2.Location = new Point(0, 2);
            this.tbW2.Margin = new Padding(0);
            this.tbW2.Maximum = 1000;
            this.tbW2.Name = "tbW2";
            this.tbW2.Size = new Size(380, 30);
            this.tbW2.TabIndex = 1;
            this.tbW2.TickStyle = TickStyle.None;
            // 
            // tlpL
            // 
            this.tlpL.ColumnCount = 1;
            this.tlpL.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpL.Controls.Add(this.panel7, 0, 1);
            this.tlpL.Controls.Add(this.panel10, 0, 3);
            this.tlpL.Controls.Add(this.label2, 0, 0);
            this.tlpL.Controls.Add(this.pnlL, 0, 2);
            this.tlpL.Location = new Point(2, 2);
            this.tlpL.Name = "tlpL";
            this.tlpL.RowCount = 4;
            this.tlpL.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpL.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpL.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpL.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpL.Size = new Size(380, 169);
            this.tlpL.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.GhostWhite;
            this.panel7.Controls.Add(this.rbLL);
            this.panel7.Controls.Add(this.rbLP);
            this.panel7.Controls.Add(this.rbLH);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Location = new Point(0, 40);
            this.panel7.Margin = new Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(380, 40);
            this.panel7.TabIndex = 3;
            // 
            // rbLL
            // 
            this.rbLL.AutoSize = true;
            this.rbLL.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbLL.ForeColor = Color.Maroon;
            this.rbLL.Location = new Point(47, 8);
            this.rbLL.Name = "rbLL";
            this.rbLL.Size = new Size(66, 29);
            this.rbLL.TabIndex = 0;
            this.rbLL.TabStop = true;
            this.rbLL.Text = "Low";
            this.rbLL.UseVisualStyleBackColor = true;
            this.rbLL.Click += new EventHandler(this.rbLL_Click);
            // 
            // rbLP
            // 
            this.rbLP.AutoSize = true;
            this.rbLP.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbLP.ForeColor = Color.Green;
            this.rbLP.Location = new Point(165, 8);
            this.rbLP.Name = "rbLP";
            this.rbLP.Size = new Size(78, 29);
            this.rbLP.TabIndex = 0;
            this.rbLP.TabStop = true;
            this.rbLP.Text = "Pass";
            this.rbLP.UseVisualStyleBackColor = true;
            this.rbLP.Click += new EventHandler(this.rbLP_Click);
            // 
            // rbLH
            // 
            this.rbLH.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rbLH.AutoSize = true;
            this.rbLH.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbLH.ForeColor = Color.Maroon;
            this.rbLH.Location = new Point(275, 8);
            this.rbLH.Name = "rbLH";
            this.rbLH.Size = new Size(78, 29);
            this.rbLH.TabIndex = 0;
            this.rbLH.TabStop = true;
            this.rbLH.Text = "High";
            this.rbLH.UseVisualStyleBackColor = true;
            this.rbLH.Click += new EventHandler(this.rbLH_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = Color.Gainsboro;
            this.panel10.Controls.Add(this.rbLN);
            this.panel10.Dock = DockStyle.Fill;
            this.panel10.Location = new Point(0, 129);
            this.panel10.Margin = new Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(380, 40);
            this.panel10.TabIndex = 3;
            // 
            // rbLN
            // 
            this.rbLN.Anchor = AnchorStyles.Top;
            this.rbLN.AutoSize = true;
            this.rbLN.BackColor = Color.Gainsboro;
            this.rbLN.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbLN.ForeColor = Color.Black;
            this.rbLN.Location = new Point(130, 2);
            this.rbLN.Name = "rbLN";
            this.rbLN.Size = new Size(114, 29);
            this.rbLN.TabIndex = 0;
            this.rbLN.TabStop = true;
            this.rbLN.Text = "No Test";
            this.rbLN.UseVisualStyleBackColor = false;
            this.rbLN.Click += new EventHandler(this.rbLN_Click);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Black;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Ubuntu Mono", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0, 0);
            this.label2.Margin = new Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(380, 40);
            this.label2.TabIndex = 2;
            this.label2.Text = "Left Foot";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlL
            // 
            this.pnlL.BackColor = Color.GhostWhite;
            this.pnlL.Controls.Add(this.lLOhm);
            this.pnlL.Controls.Add(this.lLL);
            this.pnlL.Controls.Add(this.lLH);
            this.pnlL.Controls.Add(this.panel12);
            this.pnlL.Controls.Add(this.panel13);
            this.pnlL.Controls.Add(this.tbL);
            this.pnlL.Dock = DockStyle.Fill;
            this.pnlL.ForeColor = Color.Black;
            this.pnlL.Location = new Point(0, 80);
            this.pnlL.Margin = new Padding(0);
            this.pnlL.Name = "pnlL";
            this.pnlL.Size = new Size(380, 49);
            this.pnlL.TabIndex = 0;
            // 
            // lLOhm
            // 
            this.lLOhm.BackColor = Color.Transparent;
            this.lLOhm.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lLOhm.ForeColor = Color.Navy;
            this.lLOhm.Location = new Point(21, 23);
            this.lLOhm.Margin = new Padding(0);
            this.lLOhm.Name = "lLOhm";
            this.lLOhm.Size = new Size(75, 22);
            this.lLOhm.TabIndex = 4;
            this.lLOhm.Text = "100K";
            this.lLOhm.TextAlign = ContentAlignment.TopCenter;
            // 
            // lLL
            // 
            this.lLL.Font = new Font("Ubuntu Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lLL.Location = new Point(103, 17);
            this.lLL.Name = "lLL";
            this.lLL.Size = new Size(55, 24);
            this.lLL.TabIndex = 2;
            this.lLL.Text = "750K";
            this.lLL.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lLH
            // 
            this.lLH.Font = new Font("Ubuntu Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lLH.Location = new Point(237, 17);
            this.lLH.Name = "lLH";
            this.lLH.Size = new Size(55, 24);
            this.lLH.TabIndex = 2;
            this.lLH.Text = "35M";
            this.lLH.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel12
            // 
            this.panel12.BackColor = Color.Gray;
            this.panel12.Location = new Point(129, 2);
            this.panel12.Margin = new Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(2, 20);
            this.panel12.TabIndex = 3;
            // 
            // panel13
            // 
            this.panel13.BackColor = Color.Gray;
            this.panel13.Location = new Point(263, 2);
            this.panel13.Margin = new Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(2, 20);
            this.panel13.TabIndex = 3;
            // 
            // tbL
            // 
            this.tbL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbL.AutoSize = false;
            this.tbL.Enabled = false;
            this.tbL.Location = new Point(0, 2);
            this.tbL.Margin = new Padding(0);
            this.tbL.Maximum = 1000;
            this.tbL.Name = "tbL";
            this.tbL.Size = new Size(380, 30);
            this.tbL.TabIndex = 1;
            this.tbL.TickStyle = TickStyle.None;
            // 
            // tlpR
            // 
            this.tlpR.ColumnCount = 1;
            this.tlpR.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpR.Controls.Add(this.panel14, 0, 1);
            this.tlpR.Controls.Add(this.panel15, 0, 3);
            this.tlpR.Controls.Add(this.label9, 0, 0);
            this.tlpR.Controls.Add(this.pnlR, 0, 2);
            this.tlpR.Location = new Point(388, 2);
            this.tlpR.Name = "tlpR";
            this.tlpR.RowCount = 4;
            this.tlpR.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpR.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpR.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpR.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpR.Size = new Size(380, 169);
            this.tlpR.TabIndex = 2;
            // 
            // panel14
            // 
            this.panel14.BackColor = Color.GhostWhite;
            this.panel14.Controls.Add(this.rbRL);
            this.panel14.Controls.Add(this.rbRP);
            this.panel14.Controls.Add(this.rbRH);
            this.panel14.Dock = DockStyle.Fill;
            this.panel14.Location = new Point(0, 40);
            this.panel14.Margin = new Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(380, 40);
            this.panel14.TabIndex = 3;
            // 
            // rbRL
            // 
            this.rbRL.AutoSize = true;
            this.rbRL.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbRL.ForeColor = Color.Maroon;
            this.rbRL.Location = new Point(47, 8);
            this.rbRL.Name = "rbRL";
            this.rbRL.Size = new Size(66, 29);
            this.rbRL.TabIndex = 0;
            this.rbRL.TabStop = true;
            this.rbRL.Text = "Low";
            this.rbRL.UseVisualStyleBackColor = true;
            this.rbRL.Click += new EventHandler(this.rbRL_Click);
            // 
            // rbRP
            // 
            this.rbRP.AutoSize = true;
            this.rbRP.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbRP.ForeColor = Color.Green;
            this.rbRP.Location = new Point(165, 8);
            this.rbRP.Name = "rbRP";
            this.rbRP.Size = new Size(78, 29);
            this.rbRP.TabIndex = 0;
            this.rbRP.TabStop = true;
            this.rbRP.Text = "Pass";
            this.rbRP.UseVisualStyleBackColor = true;
            this.rbRP.Click += new EventHandler(this.rbRP_Click);
            // 
            // rbRH
            // 
            this.rbRH.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rbRH.AutoSize = true;
            this.rbRH.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbRH.ForeColor = Color.Maroon;
            this.rbRH.Location = new Point(275, 8);
            this.rbRH.Name = "rbRH";
            this.rbRH.Size = new Size(78, 29);
            this.rbRH.TabIndex = 0;
            this.rbRH.TabStop = true;
            this.rbRH.Text = "High";
            this.rbRH.UseVisualStyleBackColor = true;
            this.rbRH.Click += new EventHandler(this.rbRH_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = Color.Gainsboro;
            this.panel15.Controls.Add(this.rbRN);
            this.panel15.Dock = DockStyle.Fill;
            this.panel15.Location = new Point(0, 129);
            this.panel15.Margin = new Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(380, 40);
            this.panel15.TabIndex = 3;
            // 
            // rbRN
            // 
            this.rbRN.Anchor = AnchorStyles.Top;
            this.rbRN.AutoSize = true;
            this.rbRN.BackColor = Color.Gainsboro;
            this.rbRN.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbRN.ForeColor = Color.Black;
            this.rbRN.Location = new Point(130, 2);
            this.rbRN.Name = "rbRN";
            this.rbRN.Size = new Size(114, 29);
            this.rbRN.TabIndex = 0;
            this.rbRN.TabStop = true;
            this.rbRN.Text = "No Test";
            this.rbRN.UseVisualStyleBackColor = false;
            this.rbRN.Click += new EventHandler(this.rbRN_Click);
            // 
            // label9
            // 
            this.label9.BackColor = Color.Black;
            this.label9.Dock = DockStyle.Fill;
            this.label9.Font = new Font("Ubuntu Mono", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(0, 0);
            this.label9.Margin = new Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(380, 40);
            this.label9.TabIndex = 2;
            this.label9.Text = "Right Foot";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlR
            // 
            this.pnlR.BackColor = Color.GhostWhite;
            this.pnlR.Controls.Add(this.lROhm);
            this.pnlR.Controls.Add(this.lRL);
            this.pnlR.Controls.Add(this.lRH);
            this.pnlR.Controls.Add(this.panel17);
            this.pnlR.Controls.Add(this.panel18);
            this.pnlR.Controls.Add(this.tbR);
            this.pnlR.Dock = DockStyle.Fill;
            this.pnlR.ForeColor = Color.Black;
            this.pnlR.Location = new Point(0, 80);
            this.pnlR.Margin = new Padding(0);
            this.pnlR.Name = "pnlR";
            this.pnlR.Size = new Size(380, 49);
            this.pnlR.TabIndex = 0;
            // 
            // lROhm
            // 
            this.lROhm.BackColor = Color.Transparent;
            this.lROhm.Font = new Font("Ubuntu Mono", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lROhm.ForeColor = Color.Navy;
            this.lROhm.Location = new Point(21, 23);
            this.lROhm.Margin = new Padding(0);
            this.lROhm.Name = "lROhm";
            this.lROhm.Size = new Size(75, 22);
            this.lROhm.TabIndex = 4;
            this.lROhm.Text = "100K";
            this.lROhm.TextAlign = ContentAlignment.TopCenter;
            // 
            // lRL
            // 
            this.lRL.Font = new Font("Ubuntu Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lRL.Location = new Point(103, 17);
            this.lRL.Name = "lRL";
            this.lRL.Size = new Size(55, 24);
            this.lRL.TabIndex = 2;
            this.lRL.Text = "750K";
            this.lRL.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lRH
            // 
            this.lRH.Font = new Font("Ubuntu Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lRH.Location = new Point(237, 17);
            this.lRH.Name = "lRH";
            this.lRH.Size = new Size(55, 24);
            this.lRH.TabIndex = 2;
            this.lRH.Text = "35M";
            this.lRH.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel17
            // 
            this.panel17.BackColor = Color.Gray;
            this.panel17.Location = new Point(129, 2);
            this.panel17.Margin = new Padding(0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(2, 20);
            this.panel17.TabIndex = 3;
            // 
            // panel18
            // 
            this.panel18.BackColor = Color.Gray;
            this.panel18.Location = new Point(263, 2);
            this.panel18.Margin = new Padding(0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(2, 20);
            this.panel18.TabIndex = 3;
            // 
            // tbR
            // 
            this.tbR.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbR.AutoSize = false;
            this.tbR.Enabled = false;
            this.tbR.Location = new Point(0, 2);
            this.tbR.Margin = new Padding(0);
            this.tbR.Maximum = 1000;
            this.tbR.Name = "tbR";
            this.tbR.Size = new Size(380, 30);
            this.tbR.TabIndex = 1;
            this.tbR.TickStyle = TickStyle.None;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlp.Controls.Add(this.pnlWrist, 1, 1);
            this.tlp.Controls.Add(this.pnlFoot, 1, 3);
            this.tlp.Controls.Add(this.btnLogTest, 1, 5);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new Point(0, 0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 7;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 170F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 170F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 65F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlp.Size = new Size(800, 480);
            this.tlp.TabIndex = 3;
            // 
            // pnlWrist
            // 
            this.pnlWrist.Controls.Add(this.tlpW1);
            this.pnlWrist.Controls.Add(this.tlpW2);
            this.pnlWrist.Dock = DockStyle.Fill;
            this.pnlWrist.Location = new Point(20, 22);
            this.pnlWrist.Margin = new Padding(0);
            this.pnlWrist.Name = "pnlWrist";
            this.pnlWrist.Size = new Size(760, 170);
            this.pnlWrist.TabIndex = 4;
            // 
            // pnlFoot
            // 
            this.pnlFoot.Controls.Add(this.tlpL);
            this.pnlFoot.Controls.Add(this.tlpR);
            this.pnlFoot.Dock = DockStyle.Fill;
            this.pnlFoot.Location = new Point(20, 207);
            this.pnlFoot.Margin = new Padding(0);
            this.pnlFoot.Name = "pnlFoot";
            this.pnlFoot.Size = new Size(760, 170);
            this.pnlFoot.TabIndex = 4;
            // 
            // dlgDemoESD
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Lavender;
            this.ClientSize = new Size(800, 480);
            this.Controls.Add(this.tlp);
            this.Font = new Font("Ubuntu Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "dlgDemoESD";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "dlgESDDemo";
            this.pnlW1.ResumeLayout(false);
            ((ISupportInitialize)(this.tbW1)).EndInit();
            this.tlpW1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tlpW2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlW2.ResumeLayout(false);
            ((ISupportInitialize)(this.tbW2)).EndInit();
            this.tlpL.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.pnlL.ResumeLayout(false);
            ((ISupportInitialize)(this.tbL)).EndInit();
            this.tlpR.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.pnlR.ResumeLayout(false);
            ((ISupportInitialize)(this.tbR)).EndInit();
            this.tlp.ResumeLayout(false);
            this.pnlWrist.ResumeLayout(false);
            this.pnlFoot.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
