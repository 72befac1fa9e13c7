/*
 * Loads a pipe-delimited transaction file into a grid so the user can choose which lines to
 * import. When the form is shown, each line is split, its third field is parsed by cTXESD into a
 * row of a typed DataTable, and the raw line is kept in the "line" column. dups then looks up each
 * row's dt and opid in tsd_logesd; matches are unchecked and grayed, and all other rows are
 * checked. Import parses each checked row's raw line again, saves it, then copies the source file
 * into a tximp folder and deletes it. Progress goes through the msg setter to a wait dialog, and
 * column preferences are stored in cPref under keys that end with the form's Name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlgTxImport : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cTXESD t;
        private cOp o;

        private Form parent;
        private dlgWait w8;
        

        /// <summary>
        /// pFilename is only stored here; it is read and parsed in the Shown handler. When g.testtx
        /// is set, ",line" is removed from hiddenColumns, so a list ending "...,alert,line" becomes
        /// "...,alert" and summary no longer hides the raw line column.
        /// </summary>
        public dlgTxImport(ref cG pG, ref cDB pDB, ref cPref pP, Form pForm, string pFilename)
        {
            InitializeComponent();
            g = pG;
            db = pDB;
            p = pP;

            if (g.testtx)
                hiddenColumns = hiddenColumns.Replace(",line", "");

            parent = pForm;
            fileimport = pFilename;
            }

        /// <summary>
        /// A write-only progress channel: the first assignment creates and shows the wait dialog,
        /// and each assignment updates its text.
        /// </summary>
        private string msg
            {
            set 
                {
                if (w8 == null) w8Init();
                w8Update(this, value);
                }
            }

        /// <summary>
        /// Numeric pass/fail codes are turned into text by g.pfToString; non-numeric values are
        /// returned unchanged.
        /// </summary>
        private string pfs(string pPF)
            {
            if (g.isNumeric(pPF))
                return g.pfToString(pPF);
            else
                return pPF;
            }

        DataSet.txesdimportDataTable dt = new DataSet.txesdimportDataTable();
        string fileimport = "";
        /// <summary>
        /// Comma-separated column names that defaultColumns compares against each grid column's
        /// Name.
        /// </summary>
        private string defaultColumnNames = "cbx,dup,ip,loc,dt,ln,fn,mn,opid,opid2,dept,req,pfoverall";
        private string hiddenColumns = "expver,expdt,txid,slid,dtexp,idsource,req,smock,retest,cert,pfl,pfr,pfw1,pfw2,al,ar,aw1,aw2,temp,rh,raw,alert,line";

        /// <summary>
        /// The order is load rows, bind the grid, mark duplicates, format, then apply the default
        /// columns. dups and summary read grid cells, so they must run after g.dgInit.
        /// </summary>
        private void dlgTxImport_Shown(object sender, EventArgs e)
            {
            var count = 0;

            var textlines = g.FileReadAllLines(fileimport, cG.threadType.ui, this);
            var textCount = textlines.Count;

            foreach (var line in textlines)
                {
                count++;
                msg = "Importing " + count + " of " + textCount;
                
                t = new cTXESD(ref g, ref db, ref p);
                // Each line is expected as "mac|date|payload": fline[0] is the MAC, fline[1] goes
                // through g.sToDt, and fline[2] is the payload that cTXESD parses.
                var fline = line.Split('|');
                var mac = fline[0];
                var dtLine = g.sToDt(fline[1]);

                t.parse(fline[2]);
                o = t.op;

                // The unsplit line goes in the last field, so Import can parse it again later
                // without reading the file.
                dt.AddtxesdimportRow(false, "", mac, dtLine, "", t.sl.id.ToString(), t.sl.ip, t.sl.loc, t.dt, t.dtexp, pfs(t.pfOverall), g.ESDReqToString(o.req), o.id, o.id2, t.idsource, o.ln, o.fn, o.mn, o.dept, o.g1, o.g2, o.shift, o.smock, o.retest, o.periodic, o.cert, pfs(t.pfL), pfs(t.pfR), pfs(t.pfW1), pfs(t.pfW2), t.aL, t.aR, t.aW1, t.aW1, t.aW2, t.rh, t.raw, t.alert, line);
                }

            

            // Sorting by dt descending on the default view puts the newest transactions at the top
            // once the view is bound.
            dt.DefaultView.Sort = "dt desc";
            g.dgInit(dg, dt);

            g.dgColWidthSet(dg, "cbx", 50);
            g.dgColFont(dg, "mac", g.fontConsolas8);

            dg.AutoResizeColumns();

            g.cbxAllLoc(dg, cbxAll);
            g.dgDockFillResize(dg);

            dups();
            summary();

            g.dgRowPad(dg, new Padding(4));
            dg.Columns["req"].HeaderText = "Required Test";

            defaultColumns();

            dg.AutoResizeColumns();
            g.dgFillLastVisibleCol(dg);

            // Takes the parent's size and position so the dialog covers it.
            Size = parent.Size;
            Location = parent.Location;

            BringToFront();

            g.colFreeze(dg, "fn");
            }

        private void defaultColumns()
            {
        foreach(DataGridViewColumn c in dg.Columns)
            {
            c.Visible = !g.stringToList(hiddenColumns).Contains(c.Name);
            c.Visible = g.stringToList(defaultColumnNames).Contains(c.Name);
            }

            g.dgFillLastVisibleCol(dg);
            }

        /// <summary>
        /// A row is a duplicate when tsd_logesd already has a txid with the same dt and opid; an
        /// empty result from db.sel means the row is new. Single quotes are doubled before the
        /// values are inserted into the SQL text.
        /// </summary>
        private void dups()
            {
            var t = new cTXESD(ref g, ref db, ref p);
            var colnames = g.dgColNames(dg, g.crlf);

            foreach(DataGridViewRow dr in dg.Rows)
                {
                var dt = dr.Cells["dt"].Value;
                t.opID = dr.Cells["opid"].Value.ToString();
                var sql = "select txid from tsd_logesd where dt = '" + (dt != null ? dt.ToString().Replace("'", "''") : null) + "' and opid = '" + t.opID.Replace("'", "''") + "'";

                var exist = db.sel(sql);

                if( exist != "" )
                    {
                    dr.Cells["dup"].Value = "Duplicate";
                    dr.Cells["cbx"].Value = false;
                    
                    g.dgRowColor(dg, dr.Index, g.colGray);
                    }
                else
                    {
                    dr.Cells["dup"].Value = "New Transaction";
                    dr.Cells["cbx"].Value = true;

                    g.dgRowColor(dg, dr.Index, g.colBlack);
                    }
                }
            }

        /// <summary>
        /// Redraws the grid after any change to the selection. Checked rows are drawn black and
        /// unchecked rows gray, and the ver cell turns green or red depending on g.slVer.
        /// Exceptions inside the try block are caught and ignored.
        /// </summary>
        private void summary()
            {
            g.cursorWait(this);

            try
                {
                dg.DefaultCellStyle.Padding = new Padding(5,3,3,3);

                g.dgColHeaderText(dg);
                g.dgColFormat(dg, "expdt", "ddd dd-MM-yy HH:MM");
                g.dgColsHide(dg, hiddenColumns);
                g.dgFillLastCol(dg);

                foreach(DataGridViewRow dr in dg.Rows)
                    {
                    g.dgRowColor(dg, dr.Index, g.dgGetValB(dr, "cbx") ? g.colBlack : g.colGray);

                    var c = dr.Cells["ver"];
                    c.Style.ForeColor = g.slVer(c.Value.ToString()) ? g.colGreen : g.colRed;
                    }

                var ena = g.dgColCount(dg, "ena");

                lSummary.Text = "Transactions in file: " + dg.RowCount;

                g.dgCellWrapMode(dg, "hours", DataGridViewTriState.True);
                g.dgColAutoSizeMode(dg, "hours", DataGridViewAutoSizeColumnMode.AllCells);

                g.dgColFormat(dg, "calexp", g.dtStamp);
                foreach (DataGridViewRow dr in dg.Rows)
                    {
                    dg.AutoResizeRow(dr.Index);
                    }

                var cn = g.stringToList("mode,model,loc,ip,mac,sn,ver,hours");
                var cn2 = g.stringToList("ena,model,lfh,lfl,lwh,lwls,volume,dprh,dptemp");

                foreach(DataGridViewColumn dc in dg.Columns)
                    {
                    // Columns whose lowercased name is not in cn are centred; columns named in cn2
                    // are set to width 50.
                    if (!cn.Contains(dc.Name.ToLower()))
                        g.dgColsCenter(dg, dc.Name);

                    if (cn2.Contains(dc.Name.ToLower()))
                        g.dgColWidthSet(dg, dc.Name, 50);
                    }

                g.cbxAllLoc(dg, cbxAll);
                }
            catch
                {
                }

            // This line replaces the "Transactions in file" text set inside the try block, so the
            // label always ends as the row count plus " Transactions".
            lSummary.Text = (dg.RowCount) + " Transactions";
            total();
            g.cursorArrow(this);
            }

        /// <summary>
        /// When the grid is empty, reading this property shows a message and returns false. The
        /// preference handlers use it as a guard.
        /// </summary>
        private bool gotData
            {
            get
                {
                if (dg.RowCount < 1)
                    g.mb("There is no import data.", "No Data");

                return dg.RowCount > 0;
                }
            }

        private void btnPrefFreeze_Click(object sender, EventArgs e)
            {
            if (!gotData)
                return;

            var dlg = new dlgDGColFreeze(ref g, dg, Height);
            if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                // The chosen column is saved under colFreeze plus the form Name, so each form
                // keeps its own frozen column.
                p.set(p.colFreeze + Name, dlg._frozeCol);
                g.colFreeze(dg, dlg._frozeCol);
                }
            }

        private void btnPrefUnfreeze_Click(object sender, EventArgs e)
            {
            if (!gotData)
                return;

            g.colFreezeNone(dg);
            }

        /// <summary>
        /// Reads a stored list of column indexes such as "3,7,". The trailing comma gives a final
        /// empty entry, which stops the loop. Indexes that fail to convert or are out of range are
        /// skipped by the empty catch.
        /// </summary>
        private void colVisRestore()
            {
            var cols = p.get(p.colHide + Name).Split(',');
            foreach (var col in cols)
                {
                if (col == "")
                    break;
                try
                    {
                    dg.Columns[g.toInt(col)].Visible = false;
                    }
                catch
                    {
                    }
                }
            g.dgFillLastCol(dg);
            }

        private void colWidthRestore()
            {
            foreach (DataGridViewColumn dc in dg.Columns)
                dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            g.dgFillLastCol(dg);
            g.colFreeze(dg, "fn");
            }

        private void btnPrefShowAllCols_Click(object sender, EventArgs e)
            {
            if (!gotData)
                return;

            foreach (DataGridViewColumn dc in dg.Columns)
                {
                // Hidden columns are matched with a substring Contains on the comma list, not by
                // exact name.
                if (dc.HeaderText != "" && !hiddenColumns.Contains(dc.Name))
                    dc.Visible = true;
                }

            // Clears the stored hidden-index list so that every column counts as visible again.
            p.set(p.colHide + Name, "");
            colWidthRestore();
            }

        private void btnPrefShowHideCols_Click(object sender, EventArgs e)
            {
            if (!gotData)
                return;

            var dlg = new dlgDGShowHideCols(ref g, dg, hiddenColumns, MousePosition);
            if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                var hidden = "";
                // Builds the same "index," format that colVisRestore reads, for example "3,7,".
                foreach (DataGridViewColumn dc in dg.Columns)
                    if (!dc.Visible)
                        hidden += dc.Index + ",";

                p.set(p.colHide + Name, hidden);
                colWidthRestore();
                }
            }

        private void btnShoeZeros_Click(object sender, EventArgs e)
            {
            if (!gotData)
                return;

            showLeadingZeros();
            p.set(cPref.gps.leadingZerosShow.ToString() + Name, btnShowZeros.Checked);
            }
        /// <summary>
        /// Rows whose opid2 converts to 0 are skipped. Otherwise, when the menu item is checked,
        /// "123" becomes "00000123"; when unchecked, the value goes through g.toInt, so "00000123"
        /// becomes "123".
        /// </summary>
        private void showLeadingZeros()
            {
            foreach (DataGridViewRow dr in dg.Rows)
                {
                var o = g.dgGetValO(dr, "opid2");
                if (g.toInt(o) == 0)
                    continue;

                g.dgSetVal(dr, "opid2", btnShowZeros.Checked ? o.ToString().PadLeft(8, '0') : g.toInt(o.ToString()).ToString());
                }
            }

        private void dlgTxImport_ResizeEnd(object sender, EventArgs e)
            {
            Text = Size.ToString();
            }

        /// <summary>
        /// Counted again on every read by scanning all rows for a true cbx value, so the result
        /// always matches the current checkboxes.
        /// </summary>
        private int impcnt
            {
            get
                {
                var impCount = 0;
                foreach (DataGridViewRow dr in dg.Rows)
                    impCount += g.isTrue(dr.Cells["cbx"].Value) ? 1 : 0;

                return impCount;
                }
            }

        private void total()
            {
            // Example label: 3 of 10 rows checked gives "Selected for Import: 3 of 10". cbxAll is
            // hidden when the count is 0.
            if (impcnt == 0)
                cbxAll.Visible = false;

            lTotal.Text = "Selected for Import: " + impcnt + " of " + dg.RowCount;
            }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
            {
            // A RowIndex below 0 is the header row, which has no cells to toggle.
            if (e.RowIndex < 0)
                return;

            var dr = dg.Rows[e.RowIndex];
            var dc = dg.Columns[e.ColumnIndex];
            var key = dc.Name;

            switch(key)
                {
                case "line":
                    // For the raw line column, the line is shown with each comma replaced by a
                    // line break, and the selection stays as it is.
                    g.mb(dr.Cells[dc.Index].Value.ToString().Replace(",", g.crlf), "Line", this);
                    return;
                }

            // Rows that dups marked as duplicates cannot be selected. Any other click toggles the
            // checkbox, and summary then redraws the colours and totals.
            if( dr.Cells["dup"].Value.ToString().StartsWith("Dup"))
                {
                g.mb("This transaction already exists in the TEAM6 database.", "Duplicate Transaction", this);
                return;
                }

            g.dgCBXToggle(dg, e.RowIndex);
            summary();
            }


        private void btnImport_Click(object sender, EventArgs e)
            {
            if (g.mbyesno("Do you want to import " + impcnt + " transactions?", "Confirm Import", this) != DialogResult.Yes)
                return;

            g.cursorWait(this);

            try
                {
                var rowcount = 0;
                var totalcount = dg.RowCount;

                foreach (DataGridViewRow dr in dg.Rows)
                    {
                    // rowcount counts every row, unchecked ones included, so the progress text
                    // moves through the full grid.
                    rowcount++;
                    msg = "Importing " + rowcount + " of " + totalcount;

                    if (!g.isTrue(dr.Cells["cbx"].Value))
                        continue;

                    var tt = new cTXESD(ref g, ref db, ref p);
                    // The transaction is rebuilt from the stored raw line, not from the grid
                    // cells, so edits to the displayed cells are not saved.
                    tt.parse(dr.Cells["line"].Value.ToString());
                    tt.save();
                    }

                var rt = g.appPathDB + "tximp\\";
                if (!g.dirExists(rt))
                    g.dirCreate(rt);

                // The appPathDB prefix is removed from the source path, so appPathDB + "a.txt" is
                // copied to appPathDB + "tximp\\a.txt".
                var to = rt + fileimport.Replace(g.appPathDB, "");

                g.FileCopy(fileimport, to, cG.threadType.ui, this);
                // The delete runs only after FileCopy returns without throwing.
                g.FileDelete(fileimport, cG.threadType.ui, this);
                }
            catch(Exception ex)
                {
                g.cursorArrow(this);
                g.mb(ex.Message, "Error", this); 
                }

            w8Close();
            g.cursorArrow(this);

            // The dialog closes with OK whether or not an exception was reported above.
            DialogResult = DialogResult.OK;
            Close();
            }
        void w8Init()
            {
            w8 = new dlgWait(this, "Please Wait");
            w8.Show();
            w8.BringToFront();
            }

        /// <summary>
        /// "close" and "init" are treated as commands rather than message text: "close" closes the
        /// dialog, and "init" creates a new one before the text is shown.
        /// </summary>
        void w8Update(object sender, string s)
            {
            if (s == "close")
                w8.Close();
            else
                {
                if (s == "init")
                    w8Init();

                w8Update(s);
                }
            }

        /// <summary>
        /// Creates the dialog if needed. Show is wrapped in try/catch because it may be called on a
        /// dialog that is already open or closed.
        /// </summary>
        void w8Update(string s)
            {
            if (w8 == null) 
                w8 = new dlgWait(this, "Please Wait");

            try
                {
                w8.Show();
                }
            catch
                {
                }

            w8.BringToFront();
            w8._msg = s;
            w8.Refresh();
            }

        /// <summary>
        /// Each call is wrapped separately so that a null or already disposed dialog does not stop
        /// the cursor from being reset.
        /// </summary>
        void w8Close()
            {
            try { w8.Close(); } catch {}
            try { w8.Dispose(); } catch {}

            g.cursorArrow(this);
            }

        }
    }
