/*
 * Offers a grid's columns as a one-tick checklist so the user can choose a column to freeze. The
 * constructors run init, which stores the helper and the target grid. The list is filled only in
 * the Shown handler, which lists columns in display order, pre-ticks one frozen column and calls
 * resizeCBX to fit the form. Apply turns the ticked header text back into a column Name in
 * _frozeCol, while Clear Freeze returns the marker cbx; both close with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO {
    /// <summary>
    /// Dialog for picking one column to freeze. The caller reads _frozeCol, which holds a grid
    /// column Name, or "cbx" after Clear Freeze.
    /// </summary>
    public class dlgDGColFreeze : Form {
        cG g;
        /// <summary>
        /// Stays empty unless Apply finds a ticked column or Clear Freeze is pressed.
        /// </summary>
        public string _frozeCol = "";
        private DataGridView dg;
        /// <summary>
        /// Empty by default, so the three-argument constructor excludes nothing.
        /// </summary>
        List<string> noFreezeColumns = new List<string>();
        /// <summary>
        /// Bound to dgCBX in init; each row holds a tick in cbx and a header text in val.
        /// </summary>
        DataSet.cbxListDataTable dt = new DataSet.cbxListDataTable();
        int parentHeight = 0;
        private System.Windows.Forms.BindingSource cbxListBindingSource;
        private System.Data.DataSet dataSet;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnApply;
        private System.Windows.Forms.DataGridView dgCBX;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.ComponentModel.IContainer components = null;

        public dlgDGColFreeze(ref cG pG, DataGridView pDG, int pParentHeight,
                                                    string pNoFreezeColumns) {
            InitializeComponent();
            init(ref pG, pDG, pParentHeight);
            // Columns named here are left off the list. This can follow init because only the
            // Shown handler reads it.
            noFreezeColumns = g.stringToList(pNoFreezeColumns);
        }

        public dlgDGColFreeze(ref cG pG, DataGridView pDG, 
                                    int pParentHeight) {
            InitializeComponent();
            init(ref pG, pDG, pParentHeight);
        }

        /// <summary>
        /// Shared by both constructors; it stores pDG in dg, which the Shown handler and Apply
        /// read.
        /// </summary>
        private void init(ref cG pG, DataGridView pDG, int pParetnHeight) {
            g = pG;
            g.formInit(this, true);
            dgCBX.DataSource = dt;
            g.dgInit(dgCBX);
            g.dgColHeaderText(dg,"val", "Freeze Column");
            g.dgColHeaderText(dg,"cbx", "");
            dg = pDG;
            parentHeight = pParetnHeight;
            btnDBG.Visible = g.appDebug;
        }

        private void dlgDGFreeze_Shown(object sender, EventArgs e) {
            g.tsInit(ts);
            // Walks display positions so rows follow the on-screen order. The bound of
            // Columns.Count - 1 means the last display position is never listed.
            for (int i = 0; i < dg.Columns.Count - 1; i++) {
                foreach (DataGridViewColumn c in dg.Columns) {
                    // Hidden columns, headerless columns, the column named cbx and excluded names
                    // are not offered.
                    if (c.Visible && c.HeaderText != "" && c.Name != "cbx" &&
                            !noFreezeColumns.Contains(c.Name)) {
                        if (c.DisplayIndex == i) {
                            // Only the header text is stored, so columns that share a header
                            // appear as separate rows with the same text.
                            dt.AddcbxListRow(false, c.HeaderText);
                            break;
                        }
                    }
                }
            }
            // Walks from the highest column index down and ticks the first frozen visible column
            // it finds, so at most one row starts ticked.
            for (int i = dg.Columns.Count - 1; i > -1; i--) {
                DataGridViewColumn c = dg.Columns[i];
                if (c.Frozen && c.Visible && c.HeaderText != "" && c.Name != "cbx") {
                    foreach (DataGridViewRow r in dgCBX.Rows) {
                        // Matching is by header text against val, the same key Apply uses to get
                        // back to a column.
                        if (g.dgGetValS(r, "val") == c.HeaderText) {
                            g.dgSetVal(r, "cbx", true);
                            // resizeCBX runs here because the return skips the call at the end of
                            // the handler.
                            resizeCBX();
                            return;
                        }
                    }
                }
            }
            resizeCBX();
        }

        /// <summary>
        /// Fits the list grid to its content: the tick column gets 50 pixels, headers are hidden,
        /// columns are auto-sized and rows are padded. g.formResize then sizes the form around
        /// dgCBX, and the toolstrip is set up again.
        /// </summary>
        private void resizeCBX() {
            g.dgFirstVisibleCol(dgCBX);
            g.dgRowPad(dgCBX);
            g.dgColWidthSet(dgCBX, "cbx", 50);
            dgCBX.ColumnHeadersVisible = false;
            dgCBX.AutoResizeColumns();
            g.dgRowPad(dgCBX, new Padding(2, 2, 2, 2));
            g.formResize(this, dgCBX);
            g.tsInit(ts);
        }


        private void dgCBX_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Clearing every tick before toggling keeps at most one row ticked.
            g.cbxAll(dgCBX, false);
            g.dgCBXToggle(dgCBX, e.RowIndex);
        }

        private void btnApply_Click(object sender, EventArgs e) {
            // Reset first so an earlier value never survives a later Apply.
            _frozeCol = "";
            foreach (DataGridViewRow r in dgCBX.Rows) {
                // The ticked row's header text is mapped back to the grid column's Name, which is
                // what the caller receives.
                if (g.dgCbxRowChecked(r)) {
                    string h = g.dgGetValS(r, "val");
                    foreach (DataGridViewColumn c in dg.Columns) {
                        if (c.HeaderText == h) {
                            // Close does not stop the loops, so if several grid columns share the
                            // ticked header text, the Name of the last one in collection order is
                            // what remains.
                            _frozeCol = c.Name;
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                            Close();
                        }
                    } 
                }
            }
            // With nothing ticked, the dialog stays open with a message and DialogResult
            // unchanged.
            if (_frozeCol == "") {
                g.mb("Select a column to freeze", "Nothing Selected");                
            }
        }

        private void btnClear_Click(object sender, EventArgs e) {
            // "cbx" signals clear freeze, and no listed column can carry that name.
            _frozeCol = "cbx";
            // OK is still returned, so the caller tells Clear Freeze apart by the value of
            // _frozeCol.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();            
        }

        /// <summary>
        /// This button is visible only in app debug mode. It re-docks and redraws the list grid.
        /// </summary>
        private void btnDBG_Click(object sender, EventArgs e) {
            dgCBX.Dock = System.Windows.Forms.DockStyle.None;
            dgCBX.Size = panel1.Size;
            dgCBX.ResumeLayout();
            dgCBX.Dock = System.Windows.Forms.DockStyle.Fill;
            dgCBX.ResumeLayout();
            dgCBX.Update();
            dgCBX.ResumeLayout();
            dgCBX.Refresh();
            dgCBX.ResumeLayout();
        }

        private void dlgDGColFreeze_Resize(object sender, EventArgs e) {
            // Re-fits dgCBX whenever the dialog changes size.
            g.dgDockFillResize(dgCBX);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the form out as a 3-column table with 10-pixel side columns. The list grid sits in
        /// a white panel in the middle cell of the stretching row, and the toolstrip fills the
        /// bottom 30-pixel row across all three columns.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDGColFreeze));
            this.dataSet = new System.Data.DataSet();
            this.cbxListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgCBX = new System.Windows.Forms.DataGridView();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnApply = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxListBindingSource)).BeginInit();
            this.tlp.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCBX)).BeginInit();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbxListBindingSource
            // 
            this.cbxListBindingSource.DataMember = "cbxList";
            this.cbxListBindingSource.DataSource = this.dataSet;
            // 
            // tlp
            // 
            this.tlp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.panel1, 1, 1);
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(2);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.Size = new System.Drawing.Size(284, 361);
            this.tlp.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.dgCBX);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 311);
            this.panel1.TabIndex = 3;
            // 
            // dgCBX
            // 
            this.dgCBX.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgCBX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgCBX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCBX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCBX.Location = new System.Drawing.Point(0, 0);
            this.dgCBX.Margin = new System.Windows.Forms.Padding(0);
            this.dgCBX.Name = "dgCBX";
            this.dgCBX.RowTemplate.Height = 28;
            this.dgCBX.Size = new System.Drawing.Size(264, 311);
            this.dgCBX.TabIndex = 2;
            this.dgCBX.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCBX_CellClick);
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClear,
            this.btnApply,
            this.btnDBG});
            this.ts.Location = new System.Drawing.Point(0, 331);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(284, 30);
            this.ts.TabIndex = 1;
            this.ts.Text = "toolStrip1";
            // 
            // btnClear
            // 
            this.btnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.btnClear.Size = new System.Drawing.Size(104, 27);
            this.btnClear.Text = "Clear Freeze";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnApply
            // 
            this.btnApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnApply.Image = ((System.Drawing.Image)(resources.GetObject("btnApply.Image")));
            this.btnApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnApply.Name = "btnApply";
            this.btnApply.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.btnApply.Size = new System.Drawing.Size(72, 27);
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG.Image")));
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 27);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // dlgDGColFreeze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this.tlp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDGColFreeze";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Freeze Column";
            this.Shown += new System.EventHandler(this.dlgDGFreeze_Shown);
            this.Resize += new System.EventHandler(this.dlgDGColFreeze_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxListBindingSource)).EndInit();
            this.tlp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCBX)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
        }

    }


}
