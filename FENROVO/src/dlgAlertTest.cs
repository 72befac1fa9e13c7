/*
 * Shows a dialog of three grids for one alert: its deduplicated log lines, its recipients and its
 * errors. The constructor fills and binds the alert and recipient tables. It falls back to the
 * members of the alert's email lists when the alert has no recipients, and shows the error row
 * only when errors exist. Sizing waits for the Shown event, once rows have been wrapped and
 * auto-resized and their heights are known. The copy buttons pass a grid and a heading built from
 * the form title and labels to gd.dgCopy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO {
    /// <summary>
    /// Shows one check's alert lines, its recipients and, when present, its errors.
    /// </summary>
    public class dlgAlertTest : Form {
        private cG g;
        private cGDlg gd;
        private cDB db;
        /// <summary>
        /// Holds the alert passed to the constructor; btnDebug_Click adds to or clears its errors
        /// list.
        /// </summary>
        private cAlert a;

        private Label lAlerts;
        private TableLayoutPanel tlp;
        private ToolStrip ts;
        private ToolStripButton btnCopyA;
        private TableLayoutPanel tlpa;
        private DataGridView dga;
        private TableLayoutPanel tlpr;
        private Label lRecipients;
        private DataGridView dgr;
        private ToolStripButton btnCopyR;
        private TableLayoutPanel tlpErrors;
        private Label label1;
        private DataGridView dataGridView1;
        private ToolStripButton btnDebug;

        private List<string> uniqueRecps = new List<string>();
        /// <summary>
        /// Backs dga with one row per distinct, non-empty alert line.
        /// </summary>
        private DataSet.alertlinesDataTable dta = new DataSet.alertlinesDataTable();
        /// <summary>
        /// Backs dgr; filled either from the alert's recipients or from its email lists' members,
        /// never both.
        /// </summary>
        private DataSet.emaillistmembersDataTable dtr = new DataSet.emaillistmembersDataTable();

        private IContainer components = null;

        /// <summary>
        /// g is assigned and formInit called before gd is built from it with ref g. When
        /// pAlertsSent is false, a note is appended to the recipients heading.
        /// </summary>
        public dlgAlertTest(ref cG pG,ref cDB pDB,cAlert pA,string pTitle,bool pAlertsSent) {
            InitializeComponent();
            g = pG;
            g.formInit(this,true);
            gd = new cGDlg(ref g);
            db = pDB;
            a = pA;
            btnDebug.Visible = g.appDev;
            // The timestamp is added only when dtLast is later than g.dtFirst.
            if (a.dtLast > g.dtFirst) {
                lAlerts.Text = "Alerts - " + a.dtLast.ToString(g.dtTimeStamp);
            }
            this.Text = pTitle;
            lRecipients.Text += pAlertsSent ? "" : "  (No Alerts Sent)";
            // alerts
            List<string> alertsAdded = new List<string>();
            // Example: if g.alertDesc(a.typ) returned "Ping", then "Ping host1, Ping host1, "
            // yields one row, "host1", since the blank entry and the repeat are skipped.
            foreach (string line in a.logStatus.Split(',')) {
                if (line.Trim() != "") {
                    // logStatus is comma-separated; the alert type description is removed from
                    // each entry, and entries left empty or already added are skipped.
                    string alert = line.Replace(g.alertDesc(a.typ),"").Trim();
                    if (!alertsAdded.Contains(alert) && alert != "") {
                        alertsAdded.Add(alert);
                        dta.AddalertlinesRow(alert);
                    }
                }
            }
            dga.DataSource = dta;
            g.dgInit(dga);
            dga.ColumnHeadersVisible = false;
            // recipients
            if (a.recipients.Count > 0) {
                foreach (string recp in g.listUnique(a.recipients)) {
                    // Each entry is split on '-': the part before goes to the email column, the
                    // part after to the name column, as with list members below.
                    dtr.AddemaillistmembersRow(false, "", recp.Split('-')[1].Trim(), recp.Split('-')[0].Trim());
                }
            } else { // admin not selected
                // Members are deduplicated by email across all lists, so the first list's name
                // wins.
                List<string> uniqueEmails = new List<string>();
                foreach (string eg in a.emaillists) {
                    cEmailList el = new cEmailList(ref db,eg);
                    el.getMembers();
                    foreach (cEmailAddress em in el.members) {
                        if (uniqueEmails.Contains(em.email)) { continue; }
                        uniqueEmails.Add(em.email);
                        dtr.AddemaillistmembersRow(false,"",em.name,em.email);
                    }
                }
            }
            dgr.DataSource = dtr;
            g.dgInit(dgr);
            dgr.ColumnHeadersVisible = false;
            // Hiding columns by name follows binding, since the grid's columns are created from
            // dtr when DataSource is set.
            g.dgColVisibleSet(dgr,"cbx",false);
            g.dgColVisibleSet(dgr,"id",false);

            // Errors
            bool e = a.errors.Count > 0;
            tlpErrors.Visible = e;
            // RowCount - 3 is the 150-pixel error row; height 0 collapses it, and the form grows
            // by 150 when it shows.
            tlp.RowStyles[tlp.RowCount - 3].Height = e ? 150 : 0;
            if (e) {
                // The error grid is unbound, so it gets one column and one row per error string.
                dataGridView1.ColumnCount = 1;
                foreach (string er in a.errors) { dataGridView1.Rows.Add(er); }
                this.Height += 150;
                g.formCenterToParent(this);
            }
        }

        private void dlgAlertTest_Shown(object sender,EventArgs e) {
            g.tsInit(ts);
            ts.Focus();
            g.formSetMin(this);
            // Wrapping must be on before AutoResizeRows so long alert lines get taller rows.
            foreach (DataGridViewRow r in dga.Rows) {
                r.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            g.dgDockFillResize(dga);
            g.dgDockFillResize(dgr);
            dga.AutoResizeRows();
            // Example: alert rows summing 60 pixels against recipient rows summing 88 take the
            // else branch, and with 3 alert rows and 4 recipients, dgr sets the size.
            int ra = 0;
            foreach (DataGridViewRow r in dga.Rows) {
                ra += r.Height;
            }
            int rr = 0;
            foreach (DataGridViewRow r in dgr.Rows) {
                rr += r.Height;
            }
            // The form is sized to the alert grid when its rows are taller in total, otherwise to
            // whichever grid has more rows.
            if (ra > rr) {
                g.formResize(this,dga);
            } else {
                g.formResize(this,dga.RowCount >= dgr.RowCount ? dga : dgr);
            }
            // Sorting comes after the sizing above, so it changes only the row order.
            g.dgColSort(dgr,"name",ListSortDirection.Ascending);
            btnCopyA.Margin = btnCopyR.Margin = new Padding(20,0,20,0);
            g.dgRowPad(dga);
            g.dgRowPad(dgr);
            // Sized again after dgRowPad, this time by row count only.
            g.formResize(this,dga.RowCount >= dgr.RowCount ? dga : dgr);
            dga.AutoResizeColumns(); dgr.AutoResizeColumns();
        }

        /// <summary>
        /// The copied text is headed by the form title and the alert label, which may carry the
        /// timestamp, joined by g.crlf.
        /// </summary>
        private void btnCopyA_Click(object sender,EventArgs e) {
            gd.dgCopy(dga,this.Text + g.crlf + lAlerts.Text);
        }

        /// <summary>
        /// Uses the same heading as the alert copy, with a "Recipients" line added.
        /// </summary>
        private void btnCopyR_Click(object sender,EventArgs e) {
            gd.dgCopy(dgr,this.Text + g.crlf + lAlerts.Text + g.crlf + "Recipients");
        }

        /// <summary>
        /// Toggles a sample error to try the error row; visible only when g.appDev is set.
        /// </summary>
        private void btnDebug_Click(object sender,EventArgs e) {
            if (a.errors.Count > 0) {
                a.errors.Clear();
            } else {
                a.errors.Add("Error One");
            }
            bool er = a.errors.Count > 0;
            // Reapplies the constructor's rule for the error row at index 3.
            tlp.RowStyles[tlp.RowCount - 3].Height = er ? 150 : 0;
            if (er) {
                this.Height += 150;
                g.formCenterToParent(this);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out tlp as 6 rows by 5 columns. The 10-pixel rows and columns are gutters. Row 1
        /// holds the alert and recipient panels at 35% and 65% of the width, row 3 (RowCount - 3)
        /// holds the 150-pixel error panel, and row 5 holds the tool strip spanning all columns.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgAlertTest));
            lAlerts = new Label();
            tlp = new TableLayoutPanel();
            ts = new ToolStrip();
            btnCopyA = new ToolStripButton();
            btnCopyR = new ToolStripButton();
            tlpa = new TableLayoutPanel();
            dga = new DataGridView();
            tlpr = new TableLayoutPanel();
            lRecipients = new Label();
            dgr = new DataGridView();
            tlpErrors = new TableLayoutPanel();
            label1 = new Label();
            dataGridView1 = new DataGridView();
            btnDebug = new ToolStripButton();
            tlp.SuspendLayout();
            ts.SuspendLayout();
            tlpa.SuspendLayout();
            ((ISupportInitialize)dga).BeginInit();
            tlpr.SuspendLayout();
            ((ISupportInitialize)dgr).BeginInit();
            tlpErrors.SuspendLayout();
            ((ISupportInitialize)dataGridView1).BeginInit();
            this.SuspendLayout();
            // lAlerts
            lAlerts.BackColor = Color.Gainsboro;
            lAlerts.Dock = DockStyle.Fill;
            lAlerts.Location = new Point(0,0);
            lAlerts.Margin = new Padding(0);
            lAlerts.Name = "lAlerts";
            lAlerts.Padding = new Padding(10,0,0,0);
            lAlerts.Size = new Size(245,25);
            lAlerts.TabIndex = 0;
            lAlerts.Text = "Alerts";
            lAlerts.TextAlign = ContentAlignment.MiddleLeft;
            // tlp
            tlp.ColumnCount = 5;
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,10F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,35F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,10F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,65F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,14F));
            tlp.Controls.Add(ts,0,5);
            tlp.Controls.Add(tlpa,1,1);
            tlp.Controls.Add(tlpr,3,1);
            tlp.Controls.Add(tlpErrors,1,3);
            tlp.Dock = DockStyle.Fill;
            tlp.Location = new Point(0,0);
            tlp.Margin = new Padding(0);
            tlp.Name = "tlp";
            tlp.RowCount = 6;
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute,10F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Percent,100F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute,10F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute,150F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute,10F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute,30F));
            tlp.Size = new Size(734,493);
            tlp.TabIndex = 2;
            // ts
            tlp.SetColumnSpan(ts,5);
            ts.Dock = DockStyle.Fill;
            ts.GripStyle = ToolStripGripStyle.Hidden;
            ts.Items.AddRange(new ToolStripItem[] { btnCopyA,btnCopyR,btnDebug });
            ts.Location = new Point(0,463);
            ts.Name = "ts";
            ts.Size = new Size(734,30);
            ts.TabIndex = 4;
            ts.Text = "toolStrip1";
            // btnCopyA
            btnCopyA.Image = Properties.Resources.img_copy;
            btnCopyA.ImageScaling = ToolStripItemImageScaling.None;
            btnCopyA.ImageTransparentColor = Color.WhiteSmoke;
            btnCopyA.Name = "btnCopyA";
            btnCopyA.Size = new Size(117,27);
            btnCopyA.Text = "Copy Alert Details";
            btnCopyA.Click += new EventHandler(btnCopyA_Click);
            // btnCopyR
            btnCopyR.Alignment = ToolStripItemAlignment.Right;
            btnCopyR.Image = Properties.Resources.img_copy;
            btnCopyR.ImageScaling = ToolStripItemImageScaling.None;
            btnCopyR.ImageTransparentColor = Color.WhiteSmoke;
            btnCopyR.Name = "btnCopyR";
            btnCopyR.Size = new Size(124,27);
            btnCopyR.Text = "Copy Recipient List";
            btnCopyR.Click += new EventHandler(btnCopyR_Click);
            // tlpa
            tlpa.ColumnCount = 1;
            tlpa.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,100F));
            tlpa.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,20F));
            tlpa.Controls.Add(lAlerts,0,0);
            tlpa.Controls.Add(dga,0,1);
            tlpa.Dock = DockStyle.Fill;
            tlpa.Location = new Point(10,10);
            tlpa.Margin = new Padding(0);
            tlpa.Name = "tlpa";
            tlpa.RowCount = 2;
            tlpa.RowStyles.Add(new RowStyle(SizeType.Absolute,25F));
            tlpa.RowStyles.Add(new RowStyle(SizeType.Percent,100F));
            tlpa.Size = new Size(245,283);
            tlpa.TabIndex = 5;
            // dga
            dga.BackgroundColor = Color.WhiteSmoke;
            dga.BorderStyle = BorderStyle.None;
            dga.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dga.Dock = DockStyle.Fill;
            dga.Location = new Point(0,25);
            dga.Margin = new Padding(0);
            dga.Name = "dga";
            dga.Size = new Size(245,258);
            dga.TabIndex = 1;
            // tlpr
            tlpr.ColumnCount = 1;
            tlpr.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,100F));
            tlpr.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,20F));
            tlpr.Controls.Add(lRecipients,0,0);
            tlpr.Controls.Add(dgr,0,1);
            tlpr.Dock = DockStyle.Fill;
            tlpr.Location = new Point(265,10);
            tlpr.Margin = new Padding(0);
            tlpr.Name = "tlpr";
            tlpr.RowCount = 2;
            tlpr.RowStyles.Add(new RowStyle(SizeType.Absolute,25F));
            tlpr.RowStyles.Add(new RowStyle(SizeType.Percent,100F));
            tlpr.Size = new Size(455,283);
            tlpr.TabIndex = 5;
            // lRecipients
            lRecipients.BackColor = Color.Gainsboro;
            lRecipients.Dock = DockStyle.Fill;
            lRecipients.Location = new Point(0,0);
            lRecipients.Margin = new Padding(0);
            lRecipients.Name = "lRecipients";
            lRecipients.Padding = new Padding(10,0,0,0);
            lRecipients.Size = new Size(455,25);
            lRecipients.TabIndex = 0;
            lRecipients.Text = "Recipients";
            lRecipients.TextAlign = ContentAlignment.MiddleLeft;
            // dgr
            dgr.BackgroundColor = Color.WhiteSmoke;
            dgr.BorderStyle = BorderStyle.None;
            dgr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgr.Dock = DockStyle.Fill;
            dgr.Location = new Point(0,25);
            dgr.Margin = new Padding(0);
            dgr.Name = "dgr";
            dgr.Size = new Size(455,258);
            dgr.TabIndex = 1;
            // tlpErrors
            tlpErrors.ColumnCount = 1;
            tlp.SetColumnSpan(tlpErrors,3);
            tlpErrors.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,50F));
            tlpErrors.Controls.Add(label1,0,0);
            tlpErrors.Controls.Add(dataGridView1,0,1);
            tlpErrors.Dock = DockStyle.Fill;
            tlpErrors.Location = new Point(10,303);
            tlpErrors.Margin = new Padding(0);
            tlpErrors.Name = "tlpErrors";
            tlpErrors.RowCount = 2;
            tlpErrors.RowStyles.Add(new RowStyle(SizeType.Absolute,25F));
            tlpErrors.RowStyles.Add(new RowStyle(SizeType.Percent,100F));
            tlpErrors.Size = new Size(710,150);
            tlpErrors.TabIndex = 6;
            // label1
            label1.BackColor = Color.Gainsboro;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(0,0);
            label1.Margin = new Padding(0);
            label1.Name = "label1";
            label1.Padding = new Padding(10,0,0,0);
            label1.Size = new Size(710,25);
            label1.TabIndex = 0;
            label1.Text = "Recipients";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // dataGridView1
            dataGridView1.BackgroundColor = Color.WhiteSmoke;
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Location = new Point(0,25);
            dataGridView1.Margin = new Padding(0);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new Size(710,125);
            dataGridView1.TabIndex = 1;
            // btnDebug
            btnDebug.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnDebug.Image = (Image)resources.GetObject("btnDebug.Image");
            btnDebug.ImageTransparentColor = Color.Magenta;
            btnDebug.Name = "btnDebug";
            btnDebug.Size = new Size(32,27);
            btnDebug.Text = "dbg";
            btnDebug.Click += new EventHandler(btnDebug_Click);
            // dlgAlertTest
            this.AutoScaleDimensions = new SizeF(96F,96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(734,493);
            this.Controls.Add(tlp);
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAlertTest";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "dlgAlertTest";
            this.Shown += new EventHandler(dlgAlertTest_Shown);
            tlp.ResumeLayout(false);
            tlp.PerformLayout();
            ts.ResumeLayout(false);
            ts.PerformLayout();
            tlpa.ResumeLayout(false);
            ((ISupportInitialize)dga).EndInit();
            tlpr.ResumeLayout(false);
            ((ISupportInitialize)dgr).EndInit();
            tlpErrors.ResumeLayout(false);
            ((ISupportInitialize)dataGridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
