/*
 * Probes one address range and lists each address with a status in a grid, using either cPing or
 * ipf.sockSR. The subnet comes from three octet boxes, and the last octet runs from nudStart to
 * nudEnd. The constructor loads the subnet, search type and range from preferences, and
 * FormClosing writes the same four keys back. btnSearch_Click runs the whole loop on the UI
 * thread. Cancel is signalled by hiding btnCancel, and each pass checks for it through isCancel.
 * showCancel must therefore come before the loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Linq;


namespace FENROVO
{
    /// <summary>
    /// Dialog that scans one address range and lists each address as online or timed out. The scan
    /// runs on the UI thread, and Cancel works by being polled.
    /// </summary>
    public class dlgSmartLogSearch : Form
    {

        /// <summary>
        /// g and p are handed in by the caller. gd and ipf are built from g in the constructor.
        /// </summary>
        private cG g;
        private cGDlg gd;
        private cPref p;
        private ccIPFns ipf;

        private MaskedTextBox tb1;
        private MaskedTextBox tb2;
        private MaskedTextBox tb3;
        private Label label1;
        private DataGridView dg;
        private Label lStatus;
        private Label label3;
        private Label label4;
        private NumericUpDown nudStart;
        private NumericUpDown nudEnd;
        private RadioButton cbxPro;
        private RadioButton cbxPing;
        private Label label2;
        private ToolStrip ts;
        private ToolStripButton btnSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnCancel;
        private ToolStripButton btnCopy;
        private TableLayoutPanel tlp;
        private Panel panel1;
        private TableLayoutPanel tlp2;
        private Panel panel2;
        private ToolStripButton btnClose;
        private PictureBox pbReset;
        private Label btnReset;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Holds the three octets joined by periods. It is the form in which the subnet is read
        /// from preferences and saved back.
        /// </summary>
        string subNet = "";
        public List<string> _ips = new List<string>();
        public string ip = "";
        /// <summary>
        /// Replaced on every search and bound to dg as its DataSource.
        /// </summary>
        private DataSet.ipSearchDataTable dt;


        /// <summary>
        /// Restores the settings that FormClosing saved. Missing values fall back to Pro search and
        /// the range 1 to 255.
        /// </summary>
        public dlgSmartLogSearch(ref cG pG, ref cPref pP)
        {
            // Must run first, because the lines below write into the controls it creates.
            InitializeComponent();

            g = pG; g.formInit(this, true);
            gd = new cGDlg(ref g);
            p = pP;

            btnCancel.Visible = false;
            ipf = new ccIPFns(ref g);

            // Keys are cPref.gps.netSearch plus a suffix. FormClosing writes to the same keys.
            subNet = p.get(cPref.gps.netSearch + ".subnet");
            // A subnet is applied only if it splits into exactly three parts. Empty boxes were
            // saved as "..", which still splits into three empty parts.
            if (subNet.Split('.').Length == 3)
            {
                tb1.Text = subNet.Split('.')[0].Trim();
                tb2.Text = subNet.Split('.')[1].Trim();
                tb3.Text = subNet.Split('.')[2].Trim();

            }

            // Both radio buttons are set explicitly to opposite states.
            cbxPro.Checked = p.getB(cPref.gps.netSearch + ".pro", true);
            cbxPing.Checked = !cbxPro.Checked;

            // NumericUpDown throws if a stored value falls outside its 1 to 255 range.
            nudStart.Value = g.toInt(p.get(cPref.gps.netSearch + ".ipstart", "1"));
            nudEnd.Value = g.toInt(p.get(cPref.gps.netSearch + ".ipend", "255"));
        }



        // the digits part

        // allow tabing, period
        private void tb1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A period (46), Tab (9) or Enter (13) moves focus to the next octet box.
            switch ((int)e.KeyChar)
            {
                case 46:
                case 09:
                case 13:
                    tb2.Focus();
                    break;
                default:
                    break;
            }
        }

        // allow tabing, period
        private void tb2_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch ((int)e.KeyChar)
            {
                case 46:
                case 09:
                case 13:
                    tb3.Focus();
                    break;
                default:
                    break;
            }

        }

        // tab exit, not back to tb2 .. that would lock this fuction
        private void tb3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike tb1 and tb2, no key moves focus here, because every branch does nothing.
            switch ((int)e.KeyChar)
            {
                case 46:
                case 09:
                case 13:
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Focuses the first octet box when it is empty, and otherwise the start value. The height
        /// drops to 150 so only the inputs show; a search later grows it to 500.
        /// </summary>
        private void dlgIPLocate_Shown(object sender, System.EventArgs e)
        {
            if (tb1.Text == "") { tb1.Focus(); }
            else { nudStart.Focus(); }

            // resize
            this.Size = new Size(this.Width, 150);
            g.formCenterToParent(this);

            g.tsInit(ts);

        }

        /// <summary>
        /// Trims the three octet boxes so no padding ends up in built addresses or saved
        /// preferences.
        /// </summary>
        private void trimOrdinals()
        {
            tb1.Text = tb1.Text.Trim();
            tb2.Text = tb2.Text.Trim();
            tb3.Text = tb3.Text.Trim();
        }






        /// <summary>
        /// Saves the settings on every close. Values are trimmed first so padded mask text is not
        /// stored.
        /// </summary>
        private void dlgSearchSmartLogs_FormClosing(object sender, FormClosingEventArgs e)
        {
            trimOrdinals();

            // For example, "192", "168" and "1" give "192.168.1", which the constructor later
            // splits back into three parts.
            subNet = tb1.Text + "." + tb2.Text + "." + tb3.Text;

            p.set(cPref.gps.netSearch + ".pro", cbxPro.Checked);
            p.set(cPref.gps.netSearch + ".subnet", subNet);
            p.set(cPref.gps.netSearch + ".ipstart", nudStart.Value);
            p.set(cPref.gps.netSearch + ".ipend", nudEnd.Value);
        }










        // --- SEARCH ROUTINES


        // shows the cancel button
        private void showCancel()
        {
            btnCancel.Visible = true;
        }

        // hides the cancel button
        private void hideCancel()
        {
            btnCancel.Visible = false;
        }

        // tests and triggers DoEvents to check if the user clicked cancel
        private bool isCancel()
        {
            // Pumps pending messages so a Cancel click can run. A hidden Cancel button means
            // cancelled, so this also returns true once a search has finished.
            Application.DoEvents();
            return !btnCancel.Visible;
        }

        // sets the btnCancel control.. that isCancel() tests
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hiding the button is the cancel signal itself. The loop notices it on its next
            // isCancel call.
            btnCancel.Visible = false;
        }


        // updates the status label and allows the display to refresh with Update();
        private void stat(string pStat)
        {
            lStatus.Text = pStat;
            // Update repaints the label at once, which is needed while the loop holds the UI
            // thread.
            lStatus.Update();
        }


        // runs the routine
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Trims first so the addresses built in the loop carry no padding.
            trimOrdinals();

            dg.Focus();

            // Must come before the loop. If Cancel were still hidden, the first isCancel would
            // return true and the search would end at once with the cancel row.
            showCancel();

            uint ipNumStart = (uint)nudStart.Value;
            uint ipNumEnd = (uint)nudEnd.Value;
            // Swaps a reversed range so it still scans. For example, start 200 and end 10 scans 10
            // to 200.
            if (ipNumStart > ipNumEnd)
            {
                ipNumStart = ipNumEnd;
                ipNumEnd = (uint)nudStart.Value;
            }
            // The range is inclusive, so 1 to 255 gives 255 addresses.
            uint ipTotal = ipNumEnd - ipNumStart + 1;
            // Counts the addresses begun so far, for the "n of total" status text.
            uint ipToDo = 0;


            // Each search starts a new table, which drops earlier results.
            dt = new DataSet.ipSearchDataTable();
            // Column setup follows binding, because the helpers address the "ip" and "status"
            // columns that the table supplies.
            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColHeaderText(dg);
            g.dgColHeaderWrapMode(dg, "ip", DataGridViewTriState.False);
            g.dgColAutoSizeMode(dg, "ip", DataGridViewAutoSizeColumnMode.AllCells);

            g.dgColHeaderText(dg, "status", "Status");

            // Grows the dialog so the results grid has room.
            this.Size = new Size(this.Width, 500);
            g.formCenterToParent(this);

            // Each probe blocks the UI thread until it returns. The DoEvents calls keep the window
            // responsive between probes.
            for (uint i = ipNumStart; i <= ipNumEnd; i++)
            {
                // Any failure for one address is swallowed. That address gets no row, and the scan
                // moves on.
                try
                {
                    Application.DoEvents();
                    // Each address costs one DoEvents, a 10 ms sleep and a second DoEvents inside
                    // isCancel before its probe starts.
                    Thread.Sleep(10);

                    if (isCancel())
                    {
                        // Adds a marker row and returns early, so "Search Complete" is not shown
                        // and the rows are not recoloured again.
                        dt.AddipSearchRow("---.---.---.---", "Search Canceled");
                        hideCancel();
                        stat("Cancelled");
                        return;
                    }

                    String ipCurrent = tb1.Text + "." + tb2.Text + "." + tb3.Text + "." + i.ToString();

                    ipToDo++;

                    //  sets kind of search - sockSR() or ping
                    if (cbxPing.Checked)
                    {
                        // use the ping class
                        stat("Pinging " + ipToDo + " of " + ipTotal + " ( " + ipCurrent + " )");

                        cPing pi = new cPing(ipCurrent);
                        // A reachable host gets its status and round-trip time; anything else gets
                        // "Timeout".
                        dt.AddipSearchRow(ipCurrent, (pi.pingable) ? pi.status + ", " + pi.roundTripTime : "Timeout");
                    }
                    else
                    {
                        // use the socket library
                        stat("Polling " + ipToDo + " of " + ipTotal + " ( " + ipCurrent + " )");

                        // Pro mode sends the timeget command to g.slpPortSync. The row reads
                        // "Online" only when sockSR returns true.
                        dt.AddipSearchRow(ipCurrent, (ipf.sockSR(ccDataTypes.ipCMD.timeget, ipCurrent, g.slpPortSync, 1000)) ? "Online" : "Timeout");
                    }

                    // Scrolls to the newest row.
                    dg.FirstDisplayedCell = dg.Rows[dg.RowCount - 1].Cells[0];

                    dg.AutoResizeColumns();
                    dg.Refresh();



                    // Recolours every row on each pass, so the work grows with the row count. A
                    // status containing "out", such as "Timeout", turns red and anything else
                    // green.
                    foreach (DataGridViewRow row in dg.Rows)
                    {
                        DataGridViewCell cell = row.Cells["status"];
                        cell.Style.ForeColor = (cell.Value.ToString().Contains("out")) ? g.colRed : g.colGreen;
                    }
                }
                catch
                {
                }
            }


            // Reached only when the loop finishes without cancel. Hiding Cancel here leaves
            // isCancel returning true until the next search shows the button again.
            stat("Search Complete");
            btnCancel.Visible = false;



            dg.Refresh();
        }


        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copies the grid contents through gd.
            gd.dgCopy(dg);
        }

        private void btnDBG_Click(object sender, EventArgs e)
        {
            dg.AutoResizeColumns();
        }

        private void dlgSmartLogSearch_Resize(object sender, EventArgs e)
        {
            // Keeps the grid fitted to the dialog as it resizes.
            g.dgDockFillResize(dg);
        }

        /// <summary>
        /// Close raises FormClosing, which saves the settings.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Gives the caller an OK result whichever way the scan ended.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Search type is left as it is. Nothing is saved until the dialog closes.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resets the boxes to the same state the constructor uses when no subnet is stored.
            tb1.Text = "";
            tb2.Text = "";
            tb3.Text = "";
            nudStart.Value = 1;
            nudEnd.Value = 255;

            tb1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. Each octet box takes three digits, and both range
        /// boxes are limited to 1 to 255. The reset picture and the Reset label both call
        /// btnReset_Click, and the toolstrip sits in the bottom row of tlp2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSmartLogSearch));
            this.tb1 = new MaskedTextBox();
            this.tb2 = new MaskedTextBox();
            this.tb3 = new MaskedTextBox();
            this.label1 = new Label();
            this.dg = new DataGridView();
            this.lStatus = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.nudStart = new NumericUpDown();
            this.nudEnd = new NumericUpDown();
            this.cbxPro = new RadioButton();
            this.cbxPing = new RadioButton();
            this.label2 = new Label();
            this.ts = new ToolStrip();
            this.btnSearch = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnCancel = new ToolStripButton();
            this.btnCopy = new ToolStripButton();
            this.btnClose = new ToolStripButton();
            this.tlp = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.tlp2 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.pbReset = new PictureBox();
            this.btnReset = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEnd)).BeginInit();
            this.ts.SuspendLayout();
            this.tlp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlp2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).BeginInit();
            this.SuspendLayout();
            // 
            // tb1
            // 
            this.tb1.AllowPromptAsInput = false;
            this.tb1.BorderStyle = BorderStyle.FixedSingle;
            this.tb1.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb1.ForeColor = Color.Black;
            this.tb1.Location = new Point(12, 52);
            this.tb1.Margin = new Padding(1, 2, 1, 2);
            this.tb1.Mask = "###";
            this.tb1.Name = "tb1";
            this.tb1.PromptChar = ' ';
            this.tb1.Size = new Size(29, 22);
            this.tb1.TabIndex = 1;
            this.tb1.TextAlign = HorizontalAlignment.Center;
            this.tb1.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            this.tb1.KeyPress += new KeyPressEventHandler(this.tb1_KeyPress);
            // 
            // tb2
            // 
            this.tb2.AllowPromptAsInput = false;
            this.tb2.BorderStyle = BorderStyle.FixedSingle;
            this.tb2.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb2.ForeColor = Color.Black;
            this.tb2.Location = new Point(40, 52);
            this.tb2.Margin = new Padding(1, 2, 1, 2);
            this.tb2.Mask = "###";
            this.tb2.Name = "tb2";
            this.tb2.PromptChar = ' ';
            this.tb2.Size = new Size(29, 22);
            this.tb2.TabIndex = 2;
            this.tb2.TextAlign = HorizontalAlignment.Center;
            this.tb2.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            this.tb2.KeyPress += new KeyPressEventHandler(this.tb2_KeyPress);
            // 
            // tb3
            // 
            this.tb3.AllowPromptAsInput = false;
            this.tb3.BorderStyle = BorderStyle.FixedSingle;
            this.tb3.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb3.ForeColor = Color.Black;
            this.tb3.Location = new Point(68, 52);
            this.tb3.Margin = new Padding(1, 2, 1, 2);
            this.tb3.Mask = "###";
            this.tb3.Name = "tb3";
            this.tb3.PromptChar = ' ';
            this.tb3.Size = new Size(29, 22);
            this.tb3.TabIndex = 3;
            this.tb3.TextAlign = HorizontalAlignment.Center;
            this.tb3.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            this.tb3.KeyPress += new KeyPressEventHandler(this.tb3_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(10, 33);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(83, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Search Sub Net";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dg
            // 
            this.dg.BackgroundColor = Color.White;
            this.dg.BorderStyle = BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = DockStyle.Fill;
            this.dg.Location = new Point(0, 100);
            this.dg.Margin = new Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new Size(321, 16);
            this.dg.TabIndex = 7;
            // 
            // lStatus
            // 
            this.lStatus.BackColor = Color.White;
            this.lStatus.Dock = DockStyle.Bottom;
            this.lStatus.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lStatus.Location = new Point(0, 77);
            this.lStatus.Margin = new Padding(2, 0, 2, 0);
            this.lStatus.Name = "lStatus";
            this.lStatus.Padding = new Padding(10, 0, 0, 0);
            this.lStatus.Size = new Size(321, 23);
            this.lStatus.TabIndex = 8;
            this.lStatus.Text = "Click Search to begin";
            this.lStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(110, 33);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Start";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(161, 33);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(26, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "End";
            // 
            // nudStart
            // 
            this.nudStart.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nudStart.Location = new Point(103, 52);
            this.nudStart.Margin = new Padding(2);
            this.nudStart.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudStart.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudStart.Name = "nudStart";
            this.nudStart.Size = new Size(43, 22);
            this.nudStart.TabIndex = 9;
            this.nudStart.TextAlign = HorizontalAlignment.Center;
            this.nudStart.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudEnd
            // 
            this.nudEnd.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nudEnd.Location = new Point(152, 52);
            this.nudEnd.Margin = new Padding(2);
            this.nudEnd.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudEnd.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudEnd.Name = "nudEnd";
            this.nudEnd.Size = new Size(43, 22);
            this.nudEnd.TabIndex = 9;
            this.nudEnd.TextAlign = HorizontalAlignment.Center;
            this.nudEnd.Value = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // cbxPro
            // 
            this.cbxPro.AutoSize = true;
            this.cbxPro.Checked = true;
            this.cbxPro.Location = new Point(81, 8);
            this.cbxPro.Margin = new Padding(2);
            this.cbxPro.Name = "cbxPro";
            this.cbxPro.Size = new Size(89, 17);
            this.cbxPro.TabIndex = 11;
            this.cbxPro.TabStop = true;
            this.cbxPro.Text = "SmartLog Pro";
            this.cbxPro.UseVisualStyleBackColor = true;
            // 
            // cbxPing
            // 
            this.cbxPing.AutoSize = true;
            this.cbxPing.Location = new Point(183, 8);
            this.cbxPing.Margin = new Padding(2);
            this.cbxPing.Name = "cbxPing";
            this.cbxPing.Size = new Size(46, 17);
            this.cbxPing.TabIndex = 11;
            this.cbxPing.Text = "Ping";
            this.cbxPing.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(10, 9);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Search Type";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.tlp2.SetColumnSpan(this.ts, 3);
            this.ts.Dock = DockStyle.Fill;
            this.ts.GripMargin = new Padding(0);
            this.ts.GripStyle = ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnCancel,
            this.btnCopy,
            this.btnClose});
            this.ts.Location = new Point(0, 136);
            this.ts.Name = "ts";
            this.ts.Size = new Size(341, 30);
            this.ts.TabIndex = 12;
            this.ts.Text = "toolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = Properties.Resources.img_search;
            this.btnSearch.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSearch.ImageTransparentColor = Color.WhiteSmoke;
            this.btnSearch.Margin = new Padding(10, 0, 10, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(60, 30);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 30);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Properties.Resources.img_delete;
            this.btnCancel.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = Color.WhiteSmoke;
            this.btnCancel.Margin = new Padding(10, 0, 10, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(62, 30);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = Color.WhiteSmoke;
            this.btnCopy.Margin = new Padding(10, 0, 10, 0);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new Size(39, 30);
            this.btnCopy.Text = "Copy";
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.Image = Properties.Resources.img_close;
            this.btnClose.ImageScaling = ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = Color.WhiteSmoke;
            this.btnClose.Margin = new Padding(10, 0, 10, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(50, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // tlp
            // 
            this.tlp.BackColor = Color.White;
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.panel1, 0, 0);
            this.tlp.Controls.Add(this.dg, 0, 1);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new Point(0, 0);
            this.tlp.Margin = new Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 13F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 13F));
            this.tlp.Size = new Size(321, 116);
            this.tlp.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.pbReset);
            this.panel1.Controls.Add(this.tb3);
            this.panel1.Controls.Add(this.lStatus);
            this.panel1.Controls.Add(this.tb2);
            this.panel1.Controls.Add(this.cbxPing);
            this.panel1.Controls.Add(this.tb1);
            this.panel1.Controls.Add(this.cbxPro);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.nudEnd);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.nudStart);
            this.panel1.Controls.Add(this.btnReset);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(321, 100);
            this.panel1.TabIndex = 14;
            // 
            // tlp2
            // 
            this.tlp2.ColumnCount = 3;
            this.tlp2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlp2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlp2.Controls.Add(this.panel2, 1, 1);
            this.tlp2.Controls.Add(this.ts, 0, 3);
            this.tlp2.Dock = DockStyle.Fill;
            this.tlp2.Location = new Point(0, 0);
            this.tlp2.Margin = new Padding(0);
            this.tlp2.Name = "tlp2";
            this.tlp2.RowCount = 4;
            this.tlp2.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp2.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlp2.Size = new Size(341, 166);
            this.tlp2.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tlp);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(10, 10);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(321, 116);
            this.panel2.TabIndex = 0;
            // 
            // pbReset
            // 
            this.pbReset.Cursor = Cursors.Hand;
            this.pbReset.Image = Properties.Resources.img_refresh;
            this.pbReset.Location = new Point(208, 56);
            this.pbReset.Name = "pbReset";
            this.pbReset.Size = new Size(15, 12);
            this.pbReset.TabIndex = 12;
            this.pbReset.TabStop = false;
            this.pbReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // btnReset
            // 
            this.btnReset.AutoSize = true;
            this.btnReset.Cursor = Cursors.Hand;
            this.btnReset.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new Point(228, 55);
            this.btnReset.Margin = new Padding(2, 0, 2, 0);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(35, 13);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // dlgSmartLogSearch
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(341, 166);
            this.Controls.Add(this.tlp2);
            this.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(1, 2, 1, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSmartLogSearch";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Network Search";
            this.FormClosing += new FormClosingEventHandler(this.dlgSearchSmartLogs_FormClosing);
            this.Shown += new EventHandler(this.dlgIPLocate_Shown);
            this.Resize += new EventHandler(this.dlgSmartLogSearch_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEnd)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tlp2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
