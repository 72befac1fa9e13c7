/*
 * Shows one grid row per SmartLog monitor record, loaded from the database and kept current by
 * pipe-delimited status messages. _init stores the shared helpers and builds the grid. _shown sets
 * _isLoaded and refreshes; colSize does nothing until then, so layout work begins only after
 * _shown. _messageTX and _messageSync pass "col|ip|column|value" messages to _updateCol, which
 * edits each row with a matching ip. _summary then recolors cells. The menu handlers filter, sort,
 * search and export through modal dialogs that act on the grid or on dt's DefaultView.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FENROVO.Properties;
using System.Resources;

namespace FENROVO
{
    public partial class ucSustemMonitorSmartLogs : UserControl
    {
        /// <summary>
        /// Assigned in _init; nearly every method calls through g or db, so they expect _init to
        /// have run first.
        /// </summary>
        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;
        private cLanguage lang;
        private cCipher cp;

        /// <summary>
        /// Replaced by a new table on each _getData call and bound as the grid's DataSource in
        /// dgInit; sorting and filtering work through its DefaultView.
        /// </summary>
        private DataSet.smartlogMonitorDataTable dt;

        /// <summary>
        /// DataView sort expression. _init replaces it with the stored preference for this
        /// control's Name, and dgSort falls back to it when no sort is saved.
        /// </summary>
        private string sortDefault = "loc asc";
        public event EventHandler _slsChange;

        private string serverIP = "";
        private string reportName = "SmartLog Status";
        /// <summary>
        /// Comma-separated columns hidden in dgInit; btnFilter_Click also passes them, with "sel"
        /// in front, to the filter dialog.
        /// </summary>
        private string hiddenColumns = "id,color,status";


        /// <summary>
        /// Set only by _shown. Once it is true, _init returns at once, and only then do colSize and
        /// dg_Sorted do any work.
        /// </summary>
        public bool _isLoaded = false;
        /// <summary>
        /// Recomputed in _getData: true if any SmartLog reports macloc. dgInit uses it to show or
        /// hide the mac column.
        /// </summary>
        private bool macloc = false;
        private string msg = "";
        /// <summary>
        /// Width in pixels given to both date columns by dtcolwidth; _messageSync uses it as the
        /// threshold for re-laying out the dates.
        /// </summary>
        private int dtcolw = 130;

        public ucSustemMonitorSmartLogs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ties the dbg item's visibility to g.appDebug, while _init uses g.appDev.
        /// </summary>
        public void _debugVis()
        {
            btnDBG.Visible = g.appDebug;
        }

        /// <summary>
        /// Order matters: g comes first because every later step uses it, and p must be set before
        /// sortGet. The column calls after _getData need the columns that dgInit creates by binding
        /// dt. The colSize(true) call inside _getData returns early here because _isLoaded is still
        /// false.
        /// </summary>
        public void _init(ref cG pG, ref cDB pDB, ref cPref pP, string pServerIP)
        {
            if (_isLoaded) { return; }
            g = pG;
            g.initUserControl(this);
            btnDBG.Visible = g.appDev;
            gd = new cGDlg(ref g);
            db = pDB;
            cp = new cCipher();
            p = pP;
            lang = new cLanguage(ref g, ref p);
            serverIP = pServerIP;
            // Passes the current default as the second argument, so the stored preference for
            // this.Name replaces "loc asc" when one exists.
            sortDefault = p.sortGet(this.Name, sortDefault);
            _getData();
            g.menuInit(menu);
            g.dgColVisibleSet(dg, "sel", false);
            g.dgColWidth(dg, "dtstatus", 150, true);
            g.dgColWidth(dg, "dtlasttx", 150, true);
        }

        /// <summary>
        /// The flag is set before _refresh because colSize returns immediately while _isLoaded is
        /// false.
        /// </summary>
        public void _shown()
        {
            _isLoaded = true;
            _refresh();
        }
        private void btnDBG_Click_1(object sender, EventArgs e)
        {
            dtcolwidth();
        }

        /// <summary>
        /// Binds dt after applying the sort. The idcount and id2count headers get the language text
        /// for cPref.gps.Last put in front. A missing column throws here, and _getData catches it.
        /// </summary>
        private void dgInit()
        {
            dt.DefaultView.Sort = sortDefault;
            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColsHide(dg, hiddenColumns);
            g.dgColHeaderText(dg);
            DataGridViewColumn c = dg.Columns["idcount"];
            c.HeaderText = lang.get(cPref.gps.Last) + " " + c.HeaderText;
            c = dg.Columns["id2count"];
            c.HeaderText = lang.get(cPref.gps.Last) + " " + c.HeaderText;
            g.dgColHeaderText(dg, "ver", "SmartLog Version");
            g.dgColHeaderText(dg, "sel", "");
            // The mac column is shown only when at least one SmartLog had macloc during the last
            // _getData.
            g.dgColVisibleSet(dg, "mac", macloc);
            g.dgColVisibleSet(dg, "macloc", false);
        }

        private void dtcolwidth()
        {
            g.dgColWidth(dg, "dtstatus", dtcolw, true);
            g.dgColWidth(dg, "dtlasttx", dtcolw, true);
        }
        /// <summary>
        /// Applies the update, then re-lays out the date columns only when dtlasttx has become
        /// narrower than dtcolw. For example, a width of 100 is below 130, so both date columns are
        /// reset to 130, rows get 14-pixel padding and the columns auto-size.
        /// </summary>
        public void _messageSync(string pMessage)
        {
            _updateCol(pMessage);
            //arrange date columns
            if (dg.Columns["dtlasttx"].Width < dtcolw)
            {
                dtcolwidth();
                g.dgRowPadding(dg, new Padding(14), true);
                dg.AutoResizeColumns();
            }
        }
        /// <summary>
        /// Any "started" or "refresh" message, in any case, reloads everything. Because a
        /// "col|ip|loc|..." message contains "|loc", it is handled here and never reaches the loc
        /// case in _updateCol. That match is case-sensitive.
        /// </summary>
        public void _messageTX(string pMessage)
        {
            // The lowercased message is kept in msg.
            msg = pMessage.ToLower();
            if (msg == "started" || msg == "refresh")
            {
                _getData();
                return;
            }
            if (pMessage.Contains("|loc"))
            {
                string v = pMessage.Split('|')[1];
                foreach(DataGridViewRow r in dg.Rows)
                {
                    g.dgSetVal(r, "sel", v == r.Cells["ip"].Value.ToString() ? ">>" : "");
                }
                return;
            }
            _updateCol(pMessage);
        }
        /// <summary>
        /// When pForceRefresh is false, the method returns inside the try, so nothing runs,
        /// including the padding and resize steps after it. Only forced calls after _shown lay out
        /// the grid.
        /// </summary>
        private void colSize(bool pForceRefresh)
        {
            if (!_isLoaded) { return; }

            try
            {
                if (dg == null) { return; }
                if (!pForceRefresh) { return; }
                g.dgDockFillResize(dg);
                g.dgColsWidth(dg, "ena", 50);
                foreach (DataGridViewRow r in dg.Rows)
                {
                    // Recolors each row's status text from its hidden color value.
                    colorRow(r);
                }
                g.dgColWidthSet(dg, "slstatusstr", 60);
                DataGridViewColumn c;
                c = dg.Columns["idcount"];
                g.dgColWidthSet(dg, c.Name, 50);
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c = dg.Columns["id2count"];
                g.dgColWidthSet(dg, c.Name, 50);
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                c = dg.Columns["txtoday"];
                g.dgColWidthSet(dg, c.Name, 80);
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                c = dg.Columns["txcountmeter"];
                g.dgColWidthSet(dg, c.Name, 80);
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (Exception) { }

            // This runs even if the try body threw part way. Mono's auto-size leaves out the cell
            // padding, and its 20-pixel rows leave no room for the text: rows keep 30 pixels.
            g.dgRowPadding(dg, new Padding(5), true);
            dg.AutoResizeColumns();
            dg.AutoResizeRows();
            foreach (DataGridViewRow r in dg.Rows) r.Height = Math.Max(r.Height, 30);
            // AutoResizeColumns has just changed widths, so the fixed widths for the count and
            // date columns are applied again.
            g.dgColWidth(dg, "txtoday", 80, true);
            g.dgColWidth(dg, "txcountmeter", 80, true);
            dtcolwidth();
        }
        public void _updateCol(string pMessage)
        {
            try
            {
                int i = 0;
                string[] a = pMessage.Split('|');
                string ip = a.Length > 1 ? a[1] : "";
                // This tests pMessage, lowercased. The parts in a keep their original case, so the
                // column name is lowercased separately.
                if (pMessage.ToLower().StartsWith("col|"))
                {
                    string col = a[2].ToLower();
                    foreach (DataGridViewRow r in dg.Rows)
                    {
                        if (g.dgGetValS(r, "ip") == ip)
                        {
                            switch (col)
                            {
                                case "dtlasttx":
                                    g.dgSetVal(r, "dtlasttx", g.sToDt(a[3]));
                                    break;
                                case "status":
                                    // A status update stamps dtstatus with the local time. "2"
                                    // means Restarting in red and "1" means online in green. Any
                                    // other value shows offline in red for enabled rows and
                                    // Disabled in gray otherwise.
                                    g.dgSetVal(r, "dtstatus", DateTime.Now);
                                    g.dgSetVal(r, col, a[3]);
                                    if (a[3] == "2")
                                    {
                                        g.dgSetVal(r, "slstatusstr", "Restarting");
                                        g.dgSetVal(r, "color", "red");
                                        colorRow(r);
                                        break;
                                    }
                                    g.dgSetVal(r, "slstatusstr", a[3] == "1" ? g.colText("online") : g.dgGetValB(r, "ena") ? g.colText("offline") : g.colText("Disabled"));
                                    g.dgSetVal(r, "color", a[3] == "1" ? "green" : g.dgGetValB(r, "ena") ? "red" : "gray");
                                    colorRow(r);
                                    break;
                                case "idcount":
                                    i = g.toInt(a[3]);
                                    // The "#,###" format turns zero into an empty string, so zero
                                    // is written as "0" instead. txcountmeter does not do this, so
                                    // a zero there shows as an empty cell.
                                    g.dgSetVal(r, col, i == 0 ? "0" : i.ToString("#,###"));
                                    break;
                                case "id2count":
                                    i = g.toInt(a[3]);
                                    g.dgSetVal(r, col, i == 0 ? "0" : i.ToString("#,###"));
                                    break;
                                case "txtoday":
                                    i = g.toInt(a[3]);
                                    g.dgSetVal(r, col, i == 0 ? "0" : i.ToString("#,###"));
                                    break;
                                case "txcountmeter":
                                    g.dgSetVal(r, col, g.toInt(a[3]).ToString("#,###"));
                                    break;
                                case "loc":
                                    // Clears the marker on every row and then marks this one. It
                                    // reaches this point only through _messageSync, because
                                    // _messageTX intercepts "|loc" messages.
                                    foreach (DataGridViewRow dgr in dg.Rows)
                                    {
                                        g.dgSetVal(dgr, "sel", "");
                                    }
                                    g.dgSetVal(r, "sel", ">>");
                                    dg.Update();
                                    dg.Refresh();
                                    this.Refresh();
                                    // Repaints, blocks the UI thread for 100 ms, then repaints
                                    // again.
                                    System.Threading.Thread.Sleep(100);
                                    dg.Update();
                                    dg.Refresh();
                                    this.Refresh();
                                    break;
                                case "ver":
                                    g.dgSetVal(r, col, a[3]);
                                    break;
                                default:
                                    // Any other column name is written as raw text into the column
                                    // with that name.
                                    g.dgSetVal(r, col, a[3]);
                                    break;
                            }
                            colorRow(r);
                            colSize(false);
                        }
                    }
                }
            }
            catch { }
            // Runs for every message, including messages that are not "col|" and ones whose
            // parsing threw.
            _summary();
        }

        public void _refresh()
        {
            try
            {
                _getData();
                colSize(true);
            }
            catch { }
        }

        /// <summary>
        /// First deletes monitor rows whose id has no tsd_smartlog row. If any SmartLog still lacks
        /// a monitor row, all monitors are saved. It then fills a new table and enriches each row.
        /// Every failure is swallowed, so a broken load leaves the previous table in the grid.
        /// </summary>
        public void _getData()
        {
            // load datatable
            try
            {
                //SmartLogMonitor cleaner
                db.sqlExe("delete from tsd_smartlogmonitor where id not in (select id from tsd_smartlog)");
                int numMonitor = g.toInt(db.sel("select count(id) from tsd_smartlog where id not in (select id from tsd_smartlogmonitor)"));
                if (numMonitor > 0)
                {
                    cSmartLogMonitors slms = new cSmartLogMonitors(ref g, ref db, ref p);
                    foreach (cSmartLogMonitor sl in slms.slms)
                    {
                        sl.save();
                    }
                }

                dt = new DataSet.smartlogMonitorDataTable();
                db.getDA("select * from tsd_smartlogmonitor").Fill(dt);
                dt.DefaultView.Sort = sortDefault;
                // dt has already been filled by this point, so rows saved here appear only on a
                // later _getData call.
                if (dt.Rows.Count < 1)
                {
                    cSmartLogMonitors slms = new cSmartLogMonitors(ref g, ref db, ref p);
                    foreach (cSmartLogMonitor sl in slms.slms)
                    {
                        sl.save();
                    }
                }
                try
                {
                    macloc = false;
                    foreach (DataSet.smartlogMonitorRow r in dt.Rows)
                    {
                        cSmartLog sl = new cSmartLog(ref g, ref db, ref p, r.id);
                        r.mac = sl.mac;
                        if (sl.macloc) {macloc = true; }
                        r.ena = sl.ena;
                        r.loc = sl.loc;
                        r.ip = sl.ip;

                        // Reformats the stored text as a grouped number; zero becomes an empty
                        // string.
                        r.txcountmeter = g.toInt(r.txcountmeter).ToString("#,###");

                        int idcount = g.toInt(r.idcount);
                        // Counts of zero or less keep their stored text, because only positive
                        // values are reformatted.
                        if (idcount > 0) { r.idcount = g.toInt(idcount).ToString("#,###"); }
                        int id2count = g.toInt(r.id2count);
                        if (id2count > 0) { r.id2count = g.toInt(id2count).ToString("#,###"); }

                        // Status and color follow the same rules as the status case in _updateCol,
                        // except that there is no Restarting state here.
                        if (r.ena)
                        {
                            r.slstatusstr = r.status == "1" ? g.colText("online") : g.colText("offline");
                            r.color = r.status == "1" ? "green" : "red";
                        }
                        else
                        {
                            r.slstatusstr = g.colText("Disabled");
                            r.color = "gray";
                        }

                        // The cutoff is g.dt2359 applied to this time yesterday, and it is
                        // inserted into the SQL as the DateTime's default string form.
                        DateTime dtLast12Hours = g.dt2359(g.dtNow.AddDays(-1));
                        // Single quotes are doubled because the id is placed inside SQL string
                        // literals.
                        string slid = Convert.ToString(sl.id).Replace("'", "''");
                        string sqlCondition1 = "select count(txid) from tsd_logESD where slid = '" + slid + "' and dt > '" + dtLast12Hours + "'";
                        string sqlCondition2 = "select count(txid) from tsd_logac where slid = '" + slid + "' and  dt > '" + dtLast12Hours + "'";
                        string sqlCondition3 = "select count(txid) from tsd_logtc where slid = '" + slid + "' and  dt > '" + dtLast12Hours + "'";
                        // Adds the counts from the three log tables, treating anything below 1 as
                        // 0. For example, 5, -1 and 3 give a txtoday of "8".
                        int numOfTxMeter = 0;
                        int num = 0;
                        num = db.selInt(sqlCondition1);
                        numOfTxMeter += num < 1 ? 0 : num;
                        num = db.selInt(sqlCondition2);
                        numOfTxMeter += num < 1 ? 0 : num;
                        num = db.selInt(sqlCondition3);
                        numOfTxMeter += num < 1 ? 0 : num;
                        r.txtoday = numOfTxMeter.ToString();
                    }
                }
                catch { }
                try { dgInit(); } catch { }
                try
                {
                    // Because of the trailing comma, Split also returns a third, empty name.
                    foreach (string s in "dtlasttx,dtstatus,".Split(','))
                    {
                        g.dgColFormat(dg, s, g.dtTimeStamp);
                    }
                } catch { }
                _summary();
                colSize(true);
            }
            catch { }
        }
        public void resize()
        {
            colSize(true);
        }

        /// <summary>
        /// "green" and "red" map to their colors; any other value, including an empty one, shows
        /// gray.
        /// </summary>
        private void colorRow(DataGridViewRow pR)
        {
            string clr = g.dgGetValS(pR, "color");
            g.dgCellForeColor(pR, "slstatusstr", clr == "green" ? g.colGreen : clr == "red" ? g.colRed : g.colGray);
        }

        /// <summary>
        /// Grays every cell of a disabled row. The ver cell is then set separately: black when
        /// empty, even on a disabled row; red when g.slVer rejects it; otherwise green if the row
        /// is enabled and gray if not. The colSize(false) call at the end has no effect.
        /// </summary>
        public void _summary()
        {
            bool ena = false;
            try
            {
                foreach (DataGridViewRow r in dg.Rows)
                {
                    ena = g.dgGetValB(r, "ena");
                    foreach (DataGridViewCell c in r.Cells)
                    {
                        if (!ena) { c.Style.ForeColor = g.colGray; }
                        if (c.OwningColumn.Name.ToLower() == "ver")
                        {
                            string v = c.Value.ToString();
                            if (g.nvl(v) == "") {
                                c.Style.ForeColor = g.colBlack;
                                continue;
                            }
                            c.Style.ForeColor = g.slVer(v) ? ena ? g.colGreen : g.colGray : g.colRed;
                        }
                    }
                }
            }
            catch { }
            colSize(false);
        }

        /// <summary>
        /// Each read on an empty grid shows a message box. The handlers check it once before doing
        /// anything, and dgSort checks it again.
        /// </summary>
        private bool gotData
        {
            get
            {
                if (dg.RowCount < 1) { g.mb("Refresh Data First", "No Data"); }
                return dg.RowCount > 0;
            }
        }

        /// <summary>
        /// A click on the header row (index -1) is ignored. Any other cell opens the modal edit
        /// dialog for that row's id; the grid is not reloaded afterwards.
        /// </summary>
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            string id = g.dgGetValS(dg.Rows[e.RowIndex], "id");
            dlgSmartLogEdit d = new dlgSmartLogEdit(ref g, ref db, ref p, id, "", true);
            d.ShowDialog(this);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dg);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            dlgExportEmail d = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);
            try { d.ShowDialog(this); } catch { }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            dlgExportPrint d = new dlgExportPrint(ref g, ref p, dg, reportName, "", false);
            try { d.ShowDialog(this); } catch { }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            dlgExportSaveAs d = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.NetworkMonitorSmartLogs, DateTime.Now, "", false);
            try { d.ShowDialog(this); } catch { }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            dlgFilter d = new dlgFilter(ref g, ref p, ref dg, "sel," + hiddenColumns, this.Name);
            d.ShowDialog(this);
            // The filter may have changed which rows are visible, so the per-cell colors are
            // applied again.
            _summary();
        }

        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            // An empty RowFilter shows all rows of dt again.
            dt.DefaultView.RowFilter = "";
            _summary();
        }

        /// <summary>
        /// Ignored before _shown. After a sort, colors are reapplied and the new order is passed to
        /// g.dgSortUpdate.
        /// </summary>
        private void dg_Sorted(object sender, EventArgs e)
        {
            if (!_isLoaded) { return; }
            _summary();
            g.dgSortUpdate(dg, dt);
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            // A current sort that contains "[" is reset to the default before the dialog opens.
            if (dt.DefaultView.Sort.Contains("[")) { dt.DefaultView.Sort = sortDefault; }
            dlgSort d = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
            if (d.ShowDialog(this) != DialogResult.OK) { return; }
            p.sortSet(this.Name, d._sortNew);
            dgSort();
        }

        private void btnSortDefault_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            p.sortSet(this.Name, sortDefault);
            dgSort();
        }

        /// <summary>
        /// Reads the saved sort for this control, using sortDefault when it is empty. If the
        /// DataView rejects the expression, "ln asc" is applied and saved instead. Afterwards the
        /// view scrolls to row 0 at the first visible column; that row exists because gotData was
        /// checked first.
        /// </summary>
        private void dgSort()
        {
            if (!gotData) { return; }
            string rsSort = p.sortGet(this.Name);
            try
            {
                dt.DefaultView.Sort = rsSort == "" ? sortDefault : rsSort;
            }
            catch
            {
                dt.DefaultView.Sort = "ln asc";
                p.sortSet(this.Name, "ln asc");
            }
            _summary();
            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (c.Visible)
                {
                    dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index];
                    break;
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            dlgSearch d = new dlgSearch(ref g, ref p, ref dg, this.Name);
            if (d.ShowDialog(this) != DialogResult.OK) { return; }
        }

        private void status(string pStatus)
        {
            menu.Update();
        }

        /// <summary>
        /// After confirmation, flags every SmartLog for reload, empties tsd_opd, raises _slsChange
        /// and reloads the grid.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            if (g.mbyesno("Reload all Operator IDs on all SmartLogs?", "Confirm Reload") != DialogResult.Yes) { return; }
            db.sqlExe("update tsd_smartlog set reload = '" + true.ToString() + "'");
            db.sqlExe("delete from tsd_opd");
            _slsChange(this, e);//to reflect change..
            g.mb("All Operator IDs will be reloaded on the next polling cycle.", "Reload Confirmed");
            _getData();
        }

        /// <summary>
        /// _slsChange is raised only when the dialog returns OK; the two handlers below follow the
        /// same rule.
        /// </summary>
        private void btnPollOfflineWait_Click(object sender, EventArgs e)
        {
            dlgPollOfflineWaitSec d = new dlgPollOfflineWaitSec(ref g, ref p);
            if (d.ShowDialog(this) != DialogResult.OK) { return; }
            _slsChange(this, e);//to reflect change..
        }

        private void btnPollFrequency_Click(object sender, EventArgs e)
        {
            dlgPollCycleFreq d = new dlgPollCycleFreq(ref g, ref p);
            if (d.ShowDialog(this) != DialogResult.OK) { return; }
            _slsChange(this, e);//to reflect change..
        }

        private void cbTimeout_Click(object sender, EventArgs e)
        {
            dlgPollTimeout d = new dlgPollTimeout(ref g, ref p);
            if (d.ShowDialog(this) != DialogResult.OK) { return; }
            _slsChange(this, e);//to reflect change..
        }

        private void btnDBG_Click(object sender, EventArgs e)
        {
            _refresh();
        }

        /// <summary>
        /// Shows a hand cursor over any column whose name contains "tx", such as dtlasttx, txtoday
        /// and txcountmeter; the header row and other columns get the arrow.
        /// </summary>
        private void dg_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                this.Cursor = Cursors.Arrow;
                return;
            }
            this.Cursor = dg.Columns[e.ColumnIndex].Name.ToLower().Contains("tx") ? Cursors.Hand : Cursors.Arrow;
        }

        /// <summary>
        /// Only dtlasttx is changed: an empty value is left as it is, and a date at or before
        /// g.dtFirst is shown as "Never". The cast expects any non-empty value to be a DateTime.
        /// </summary>
        private void dg_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string colName = dg.Columns[e.ColumnIndex].Name;
            if (colName == "dtlasttx")
            {
                object val = dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (val.ToString() == "")
                {
                    return;
                }
                if ((DateTime)val <= g.dtFirst)
                {
                    e.Value = "Never";
                }
            }

        }
    }
}
