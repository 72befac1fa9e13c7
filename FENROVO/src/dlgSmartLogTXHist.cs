/*
 * Shows the check rows stored for one station over a date range, in a grid that can be re-queried.
 * Each constructor builds the controls, calls init to store the shared helpers and create the
 * station object sl, then sets the range. The Shown handler fills the station labels and runs the
 * first getData. Clicking any date label or picture opens a range dialog, and on OK the labels and
 * grid are refilled. getData clears the table, queries it, rewrites codes as text, binds it, and
 * then formats and sizes the grid and form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Dialog listing one station's static-safety check transactions between dtStart and dtEnd,
    /// newest first.
    /// </summary>
    public class dlgSmartLogTXHist : Form
    {//==========================================================================================
        // private
        //
        private cG g;
        /// <summary>
        /// Supplies the data adapter that getData uses to run its query.
        /// </summary>
        private cDB db;
        /// <summary>
        /// Only passed on to the cSmartLog constructor.
        /// </summary>
        private cPref p;
        private cSmartLog sl;
        /// <summary>
        /// dtStart and dtEnd hold the current range; getData sends them as the query bounds, and
        /// the range dialog starts from them.
        /// </summary>
        private DateTime dtStart;
        private DateTime dtEnd;

        private TableLayoutPanel tlp;
        private Panel panel2;
        private Label lIP;
        private Label lLoc;
        private Label label2;
        private Label label1;
        private DataGridView dg;
        private ToolStrip ts;
        private ToolStripButton bntCopy;
        private PictureBox btnDTStartPicture;
        private PictureBox btnDTEndPicture;
        /// <summary>
        /// lTXFirst and lTXLast show the range ends and open the range dialog when clicked, as do
        /// the start and end pictures and caption labels.
        /// </summary>
        private Label lTXLast;
        private Label lTXFirst;
        private Label btnDTLastText;
        private Label btnDTStartText;
        private ToolStripLabel lSummary;
        private Label lMAC;
        private Label label3;

        /// <summary>
        /// One table is kept for the life of the dialog and refilled on each reload; the grid stays
        /// bound to it.
        /// </summary>
        DataSet.txESDDataTable dt = new DataSet.txESDDataTable();

        private IContainer components = null;

        //==========================================================================================
        public dlgSmartLogTXHist(
                                        ref cG pG,
                                        ref cDB pDB,
                                        ref cPref pP,
                                        string pID
                                )
        {
            // Must run before init, because init changes the borders of labels that are created
            // here.
            InitializeComponent();

            init(ref pG, ref pDB, ref pP, pID);

            // Default range runs from g.dt0000 of one day before now up to now.
            this.dtEnd = g.dtNow;
            // AddDays(-1) steps back 24 hours from dtEnd before g.dt0000 is applied to the result.
            this.dtStart = g.dt0000(this.dtEnd.AddDays(-1));
        }

        //==========================================================================================
        public dlgSmartLogTXHist(
                                        ref cG pG,
                                        ref cDB pDB,
                                        ref cPref pP,
                                        string pID,
                                        DateTime pDTStart
                                )
        {
            InitializeComponent();

            init (ref pG, ref pDB, ref pP, pID);

            this.dtStart = pDTStart;
            // The end of the range comes from DateTime.Now here, while the other constructor uses
            // g.dtNow.
            this.dtEnd = g.dt2359(DateTime.Now);
            // Shows the chosen range in the date labels before the first load.
            dtSet();
        }

        //==========================================================================================
        private void init (
                                    ref cG pG,
                                    ref cDB pDB,
                                    ref cPref pP,
                                    string pID
                            )
        {
            g = pG;
            // Called before cursorWait, so that call runs on a form g has already set up.
            g.formInit(this, true);
            // The wait cursor set here stays until getData finishes and restores the arrow.
            g.cursorWait(this);

            // Overrides the FixedSingle border set in InitializeComponent.
            lTXLast.BorderStyle = BorderStyle.None;
            lTXFirst.BorderStyle = BorderStyle.None;

            // db and p must be assigned before the next line, which passes them by reference into
            // cSmartLog.
            db = pDB;
            p = pP;

            // sl is built from the station ID; the Shown handler reads loc, ip and mac from it.
            sl = new cSmartLog(ref g, ref db, ref p, pID);
        }

        //==========================================================================================
        private void dlgSmartLogTXHist_Shown (
                                                        object sender,
                                                        EventArgs e
                                                    )
        {
            // These values come from the cSmartLog built in init.
            lLoc.Text = sl.loc;
            lIP.Text = sl.ip;
            lMAC.Text = sl.mac;

            // Loading happens on Shown, not in init, because both constructors set dtStart and
            // dtEnd only after init returns.
            getData();
        }

        //==========================================================================================
        private void getData ()
        {
            // Queries rows for this station with both range ends inclusive, then rewrites codes as
            // readable text before binding.
            g.cursorWait(this);

            // The parameter names here must match the names given to addParam below, or the query
            // fails to bind.
            string q = "select * from tsd_logESD where slid = @slid and dt >= @dts and dt <= @dte";
            var da = db.getDA(q);
            IDbCommand cmd = da.SelectCommand;
            // The station key comes from sl.id, not from the pID string passed to the constructor.
            addParam(cmd, "@slid", sl.id);
            addParam(cmd, "@dts", dtStart);
            addParam(cmd, "@dte", dtEnd);
            // Without Clear, each date change would append the new range to rows already loaded.
            dt.Clear();
            // Fill adds the fetched rows to the typed table dt, which the grid is bound to.
            da.Fill(dt);
            // Values are replaced in place, so after this loop the table holds display text, not
            // the stored codes.
            foreach (DataSet.txESDRow r in dt.Rows)
            {
                // The overall result and the four pf columns below all go through the same
                // g.pfToString conversion.
                r.pfoverall = g.pfToString(r.pfoverall);
                // Null name parts become "Unknown" for the last name and empty for first and
                // middle.
                r.lnf = g.lnf(r.IslnNull() ? "Unknown" : r.ln, r.IsfnNull() ? "" : r.fn, r.IsmnNull() ? "" : r.mn);
                r.req = g.ESDReqToString(r.req);
                // Only an exact, case-sensitive "U" is replaced; any other operator ID is kept as
                // stored.
                if (r.opid == "U")
                {
                    r.opid = "Unknown";
                }
                // Replaces the stored code with the text from g.idSource.
                r.idsource = g.idSource(r.idsource);
                r.pfl = g.pfToString(r.pfl);
                r.pfr = g.pfToString(r.pfr);
                r.pfw1 = g.pfToString(r.pfw1);
                r.pfw2 = g.pfToString(r.pfw2);
            }

            // Sorting the default view orders the bound grid newest first without reordering the
            // table rows.
            dt.DefaultView.Sort = "dt desc";

            // Columns exist only after binding, so formatting, hiding and freezing must follow
            // this line.
            dg.DataSource = dt;
            // g.dgInit and the header text call need the columns that the binding has just
            // created.
            g.dgInit(dg);
            g.dgColHeaderText(dg);
            // The string indexer returns null for a missing column name, so a renamed column fails
            // here.
            foreach (string f in "dt,dtexp".Split(new char[] { ',' }))
            {
                // Both timestamp columns use the same g.dtTimeStamp format as the range labels, so
                // the grid and labels match.
                dg.Columns[f].DefaultCellStyle.Format = g.dtTimeStamp;
            }

            // fn, ln and mn are hidden because the loop above already merged them into lnf. Every
            // name in this list must match a column in dt.
            g.dgColsHide(dg, "fn,ln,mn,color,txid,vals,file,alert,slid,raw");

            dg.AutoResizeColumns();

            // The count is read from the grid after binding, not from dt.Rows.
            lSummary.Text = dg.RowCount.ToString() + " Transactions";

            g.colFreeze(dg, "pfoverall");
            g.dgRowPad(dg);

            g.dgDockFillResize (dg);

            // Widths are recalculated after padding and dock-fill resizing have changed the grid.
            dg.AutoResizeColumns();

            g.formResize (this, dg, 350);

            g.tsInit (ts);

            // Restores the arrow cursor for both the wait set in init and the one set at the start
            // of this method.
            g.cursorArrow(this);
        }

        //==========================================================================================
        private void addParam (
                                        IDbCommand cmd,
                                        string name,
                                        object value
                                )
        {
            // The parameter is created by the command itself, so its type matches the provider
            // behind db.getDA.
            IDbDataParameter prm = cmd.CreateParameter();
            prm.ParameterName = name;
            // A null value is sent as DBNull.Value, since a null Value leaves the parameter unset.
            prm.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(prm);
        }

        //==========================================================================================
        private void dg_CellClick (
                                            object sender,
                                            DataGridViewCellEventArgs e
                                    )
        {
            // Called on every cell click, with the clicked cell's event arguments and a fixed true
            // flag.
            g.copyShowData (dg, e, true);
        }

        //==========================================================================================
        private void dateRange_Click (
                                            object sender, 
                                            EventArgs e
                                        )
        {
            // The dialog opens preset to the current range.
            dlgDateRange dlg = new dlgDateRange(ref g, dtStart, dtEnd);
            // Only OK applies the picked range; the labels are updated and the grid refilled.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {

                // _dts and _dte are read only after OK, so Cancel leaves the old range and grid
                // unchanged.
                this.dtStart = dlg._dts;
                this.dtEnd = dlg._dte;
                // dtSet runs before getData so the labels show the new range while the query runs.
                dtSet();
                getData();

            }
        }

        //==========================================================================================
        private void dtSet ()
        {
            // Formats the range with g.dtTimeStamp; this method is the only place in the dialog
            // that writes these two labels.
            lTXFirst.Text = dtStart.ToString(g.dtTimeStamp);
            lTXLast.Text = dtEnd.ToString(g.dtTimeStamp);
        }

        //==========================================================================================
        private void dlgSmartLogTXHist_Resize(object sender, EventArgs e)
        {
            // Reapplies the grid's fill sizing whenever the form size changes.
            g.dgDockFillResize (dg);
        }

        //==========================================================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Form disposal also disposes the child controls, including the grid, panels and tool
            // strip.
            base.Dispose(disposing);
        }

        //==========================================================================================
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgSmartLogTXHist));
            this.tlp = new TableLayoutPanel();
            this.dg = new DataGridView();
            this.panel2 = new Panel();
            this.btnDTStartPicture = new PictureBox();
            this.btnDTEndPicture = new PictureBox();
            this.lMAC = new Label();
            this.lIP = new Label();
            this.lLoc = new Label();
            this.lTXLast = new Label();
            this.lTXFirst = new Label();
            this.btnDTLastText = new Label();
            this.btnDTStartText = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.ts = new ToolStrip();
            this.bntCopy = new ToolStripButton();
            this.lSummary = new ToolStripLabel();
            this.tlp.SuspendLayout();
            ((ISupportInitialize)(this.dg)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.btnDTStartPicture)).BeginInit();
            ((ISupportInitialize)(this.btnDTEndPicture)).BeginInit();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.dg, 1, 2);
            this.tlp.Controls.Add(this.panel2, 1, 1);
            this.tlp.Controls.Add(this.ts, 0, 4);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new Point(0, 0);
            this.tlp.Margin = new Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 5;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlp.Size = new Size(773, 496);
            this.tlp.TabIndex = 4;
            // 
            // dg
            // 
            this.dg.BackgroundColor = Color.WhiteSmoke;
            this.dg.BorderStyle = BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = DockStyle.Fill;
            this.dg.Location = new Point(10, 70);
            this.dg.Margin = new Padding(0);
            this.dg.Name = "dg";
            this.dg.RowTemplate.Height = 28;
            this.dg.Size = new Size(753, 386);
            this.dg.TabIndex = 0;
            this.dg.CellClick += new DataGridViewCellEventHandler(this.dg_CellClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.btnDTStartPicture);
            this.panel2.Controls.Add(this.btnDTEndPicture);
            this.panel2.Controls.Add(this.lMAC);
            this.panel2.Controls.Add(this.lIP);
            this.panel2.Controls.Add(this.lLoc);
            this.panel2.Controls.Add(this.lTXLast);
            this.panel2.Controls.Add(this.lTXFirst);
            this.panel2.Controls.Add(this.btnDTLastText);
            this.panel2.Controls.Add(this.btnDTStartText);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(10, 10);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(753, 60);
            this.panel2.TabIndex = 6;
            // 
            // btnDTStartPicture
            // 
            this.btnDTStartPicture.Cursor = Cursors.Hand;
            this.btnDTStartPicture.Image = global::FENROVO.Properties.Resources.img_leave_none;
            this.btnDTStartPicture.Location = new Point(11, 10);
            this.btnDTStartPicture.Margin = new Padding(2);
            this.btnDTStartPicture.Name = "btnDTStartPicture";
            this.btnDTStartPicture.Size = new Size(11, 11);
            this.btnDTStartPicture.TabIndex = 2;
            this.btnDTStartPicture.TabStop = false;
            this.btnDTStartPicture.Click += new EventHandler(this.dateRange_Click);
            // 
            // btnDTEndPicture
            // 
            this.btnDTEndPicture.Cursor = Cursors.Hand;
            this.btnDTEndPicture.Image = global::FENROVO.Properties.Resources.img_leave_none;
            this.btnDTEndPicture.Location = new Point(158, 10);
            this.btnDTEndPicture.Margin = new Padding(2);
            this.btnDTEndPicture.Name = "btnDTEndPicture";
            this.btnDTEndPicture.Size = new Size(11, 11);
            this.btnDTEndPicture.TabIndex = 2;
            this.btnDTEndPicture.TabStop = false;
            this.btnDTEndPicture.Click += new EventHandler(this.dateRange_Click);
            // 
            // lMAC
            // 
            this.lMAC.AutoSize = true;
            this.lMAC.Location = new Point(555, 27);
            this.lMAC.Margin = new Padding(2, 0, 2, 0);
            this.lMAC.Name = "lMAC";
            this.lMAC.Size = new Size(30, 13);
            this.lMAC.TabIndex = 1;
            this.lMAC.Text = "MAC";
            // 
            // lIP
            // 
            this.lIP.AutoSize = true;
            this.lIP.Location = new Point(445, 27);
            this.lIP.Margin = new Padding(2, 0, 2, 0);
            this.lIP.Name = "lIP";
            this.lIP.Size = new Size(17, 13);
            this.lIP.TabIndex = 1;
            this.lIP.Text = "IP";
            // 
            // lLoc
            // 
            this.lLoc.AutoSize = true;
            this.lLoc.Location = new Point(306, 27);
            this.lLoc.Margin = new Padding(2, 0, 2, 0);
            this.lLoc.Name = "lLoc";
            this.lLoc.Size = new Size(25, 13);
            this.lLoc.TabIndex = 1;
            this.lLoc.Text = "Loc";
            // 
            // lTXLast
            // 
            this.lTXLast.BackColor = Color.White;
            this.lTXLast.BorderStyle = BorderStyle.FixedSingle;
            this.lTXLast.Cursor = Cursors.Hand;
            this.lTXLast.Location = new Point(153, 28);
            this.lTXLast.Margin = new Padding(7, 0, 0, 0);
            this.lTXLast.Name = "lTXLast";
            this.lTXLast.Size = new Size(140, 20);
            this.lTXLast.TabIndex = 0;
            this.lTXLast.TextAlign = ContentAlignment.MiddleLeft;
            this.lTXLast.Click += new EventHandler(this.dateRange_Click);
            // 
            // lTXFirst
            // 
            this.lTXFirst.BackColor = Color.White;
            this.lTXFirst.BorderStyle = BorderStyle.FixedSingle;
            this.lTXFirst.Cursor = Cursors.Hand;
            this.lTXFirst.Location = new Point(6, 28);
            this.lTXFirst.Margin = new Padding(7, 0, 0, 0);
            this.lTXFirst.Name = "lTXFirst";
            this.lTXFirst.Size = new Size(140, 20);
            this.lTXFirst.TabIndex = 0;
            this.lTXFirst.TextAlign = ContentAlignment.MiddleLeft;
            this.lTXFirst.Click += new EventHandler(this.dateRange_Click);
            // 
            // btnDTLastText
            // 
            this.btnDTLastText.AutoSize = true;
            this.btnDTLastText.BackColor = Color.White;
            this.btnDTLastText.Cursor = Cursors.Hand;
            this.btnDTLastText.Location = new Point(172, 9);
            this.btnDTLastText.Margin = new Padding(7, 0, 0, 0);
            this.btnDTLastText.Name = "btnDTLastText";
            this.btnDTLastText.Size = new Size(52, 13);
            this.btnDTLastText.TabIndex = 0;
            this.btnDTLastText.Text = "End Date";
            this.btnDTLastText.TextAlign = ContentAlignment.MiddleLeft;
            this.btnDTLastText.Click += new EventHandler(this.dateRange_Click);
            // 
            // btnDTStartText
            // 
            this.btnDTStartText.AutoSize = true;
            this.btnDTStartText.BackColor = Color.White;
            this.btnDTStartText.Cursor = Cursors.Hand;
            this.btnDTStartText.Location = new Point(25, 9);
            this.btnDTStartText.Margin = new Padding(7, 0, 0, 0);
            this.btnDTStartText.Name = "btnDTStartText";
            this.btnDTStartText.Size = new Size(55, 13);
            this.btnDTStartText.TabIndex = 0;
            this.btnDTStartText.Text = "Start Date";
            this.btnDTStartText.TextAlign = ContentAlignment.MiddleLeft;
            this.btnDTStartText.Click += new EventHandler(this.dateRange_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.White;
            this.label3.Location = new Point(555, 8);
            this.label3.Margin = new Padding(7, 0, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(71, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "MAC Address";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Location = new Point(445, 8);
            this.label2.Margin = new Padding(7, 0, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "IP Address";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Location = new Point(306, 8);
            this.label1.Margin = new Padding(7, 0, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Location Name";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ts
            // 
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = DockStyle.Fill;
            this.ts.GripStyle = ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new ToolStripItem[] {
            this.bntCopy,
            this.lSummary});
            this.ts.Location = new Point(0, 466);
            this.ts.Name = "ts";
            this.ts.Size = new Size(773, 30);
            this.ts.TabIndex = 7;
            this.ts.Text = "toolStrip1";
            // 
            // bntCopy
            // 
            this.bntCopy.Alignment = ToolStripItemAlignment.Right;
            this.bntCopy.Image = global::FENROVO.Properties.Resources.img_copy;
            this.bntCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.bntCopy.ImageTransparentColor = Color.WhiteSmoke;
            this.bntCopy.Name = "bntCopy";
            this.bntCopy.Padding = new Padding(0, 0, 10, 0);
            this.bntCopy.Size = new Size(61, 27);
            this.bntCopy.Text = "Copy";
            // 
            // lSummary
            // 
            this.lSummary.Margin = new Padding(10, 1, 0, 2);
            this.lSummary.Name = "lSummary";
            this.lSummary.Size = new Size(47, 27);
            this.lSummary.Text = "Sumary";
            // 
            // dlgSmartLogTXHist
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(773, 496);
            this.Controls.Add(this.tlp);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSmartLogTXHist";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Transaction History";
            this.Shown += new EventHandler(this.dlgSmartLogTXHist_Shown);
            this.Resize += new EventHandler(this.dlgSmartLogTXHist_Resize);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            ((ISupportInitialize)(this.dg)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.btnDTStartPicture)).EndInit();
            ((ISupportInitialize)(this.btnDTEndPicture)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
