/*
 * A Windows Forms dialog lets the user filter the rows of a DataGridView on up to three
 * column/value pairs. The Shown handler lists the eligible column headers and restores the last
 * saved choice from the preferences key "filter" + objName. Choosing a column fills its value list
 * with the distinct cell texts of that column. The Filter button turns the chosen pairs into a
 * DataView RowFilter expression and applies it to the bound DataTable's DefaultView. The Clear
 * button empties the filter and the saved preference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO {
    public class dlgFilter : Form {
        cG g;
        cPref p;

        DataGridView dg;
        DataTable dt;

        public string _filterOrig = "";
        public string _filterNew = "";

        string objName = "";

        /// <summary>
        /// Header texts and values parsed from the saved
        /// "col1&gt;col2&gt;col3,val1&gt;val2&gt;val3" preference, one entry per pair in use.
        /// </summary>
        string[] fltrCol;
        string[] fltrVal;
        /// <summary>
        /// Stands in for empty cells in the value lists; btnFilter turns it back into an empty
        /// string literal.
        /// </summary>
        string noValue = "( No Value )";

        /// <summary>
        /// Stays false until dlgFilter_Shown has restored the saved selections, so the column
        /// handlers don't rebuild value lists while that restore runs.
        /// </summary>
        bool isloaded = false;

        enum valType { filter };

        List<string> hiddenCols = new List<string>();
        /// <summary>
        /// Eligible header texts in grid display order, kept so cbOrder can rebuild the unsorted
        /// lists.
        /// </summary>
        List<object> colOrderItems = new List<object>();

        private ComboBox cbCol1;
        private Label label1;
        private ToolStrip ts;
        private ToolStripButton btnFilter;
        private ComboBox cbVal1;
        private Label label2;
        private ToolStripButton bntClear;
        private TableLayoutPanel tlp;
        private Panel panel1;
        private Label label4;
        private ComboBox cbCol2;
        private Label label3;
        private ComboBox cbVal2;
        private Panel pnlColOrder;
        private Label label7;
        private RadioButton rbCol;
        private RadioButton rbAlpha;
        private Label label6;
        private ComboBox cbCol3;
        private Label label5;
        private ComboBox cbVal3;
        private ToolStripLabel lDbg;
        private ToolStripButton btnDbg;
        private PictureBox pbClear3;
        private ToolTip toolTip1;
        private PictureBox pbClear2;
        private PictureBox pbClear1;

        private IContainer components = null;

        public dlgFilter(ref cG pG, ref cPref pP, ref DataGridView pDG,
            string pHiddenCols, string pObjName) {
            InitializeComponent();

            g = pG;
            g.formInit(this,true);

            p = pP;

            btnDbg.Visible = g.appDev;
            lDbg.Visible = g.appDev;

            dg = pDG;
            // Assumes the grid is bound straight to a DataTable; any other DataSource makes this
            // cast throw InvalidCastException.
            dt = (DataTable)dg.DataSource;

            hiddenCols = g.stringToList(pHiddenCols);

            objName = pObjName;
        }

        private void dlgFilter_Shown(object sender, EventArgs e) {
            g.tsInit(ts);

            // A column is offered only if it is visible, has a header other than "" or "#", and
            // its Name is not in hiddenCols.
            foreach (DataGridViewColumn c in dg.Columns) {
                if (c.Visible) {
                    if (c.HeaderText != "") {
                        if (c.HeaderText != "#") {
                            if (!hiddenCols.Contains(c.Name)) {
                                colOrderItems.Add(c.HeaderText);
                            }
                        }
                    }
                }
            }

            cbCol1.Items.AddRange(colOrderItems.ToArray());
            cbCol2.Items.AddRange(colOrderItems.ToArray());
            cbCol3.Items.AddRange(colOrderItems.ToArray());
                 
            // Runs while isloaded is still false, so reordering fires no value-list reloads.
            cbOrder(rbAlpha.Checked);

            // <editor-fold defaultstate="collapsed" desc="set filter">

            string s = p.get(valType.filter.ToString() + objName);
            lDbg.Text = s;

            // Only the first comma splits columns from values, so a single-part preference leaves
            // fltrVal empty.
            string[] pts = s.Split(',');
            fltrCol = pts[0].Split('>');

            fltrVal = new string[0];
            if (pts.Length > 1) fltrVal = pts[1].Split('>');

            // <editor-fold defaultstate="collapsed" desc="set ddl index">
            try {
                // Each restore sits in its own try so a preference with fewer than three parts
                // just skips the missing indexes.
                cbCol1.SelectedIndex = g.cbFind(cbCol1, fltrCol[0]);
            } catch { }

            try {
                cbCol2.SelectedIndex = g.cbFind(cbCol2, fltrCol[1]);
            } catch { }

            try {
                cbCol3.SelectedIndex = g.cbFind(cbCol3, fltrCol[2]);
            } catch { }

            // The value lists are filled explicitly because the column handlers returned early
            // while isloaded was false; values can be selected only after their lists exist.
            if (cbCol1.Text != "") getVals(cbCol1.Text, cbVal1);

            if (cbCol2.Text != "") getVals(cbCol2.Text, cbVal2);
            else cbVal2.Items.Clear();

            if (cbCol3.Text != "") getVals(cbCol3.Text, cbVal3);
            else cbVal3.Items.Clear();

            try {
                cbVal1.SelectedIndex = g.cbFind(cbVal1, fltrVal[0]);
            } catch { }

            try {
                cbVal2.SelectedIndex = g.cbFind(cbVal2, fltrVal[1]);
            } catch { }

            try {
                cbVal3.SelectedIndex = g.cbFind(cbVal3, fltrVal[2]);
            } catch { }
            // </editor-fold>

            // </editor-fold>

            g.formSetFixed(this);
           
            isloaded = true;
        }

        private void rb_Click(object sender, EventArgs e) {
            cbOrder(rbAlpha.Checked);
        }

        private void cbOrder(Boolean pAlpha) {
            // Selections are saved as text because clearing or re-sorting the items loses the
            // selected index.
            string cols = cbCol1.Text;
            string vals = cbVal1.Text;
            string col2 = cbCol2.Text;
            string val2 = cbVal2.Text;
            string col3 = cbCol3.Text;
            string val3 = cbVal3.Text;

            // Setting Sorted to true sorts the current items in place. Setting it to false does
            // not restore display order, so that branch clears and reloads colOrderItems instead.
            if (pAlpha) {
                cbCol1.Sorted = true;
                cbCol2.Sorted = true;

                cbCol3.Sorted = true;
            } else {
                cbCol1.Items.Clear();
                cbCol1.Sorted = false;
                cbCol1.Items.AddRange(colOrderItems.ToArray());

                cbCol2.Items.Clear();
                cbCol2.Sorted = false;
                cbCol2.Items.AddRange(colOrderItems.ToArray());

                cbCol3.Items.Clear();
                cbCol3.Sorted = false;
                cbCol3.Items.AddRange(colOrderItems.ToArray());
            }

            // Each column is restored before its value: once isloaded is true, setting the column
            // fires getVals, which resets the value list to index 0, and the next line reselects
            // the saved value.
            cbCol1.SelectedIndex = g.cbFind(cbCol1, cols);
            cbVal1.SelectedIndex = g.cbFind(cbVal1, vals);

            cbCol2.SelectedIndex = g.cbFind(cbCol2, col2);
            cbVal2.SelectedIndex = g.cbFind(cbVal2, val2);

            cbCol3.SelectedIndex = g.cbFind(cbCol3, col3);
            cbVal3.SelectedIndex = g.cbFind(cbVal3, val3);
        }

        /// <summary>
        /// Maps the header text to a column Name (the last match wins), then collects each distinct
        /// cell text in row order, sorts the texts and selects the first. An unmatched header or an
        /// empty grid ends in the catch with the list left cleared.
        /// </summary>
        private void getVals(string pColHeaderText, ComboBox pCBXVal) {
            try {
                string sColName = "";
                foreach (DataGridViewColumn c2 in dg.Columns) {
                    if (pColHeaderText == c2.HeaderText) sColName = c2.Name;
                }

                pCBXVal.Items.Clear();

                List<string> o = new List<string>();
                foreach (DataGridViewRow r in dg.Rows) {
                    string t = g.nvl(r.Cells[sColName].Value);
                    // Blank cells are listed as noValue so the user can pick them.
                    if (t == "") t = noValue;

                    if (!o.Contains(t)) o.Add(t);
                }

                o.Sort();
                foreach (string s in o) {
                    pCBXVal.Items.Add(s);
                }

                pCBXVal.SelectedIndex = 0;
            } catch {
            }
        }

        private void cbCol1_SelectedIndexChanged(object sender, EventArgs e) {
            if (!isloaded) return;
            getVals(cbCol1.Text, cbVal1);
        }
        private void cbCol2_SelectedIndexChanged(object sender, EventArgs e) {
            if (!isloaded) return;
            getVals(cbCol2.Text, cbVal2);
        }
        private void cbCol3_SelectedIndexChanged(object sender, EventArgs e) {
            if (!isloaded) return;
            getVals(cbCol3.Text, cbVal3);
        }

        /// <summary>
        /// Unlike getVals, the first header match wins; if none matches, the text itself is used as
        /// the column name.
        /// </summary>
        private string colName(string pColText) {
            foreach (DataGridViewColumn c in dg.Columns) {
                if (c.HeaderText == pColText) return c.Name;
            }
            return pColText;
        }

        private string fltrText(string pVal) {
            // Doubles single quotes so the value stays inside a RowFilter string literal, e.g.
            // O'Brien becomes O''Brien.
            return pVal.Replace("'", "''");
        }

        # region buttons
        private void btnFilter_Click(object sender, EventArgs e) {
            string fFilter_Val = "";
            string fFilter_ = "";

            // A pair counts only when its column is chosen; empty rows are skipped without leaving
            // gaps in the output.
            if (cbCol1.Text != "") {
                fFilter_Val += cbCol1.Text;
                fFilter_ += (cbVal1.Text == noValue ? "''" : cbVal1.Text);                
            }
            if (cbCol2.Text != "") {
                fFilter_Val += (fFilter_Val == "" ? "" : ">") + cbCol2.Text;
                fFilter_ += (fFilter_ == "" ? "" : ">") +
                    (cbVal2.Text == noValue ? "''" : cbVal2.Text);
            }
            if (cbCol3.Text != "") {
                fFilter_Val += (fFilter_Val == "" ? "" : ">") + cbCol3.Text;
                fFilter_ += (fFilter_ == "" ? "" : ">") +
                    (cbVal3.Text == noValue ? "''" : cbVal3.Text);
            }

            // Gives the same "cols,vals" form that dlgFilter_Shown parses.
            fFilter_Val = fFilter_Val + "," + fFilter_;

            fFilter_ = "";
            // Example: Dept (name dept) = 100 and Shift (name shift) = noValue gives "dept = '100'
            // and shift = ''".
            if (cbCol1.Text != "") {
                fFilter_ = colName(cbCol1.Text) + " = '" + 
                    (cbVal1.Text == noValue ? "" : fltrText(cbVal1.Text)) + "'";
            }
            if (cbCol2.Text != "") {
                fFilter_ += (fFilter_ == "" ? "" : " and ") +
                    colName(cbCol2.Text) + " = '" +
                    (cbVal2.Text == noValue ? "" : fltrText(cbVal2.Text)) + "'";
            }
            if (cbCol3.Text != "") {
                fFilter_ += (fFilter_ == "" ? "" : " and ") +
                     colName(cbCol3.Text) + " = '" +
                    (cbVal3.Text == noValue ? "" : fltrText(cbVal3.Text)) + "'";
            }

            // Answering No goes on with an empty expression, which shows every row.
            if (fFilter_ == "") {
                DialogResult r1 = g.mbyesno("No filters selected" + "\n\n" +
                "Do you want to choose filters?", "Vo Filter");
                if (r1 == DialogResult.Yes) return;
            }

            dt.DefaultView.RowFilter = fFilter_;

            // The filter is already live here, so the count shows whether any row matches. No
            // clears both the saved preference and the view before closing.
            if (dt.DefaultView.Count < 1) {
                DialogResult r1 = g.mbyesno("This filter removes all records." + "\n\n" +
                        "Do you want to choose another filter?", "All Records Filtered Out");
                
                if (r1 == DialogResult.Yes) return;

                p.set(valType.filter.ToString() + objName, "");
                dt.DefaultView.RowFilter = "";                
            }

            // Stores the expression even when the zero-row branch has just reset the view.
            p.set("filterOpStatus", fFilter_);

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns OK like the Filter button, so the caller can refresh after either one.
        /// </summary>
        private void bntClear_Click(object sender, EventArgs e) {
            p.set(valType.filter.ToString() + objName, "");
            dt.DefaultView.RowFilter = "";

            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion buttons

        # region readonly dropdowns
        private void cbVal1_Click(object sender, EventArgs e) {
            // The value lists stay empty until a column is chosen, so a click without a column
            // points the user to the column dropdown.
            if (cbCol1.Text == "") {
                g.mb("Select Column 1 first.");
                cbCol1.DroppedDown = true;
            }
        }

        private void cbVal2_Click(object sender, EventArgs e) {
            if (cbCol2.Text == "") {
                g.mb("Select Column 2 first.");
                cbCol2.DroppedDown = true;
            }
        }

        private void cbVal3_Click(object sender, EventArgs e) {
            if (cbCol3.Text == "") {
                g.mb("Select Column 3 first.");
                cbCol3.DroppedDown = true;
            }
        }
        #endregion readonly dropdowns

        # region debug
        /// <summary>
        /// Shown only when g.appDev is set; it picks preset selections by text prefix for quick
        /// testing.
        /// </summary>
        private void btnDbg_Click(object sender, EventArgs e) {
            cbCol1.SelectedIndex = g.cbFindStartWith(cbCol1, "req");
            cbVal1.SelectedIndex = g.cbFindStartWith(cbVal1, "foot");
            cbCol2.SelectedIndex = g.cbFindStartWith(cbCol2, "dept");
            cbVal2.SelectedIndex = g.cbFindStartWith(cbVal2, "100");
            cbCol3.SelectedIndex = g.cbFindStartWith(cbCol3, "shi");
            cbVal3.SelectedIndex = g.cbFindStartWith(cbVal3, "shi");
        }
        #endregion debug

        # region clear filter
        private void pbClear1_Click(object sender, EventArgs e) {
            // Clearing the column text makes btnFilter skip this pair; the value list is emptied
            // explicitly as well.
            cbCol1.SelectedIndex = -1;
            cbVal1.Items.Clear();
        }
        private void pbClear2_Click(object sender, EventArgs e) {
            cbCol2.SelectedIndex = -1;
            cbVal2.Items.Clear();
        }
        private void pbClear3_Click(object sender, EventArgs e) {
            cbCol3.SelectedIndex = -1;
            cbVal3.Items.Clear();
        }
        #endregion clear filter

        # region designer
        /// <summary>
        /// Frees the components container that owns toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a five-row table: a spacer, the panel with the three column/value rows and clear
        /// icons, the ordering radio buttons, a spacer, and the toolbar. rbCol starts checked, so
        /// the lists open in display order.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgFilter));
            cbCol1 = new ComboBox();
            label1 = new Label();
            ts = new ToolStrip();
            btnDbg = new ToolStripButton();
            btnFilter = new ToolStripButton();
            bntClear = new ToolStripButton();
            lDbg = new ToolStripLabel();
            cbVal1 = new ComboBox();
            label2 = new Label();
            tlp = new TableLayoutPanel();
            pnlColOrder = new Panel();
            label7 = new Label();
            rbCol = new RadioButton();
            rbAlpha = new RadioButton();
            panel1 = new Panel();
            label6 = new Label();
            label4 = new Label();
            cbCol3 = new ComboBox();
            cbCol2 = new ComboBox();
            label5 = new Label();
            label3 = new Label();
            cbVal3 = new ComboBox();
            cbVal2 = new ComboBox();
            pbClear1 = new PictureBox();
            pbClear2 = new PictureBox();
            pbClear3 = new PictureBox();
            toolTip1 = new ToolTip(components);
            ts.SuspendLayout();
            tlp.SuspendLayout();
            pnlColOrder.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)pbClear1).BeginInit();
            ((ISupportInitialize)pbClear2).BeginInit();
            ((ISupportInitialize)pbClear3).BeginInit();
            SuspendLayout();
            // cbCol1
            cbCol1.DropDownHeight = 200;
            cbCol1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCol1.FormattingEnabled = true;
            cbCol1.IntegralHeight = false;
            cbCol1.Location = new Point(48, 36);
            cbCol1.Name = "cbCol1";
            cbCol1.Size = new Size(184, 21);
            cbCol1.TabIndex = 0;
            cbCol1.SelectedIndexChanged += new EventHandler(cbCol1_SelectedIndexChanged);
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(46, 19);
            label1.Name = "label1";
            label1.Size = new Size(51, 13);
            label1.TabIndex = 1;
            label1.Text = "Column 1";
            // ts
            tlp.SetColumnSpan(ts, 3);
            ts.Dock = DockStyle.Fill;
            ts.GripStyle = ToolStripGripStyle.Hidden;
            ts.Items.AddRange(new ToolStripItem[] { btnDbg, btnFilter, bntClear, lDbg });
            ts.Location = new Point(0, 229);
            ts.Name = "ts";
            ts.Size = new Size(544, 27);
            ts.TabIndex = 6;
            ts.Text = "toolStrip1";
            // btnDbg
            btnDbg.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnDbg.Image = (Image)resources.GetObject("btnDbg.Image");
            btnDbg.ImageTransparentColor = Color.Magenta;
            btnDbg.Name = "btnDbg";
            btnDbg.Size = new Size(32, 24);
            btnDbg.Text = "dbg";
            btnDbg.Click += new EventHandler(btnDbg_Click);
            // btnFilter
            btnFilter.Alignment = ToolStripItemAlignment.Right;
            btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = Color.WhiteSmoke;
            btnFilter.Name = "btnFilter";
            btnFilter.Padding = new Padding(0, 0, 10, 0);
            btnFilter.Size = new Size(47, 24);
            btnFilter.Text = "Filter";
            btnFilter.Click += new EventHandler(btnFilter_Click);
            // bntClear
            bntClear.DisplayStyle = ToolStripItemDisplayStyle.Text;
            bntClear.Image = (Image)resources.GetObject("bntClear.Image");
            bntClear.ImageTransparentColor = Color.WhiteSmoke;
            bntClear.Name = "bntClear";
            bntClear.Padding = new Padding(10, 0, 0, 0);
            bntClear.Size = new Size(77, 24);
            bntClear.Text = "Clear Filter";
            bntClear.Click += new EventHandler(bntClear_Click);
            // lDbg
            lDbg.Name = "lDbg";
            lDbg.Size = new Size(86, 24);
            lDbg.Text = "toolStripLabel1";
            // cbVal1
            cbVal1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbVal1.FormattingEnabled = true;
            cbVal1.Location = new Point(253, 36);
            cbVal1.Name = "cbVal1";
            cbVal1.Size = new Size(250, 21);
            cbVal1.TabIndex = 0;
            cbVal1.Click += new EventHandler(cbVal1_Click);
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(251, 19);
            label2.Name = "label2";
            label2.Size = new Size(43, 13);
            label2.TabIndex = 1;
            label2.Text = "Value 1";
            // tlp
            tlp.ColumnCount = 3;
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tlp.Controls.Add(pnlColOrder, 1, 2);
            tlp.Controls.Add(panel1, 1, 1);
            tlp.Controls.Add(ts, 0, 4);
            tlp.Dock = DockStyle.Fill;
            tlp.Location = new Point(0, 0);
            tlp.Margin = new Padding(0);
            tlp.Name = "tlp";
            tlp.RowCount = 5;
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            tlp.Size = new Size(544, 256);
            tlp.TabIndex = 16;
            // pnlColOrder
            pnlColOrder.Controls.Add(label7);
            pnlColOrder.Controls.Add(rbCol);
            pnlColOrder.Controls.Add(rbAlpha);
            pnlColOrder.Dock = DockStyle.Fill;
            pnlColOrder.Location = new Point(10, 179);
            pnlColOrder.Margin = new Padding(0);
            pnlColOrder.Name = "pnlColOrder";
            pnlColOrder.Size = new Size(524, 40);
            pnlColOrder.TabIndex = 17;
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(29, 11);
            label7.Name = "label7";
            label7.Size = new Size(66, 13);
            label7.TabIndex = 5;
            label7.Text = "Column Lists";
            // rbCol
            rbCol.AutoSize = true;
            rbCol.Checked = true;
            rbCol.Location = new Point(194, 9);
            rbCol.Name = "rbCol";
            rbCol.Size = new Size(88, 17);
            rbCol.TabIndex = 4;
            rbCol.TabStop = true;
            rbCol.Text = "Display Order";
            rbCol.UseVisualStyleBackColor = true;
            rbCol.Click += new EventHandler(rb_Click);
            // rbAlpha
            rbAlpha.AutoSize = true;
            rbAlpha.Location = new Point(103, 9);
            rbAlpha.Name = "rbAlpha";
            rbAlpha.Size = new Size(83, 17);
            rbAlpha.TabIndex = 4;
            rbAlpha.Text = "Alphabetical";
            rbAlpha.UseVisualStyleBackColor = true;
            rbAlpha.Click += new EventHandler(rb_Click);
            // panel1
            panel1.Controls.Add(pbClear3);
            panel1.Controls.Add(pbClear2);
            panel1.Controls.Add(pbClear1);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(cbCol3);
            panel1.Controls.Add(cbCol2);
            panel1.Controls.Add(cbCol1);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(cbVal3);
            panel1.Controls.Add(cbVal2);
            panel1.Controls.Add(cbVal1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(10, 10);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(524, 169);
            panel1.TabIndex = 0;
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(48, 119);
            label6.Name = "label6";
            label6.Size = new Size(51, 13);
            label6.TabIndex = 1;
            label6.Text = "Column 3";
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(47, 69);
            label4.Name = "label4";
            label4.Size = new Size(57, 13);
            label4.TabIndex = 1;
            label4.Text = "Columnv 2";
            // cbCol3
            cbCol3.DropDownHeight = 200;
            cbCol3.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCol3.FormattingEnabled = true;
            cbCol3.IntegralHeight = false;
            cbCol3.Location = new Point(50, 136);
            cbCol3.Name = "cbCol3";
            cbCol3.Size = new Size(184, 21);
            cbCol3.TabIndex = 0;
            cbCol3.SelectedIndexChanged += new EventHandler(cbCol3_SelectedIndexChanged);
            // cbCol2
            cbCol2.DropDownHeight = 200;
            cbCol2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCol2.FormattingEnabled = true;
            cbCol2.IntegralHeight = false;
            cbCol2.Location = new Point(49, 86);
            cbCol2.Name = "cbCol2";
            cbCol2.Size = new Size(184, 21);
            cbCol2.TabIndex = 0;
            cbCol2.SelectedIndexChanged += new EventHandler(cbCol2_SelectedIndexChanged);
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(253, 119);
            label5.Name = "label5";
            label5.Size = new Size(43, 13);
            label5.TabIndex = 1;
            label5.Text = "Value 3";
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(252, 69);
            label3.Name = "label3";
            label3.Size = new Size(43, 13);
            label3.TabIndex = 1;
            label3.Text = "Value 2";
            // cbVal3
            cbVal3.DropDownStyle = ComboBoxStyle.DropDownList;
            cbVal3.FormattingEnabled = true;
            cbVal3.Location = new Point(255, 136);
            cbVal3.Name = "cbVal3";
            cbVal3.Size = new Size(250, 21);
            cbVal3.TabIndex = 0;
            cbVal3.Click += new EventHandler(cbVal3_Click);
            // cbVal2
            cbVal2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbVal2.FormattingEnabled = true;
            cbVal2.Location = new Point(254, 86);
            cbVal2.Name = "cbVal2";
            cbVal2.Size = new Size(250, 21);
            cbVal2.TabIndex = 0;
            cbVal2.Click += new EventHandler(cbVal2_Click);
            // pbClear1
            pbClear1.Cursor = Cursors.Hand;
            pbClear1.Image = Properties.Resources.img_filterclear;
            pbClear1.Location = new Point(27, 40);
            pbClear1.Name = "pbClear1";
            pbClear1.Size = new Size(15, 13);
            pbClear1.TabIndex = 2;
            pbClear1.TabStop = false;
            toolTip1.SetToolTip(pbClear1, "Clear Filter");
            pbClear1.Click += new EventHandler(pbClear1_Click);
            // pbClear2
            pbClear2.Cursor = Cursors.Hand;
            pbClear2.Image = Properties.Resources.img_filterclear;
            pbClear2.Location = new Point(27, 90);
            pbClear2.Name = "pbClear2";
            pbClear2.Size = new Size(15, 13);
            pbClear2.TabIndex = 2;
            pbClear2.TabStop = false;
            toolTip1.SetToolTip(pbClear2, "Clear Filter");
            pbClear2.Click += new EventHandler(pbClear2_Click);
            // pbClear3
            pbClear3.Cursor = Cursors.Hand;
            pbClear3.Image = Properties.Resources.img_filterclear;
            pbClear3.Location = new Point(27, 140);
            pbClear3.Name = "pbClear3";
            pbClear3.Size = new Size(15, 13);
            pbClear3.TabIndex = 2;
            pbClear3.TabStop = false;
            toolTip1.SetToolTip(pbClear3, "Clear Filter");
            pbClear3.Click += new EventHandler(pbClear3_Click);
            // dlgFilter
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(544, 256);
            Controls.Add(tlp);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlgFilter";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Filter";
            Shown += new EventHandler(dlgFilter_Shown);
            ts.ResumeLayout(false);
            ts.PerformLayout();
            tlp.ResumeLayout(false);
            tlp.PerformLayout();
            pnlColOrder.ResumeLayout(false);
            pnlColOrder.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)pbClear1).EndInit();
            ((ISupportInitialize)pbClear2).EndInit();
            ((ISupportInitialize)pbClear3).EndInit();
            ResumeLayout(false);
        }
        #endregion designer
    }
}
