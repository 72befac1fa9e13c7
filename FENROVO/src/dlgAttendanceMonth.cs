/*
 * Presents a modal dialog where the user picks a year and month, and returns the first day of that
 * month in _dtMonth with DialogResult.OK. The constructor reads max and min dt from the log tables
 * to find the earliest record, then lists years from that year to the current year. It fills
 * months for the passed date's year. With no dates found it sets closeIt, and the Shown handler
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENROVO.Properties;

namespace FENROVO
{
    public class dlgAttendanceMonth : Form
    {
        cG g;
        cDB db;
        public DateTime _dtMonth;
        string dtstr;

        private ToolStrip ts;
        private ToolStripButton btnSelect;
        private Label label1;
        private Label label2;
        private ComboBox cbMonth;
        private ComboBox cbYear;
        private TableLayoutPanel tlp;
        private Panel panel1;

        bool isLoaded = false;
        bool closeIt = false;
        private IContainer components = null;

    public dlgAttendanceMonth(ref cG pG, ref cDB pDB, DateTime pDT)
        {
            InitializeComponent();

            g = pG;
            g.formInit(this, true);

            db = pDB;

            List<DateTime> lstDString = new List<DateTime>();
            string[] tables = "tsd_logac,tsd_logac,tsd_logESD,tsd_logESD,tsd_logtc,tsd_logtc".Split(',');
            for (int i = 0; i < tables.Length; i++)
            {
                string table = tables[i];
                // A failing query on a table is swallowed, so that table adds no dates.
                try
                {
                    dtstr = db.sel("select max(dt) from " + table);
                    // The min date is read only when the max came back non-empty.
                    if (dtstr != "")
                    {
                        lstDString.Add(DateTime.Parse(dtstr));

                        dtstr = db.sel("select min(dt) from " + table);
                        if (dtstr != "")
                        {
                            lstDString.Add(DateTime.Parse(dtstr));
                        }
                    }
                }
                catch
                {
                }
            }

            if (lstDString.Count < 1)
            {
                g.mb("There are no ESD Test, Access Control, or Time Clock Records.", "No Attendance Data");
                closeIt = true;
                return;
            }

            lstDString.Sort();
            // After sorting, index 0 is the earliest date; an earliest record in 2019 with the
            // current year 2024 yields years 2019 through 2024.
            DateTime dtd = lstDString[0];
            for (int i = dtd.Year; i <= DateTime.Now.Year; i++)
            {
                cbYear.Items.Add(i);
            }
            cbYear.SelectedIndex = g.cbFind(cbYear, pDT.Year);
            // Called directly because isLoaded is still false, so the year handler ignores the
            // selection above.
            monthRefresh(pDT.Year);

            isLoaded = true;
            return;
        }

        private void dlgAttendanceMonth_Shown(object sender, EventArgs e)
        {
            // Closing is deferred to Shown because the constructor cannot close a form that has
            // not been displayed.
            if (closeIt)
            {
                this.Close();
                return;
            }
            g.tsInit(ts);
            cbMonth.Focus();
            cbMonth.DroppedDown = true;
            g.formSetFixed(this);
            return;
        }

        private void monthRefresh(int pYear)
        {
            cbMonth.Items.Clear();
            for (int i = 1; i < 13; i++)
            {
                DateTime aDateTime = new DateTime(pYear, i, 1, 0, 0, 0);
                // Only months whose first day has passed are listed, so the current year stops at
                // this month, while every list still starts at January.
                if (aDateTime < DateTime.Now) cbMonth.Items.Add(aDateTime.ToString("MMMM"));
            }
            return;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (cbMonth.Text == "")
            {
                g.mb("Select Month", "No Month Selected");
                return;
            }
            // SelectedIndex + 1 equals the month number because the list starts at January with no
            // gaps.
            _dtMonth = new DateTime( g.toInt(cbYear.Text), cbMonth.SelectedIndex + 1, 1, 0, 0, 0);
            DialogResult = DialogResult.OK;
            Close();
            return;
        }

        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            monthRefresh(g.toInt(cbYear.Text));
            return;
        }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(dlgAttendanceMonth));
            this.ts = new ToolStrip();
            this.btnSelect = new ToolStripButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cbMonth = new ComboBox();
            this.cbYear = new ComboBox();
            this.tlp = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.ts.SuspendLayout();
            this.tlp.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.ts.AutoSize = false;
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = DockStyle.Fill;
            this.ts.GripMargin = new Padding(0);
            this.ts.GripStyle = ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new ToolStripItem[]
            {
                this.btnSelect
            });
            this.ts.Location = new Point(0, 99);
            this.ts.Name = "ts";
            this.ts.Size = new Size(231, 27);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            this.btnSelect.Alignment = ToolStripItemAlignment.Right;
            this.btnSelect.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnSelect.Image = (Image)componentResourceManager.GetObject("btnSelect.Image");
            this.btnSelect.ImageTransparentColor = Color.WhiteSmoke;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Padding = new Padding(0, 0, 15, 0);
            this.btnSelect.Size = new Size(57, 24);
            this.btnSelect.Text = "Select";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(26, 18);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Year";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(90, 18);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Month";
            this.cbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMonth.FormattingEnabled = true;
            this.cbMonth.Location = new Point(90, 33);
            this.cbMonth.Margin = new Padding(2);
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.Size = new Size(87, 21);
            this.cbMonth.TabIndex = 2;
            this.cbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new Point(26, 33);
            this.cbYear.Margin = new Padding(2);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new Size(55, 21);
            this.cbYear.TabIndex = 2;
            this.cbYear.SelectedIndexChanged += new EventHandler(this.cbYear_SelectedIndexChanged);
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
            this.tlp.Controls.Add(this.panel1, 1, 1);
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new Point(0, 0);
            this.tlp.Margin = new Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
            this.tlp.Size = new Size(231, 126);
            this.tlp.TabIndex = 16;
            this.panel1.Controls.Add(this.cbMonth);
            this.panel1.Controls.Add(this.cbYear);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(10, 10);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(211, 79);
            this.panel1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(231, 126);
            
            base.Controls.Add(this.tlp);
            
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Margin = new Padding(2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgAttendanceMonth";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Attendance Month";
            base.Shown += new EventHandler(this.dlgAttendanceMonth_Shown);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);

        }
    }
}
