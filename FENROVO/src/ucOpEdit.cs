/*
 * Shows every row of tsd_op in a grid and offers menus to filter, sort, search, export, import and
 * maintain operators. _init must run once before the other public methods do anything; it stores
 * the objects it is given, calls get to fill dt and set up the columns, then applies layout and
 * saved font and padding. get refills dt on every call, but the column setup only runs on the
 * first load. summary then reapplies the display state: the leave image and requirement text for
 * each row, the count label, the date columns and the frozen column. Dialog edits either patch
 * single rows (operatorEdit) or reload everything through _opRefresh, which keeps the checked ids,
 * and subscribers hear of changes through _opUpdate and _close. A wait dialog, w8, is opened by
 * get and closed through w8Close from several paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using FENROVO.Properties;

namespace FENROVO
{
    public partial class ucOpEdit : UserControl
    {
        //*************************************************************************************************
        #region global var and methods
        private cDB db;
        private cG g;
        private cGDlg gd;
        private cPref p;
        /// <summary>
        /// Owner form passed to _init; w8Init and w8Update use it as the owner when they create the
        /// wait dialog.
        /// </summary>
        private Form parent;
        /// <summary>
        /// Table bound as dg's DataSource; row filters and sorts go through its DefaultView, and
        /// get replaces it with a new instance on every load.
        /// </summary>
        private DataSet.opEditDataTable dt;
        /// <summary>
        /// Wait dialog shown during loads; w8Init replaces any previous reference with a new one,
        /// and w8Close closes and disposes whatever is current.
        /// </summary>
        private dlgWait w8;
        private string debugStr = "";
        /// <summary>
        /// Comma-separated column names hidden by g.dgColsHide on first load and passed to the
        /// filter and show/hide dialogs; Show All Columns never reveals these.
        /// </summary>
        private string hiddenColumns = "admin,pwexp,leave,req,pin,pw,syncid,ustring";
        /// <summary>
        /// Set at the end of _init. get uses it to skip the first-time column setup on reloads, and
        /// _debugVis and _opRefresh return at once while it is false.
        /// </summary>
        public bool isLoaded = false;
        /// <summary>
        /// Two fixed image instances for the imgleave column; dg_CellClick compares cell values to
        /// imgLeaveNone with Equals, so cells must hold these exact objects.
        /// </summary>
        private Image imgLeaveNone = Properties.Resources.img_leave_none;
        private Image imgLeaveSome = Properties.Resources.img_leave_some;
        /// <summary>
        /// ids of the checked rows, captured by dgGetCBXIDs before a reload so that _opRefresh can
        /// check the same operators again after the rows are rebuilt.
        /// </summary>
        private List<string> cbxIDs = new List<string> ();
        /// <summary>
        /// Direction used by header clicks. It is shared by all columns, so clicking column A gives
        /// asc and then clicking column B gives desc.
        /// </summary>
        private string sort = "";

        /// <summary>
        /// Raises _opUpdate with this control as sender. The empty catch swallows anything thrown,
        /// including a NullReferenceException when nothing is subscribed.
        /// </summary>
        private void opUpdate()
        {
            try
            {
                _opUpdate(this, new EventArgs());
            }
            catch { }
        }
        /// <summary>
        /// Raised after operator data changes here; most call sites invoke it directly instead of
        /// through the try wrapper in opUpdate.
        /// </summary>
        public event EventHandler _opUpdate;
        /// <summary>
        /// Raised only after a confirmed operator import, in place of reloading the grid.
        /// </summary>
        public event EventHandler _close;
        #endregion


        /////////////////////////////////////////////////////////////////////////////////////////////
        #region -------------------------------------------------- ucOpEdit
        //*************************************************************************************************
        public ucOpEdit()
        {
            // The designer places pnlDG and dg by anchors; docking them below makes both fill
            // their table cell.
            InitializeComponent();
            lSummary.Text = "";
            pnlDG.Dock = DockStyle.Fill;
            dg.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Can be called before _init; the isLoaded check keeps it from reading g while g is still
        /// unassigned.
        /// </summary>
        public void _debugVis()
        {
            if (!this.isLoaded) return;
            btnDBG.Visible = g.appDebug;
        }
        /// <summary>
        /// Runs only once, because later calls return at the isLoaded check. Order matters: the
        /// fields are stored before get, get runs while isLoaded is still false so the first-load
        /// column setup happens, and layout comes after the data is bound.
        /// </summary>
        public void _init
        (
            ref cG pG,
            ref cDB pDB,
            ref cPref pP,
            Form pParent
        )
        {
            if (isLoaded) return;

            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            // With more than 1000 operators, the Font and Cell Padding item and its separator are
            // hidden.
            if (db.opCount > 1000)
            {
                btnFontAndCellPadding.Visible = false;
                sep1.Visible = false;
            }

            parent = pParent;

            lStat.Text = "Retrieving";
            lStat.Text = "";

            get();

            // Must be set after get, so that the first get call runs insertColumn and the column
            // setup.
            isLoaded = true;

            // lDebug and the dbg menu follow g.appDev here; _debugVis later sets the menu from
            // g.appDebug instead.
            lDebug.Visible = g.appDev;
            g.dgDockFillResize(dg);
            if (g.licSLP) g.menuStripItemsDisable(menu);
            g.menuInit(menu);
            btnDBG.Visible = g.appDev;


            // set font size and cell height from user pref
            gd.dgFontSizeAndPadGet(ref p, this, dg);

            // set last visible col
            g.dgFillLastVisibleCol(dg);

            // Closes the wait dialog again after layout; get already closes it, and w8Close
            // tolerates the second call through its catches.
            w8Close();

            // fix sortable columns if not done
            foreach (DataGridViewColumn c in dg.Columns)
                c.SortMode = DataGridViewColumnSortMode.Programmatic;

            // The loop above makes every column Programmatic, overriding the Automatic mode that
            // get gave periodic, so header clicks sort only through dg_ColumnHeaderMouseClick.
            dg.AutoResizeColumns();
            dg.AutoResizeRows();
    }
        /// <summary>
        /// Fills a new dt from every tsd_op row and binds it. On reloads only the select-all state
        /// is reapplied. The first load also inserts imgleave, hides saved and fixed columns,
        /// applies the saved sort, formats rows and sets widths. Any exception is swallowed and the
        /// wait dialog is still closed.
        /// </summary>
        private void get()
        {
            w8Init();
            w8Update("Loading Operators");
            try
            {
                // A new table instance drops the previous DefaultView filter and sort, which is
                // why _opRefresh calls dgSort again after get.
                dt = new DataSet.opEditDataTable();

                db.getDA("select * from tsd_op").Fill(dt);
                dg.DataSource = dt;

                if (isLoaded)
                {
                    // If the header box was checked before the reload, every row is checked again
                    // through g.cbxAll.
                    if (cbxAll.Checked) g.cbxAll(dg, true);
                    w8Close();
                    return;
                }

                // col does not exists becaus imap is a loading image in new operator
                insertColumn();

                // init dg header row and default
                g.dgInit(dg);
                g.dgColHeaderText(dg);
                // Names saved under p.colHide + Name are hidden first; these are written as a
                // comma list by the show/hide handler. On a desktop license, any column whose name
                // contains sms is hidden too.
                List<string> cols = g.stringToList(p.get(p.colHide + Name));
                foreach (DataGridViewColumn c in dg.Columns)
                {
                    if (cols.Contains(c.Name))
                    {
                        c.Visible = false;
                        continue;
                    }

                    if (g.licDesktop && c.Name.ToLower().Contains("sms"))
                        c.Visible = false;
                }
                g.dgColsHide(dg, hiddenColumns);
                dgSort();
                summary();

                // col widths
                g.dgColWidth(dg, "cbx", 40, true);
                g.dgColWidth(dg, "cdt", 110, true);
                g.dgColFormat(dg, "cdt", g.dtTimeStampNoSec);
                g.dgColWidth(dg, "mdt", 110, true);
                g.dgColFormat(dg, "mdt", g.dtTimeStampNoSec);

                DataGridViewColumn col = dg.Columns["periodic"];
                col.SortMode = DataGridViewColumnSortMode.Automatic;

                // Writes the current p.idLength into the badge length menu text.
                idLengthShow();
            }
            catch {}

            w8Close();
        }
        /// <summary>
        /// Adds the unbound imgleave image column, with imgLeaveNone as its default image. The name
        /// check keeps a second call from adding a duplicate.
        /// </summary>
        private void insertColumn()
        {
            bool insert = true;
            foreach (DataGridViewColumn col in dg.Columns)
                if (col.Name == "imgleave")
                    insert = false;

            if (insert)
            {
                DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                imgCol.Name = "imgleave";
                imgCol.HeaderText = "Leave Time";
                imgCol.Image = imgLeaveNone;
                imgCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The insertion index comes from the bound leave column, so the new column sits
                // just before it.
                dg.Columns.Insert(g.dgColIndex(dg, "leave"), imgCol);
            }
        }
        /// <summary>
        /// Reapplies display state after a data change. Row formatting errors are swallowed, so the
        /// date-column widths, the header check box position and the freeze below still run.
        /// </summary>
        public void summary()
        {
            try
            {
                showLeadingZeros();

                foreach (DataGridViewRow row in dg.Rows)
                    rowFormat(row.Index);
                summaryCount();
            }
            catch { }

            // fix datetime format cols since 2010 empty date
            string[] cols = "cert,pinexp,idexp,pwexp".Split(',');
            // Each of the four date columns gets g.dtStamp format and a fixed width of 110. Its
            // own AutoSizeMode None keeps the grid-wide DisplayedCells mode set below from
            // resizing it.
            foreach(string s in cols)
            {
                g.dgColFormat(dg, s, g.dtStamp);
                DataGridViewColumn col = dg.Columns[s];
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                col.Width = 110;
            }

            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            g.dgFillLastVisibleCol(dg);
            // g.cbxAllLoc positions the header check box over the grid before it is shown.
            g.cbxAllLoc(dg, cbxAll);
            cbxAll.Visible = true;
            restoreFreeze();
        }
        /// <summary>
        /// Counts the tsd_opleave rows for this id whose dt is at or after now, shows imgLeaveSome
        /// for one or more and imgLeaveNone for zero, and rebuilds reqstr from req. A quote in the
        /// id is doubled, so O'Neil becomes O''Neil. summary calls this once per row, so it runs
        /// one query per row.
        /// </summary>
        private void rowFormat(int pRowIndex)
        {
            if (pRowIndex < 0) return;
            int row = pRowIndex;
            string id = g.dgGetValS(dg.Rows[row], "id");
            int leavecount = db.selInt(
                "select count(*) from tsd_opleave " +
                "where id = '" + (id ?? "").Replace("'", "''") + "' and dt >= '" + DateTime.Now.ToString() + "'");

            g.dgSetVal(dg.Rows[row], "imgleave", leavecount > 0 ? imgLeaveSome : imgLeaveNone);
            g.dgSetVal(dg.Rows[row], "reqstr", g.ESDReqToString(g.dgGetValS(dg.Rows[row], "req")));
        }
        /// <summary>
        /// Label text reads, for example, "120 Operators, 3 selected". When dt has a row filter, a
        /// Filter clause with the column header and value is added, and any error building it is
        /// swallowed. The header box is checked only when every row is checked and there is at
        /// least one row.
        /// </summary>
        private void summaryCount()
        {
            lSummary.Text = dg.Rows.Count.ToString() + " Operators, " + g.dgCBXCount(dg) + " selected";
            try
            {
                if (dt.DefaultView.RowFilter != "")
                    lSummary.Text += ", Filter ( " + dg.Columns[p.getI((cPref.gps.filter.ToString() + Name).Split(',')[0])].HeaderText + "=" + p.get(cPref.gps.filter.ToString() + Name).Split(',')[1] + " )";
            }
            catch { }

            // control cbx all
            cbxAll.Checked = g.dgCBXCount(dg) == dg.RowCount && dg.RowCount > 0;
        }
        #endregion
        #region -------------------------------------------------- button events
        //*************************************************************************************************
        // export
        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopyCbx(dg, "Operators");
        }
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            if (!g.isCBXSelectedMoreTHanZero(dg)) return;
            dlgExportSaveAs dlg = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.OperatorList, true);
            dlg.ShowDialog(this);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            dlgExportPrint dlg = new dlgExportPrint(ref g, ref p, dg, cG.logType.OperatorList.ToString(), "", true);
            try { dlg.ShowDialog(this); }
            catch { }
        }
        private void btnEmail_Click(object sender, EventArgs e)
        {
            dlgExportEmail dlg = new dlgExportEmail(ref g, ref db, ref p, dg, cG.logType.OperatorList.ToString(), true);
            try { dlg.ShowDialog(this); }
            catch { }
        }

        // data
        //***************************************************************************
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // imgleave holds images, so it is added to the hidden list and hidden in the grid
            // while the filter dialog runs. The dialog receives h, a copy in which each occurrence
            // of leave becomes imgleave.
            hiddenColumns += ",imgleave";
            string h = hiddenColumns.Replace("leave", "imgleave");
            bool leaveShown = g.dgColVisibleGet(dg, "imgleave");
            g.dgColVisibleSet(dg, "imgleave", false);
            dlgFilter dlg = new dlgFilter(ref g, ref p, ref dg, h, Name);
            dlg.ShowDialog(this);
            // Takes the suffix back off and shows the column again if it was shown, so
            // hiddenColumns and the grid end as they started.
            hiddenColumns = hiddenColumns.Replace(",imgleave", "");
            g.dgColVisibleSet(dg, "imgleave", leaveShown);
            // Reformats rows and shows the applied filter in the label.
            summary();
        }
        /// <summary>
        /// Clears the live row filter and also blanks the value stored under "filter" + Name.
        /// </summary>
        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            dt.DefaultView.RowFilter = "";
            filterClear();
            summary();
        }
        private void filterClear()
        {
            p.set("filter" + Name, "");
        }
        /// <summary>
        /// The sort string is saved under this control's name only when the dialog returns OK;
        /// dgSort then applies it.
        /// </summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            dlgSort dlg = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            p.sortSet(Name, dlg._sortNew);
            dgSort();
        }
        /// <summary>
        /// An empty saved sort makes dgSort fall back to "ln asc".
        /// </summary>
        private void btnSortDefault_Click(object sender, EventArgs e)
        {
            p.sortSet(Name, "");
            dgSort();
        }
        /// <summary>
        /// Applies the saved sort string to dt.DefaultView, or "ln asc" when it is empty. If the
        /// view rejects the string, for example because it names a missing column, the catch resets
        /// both the view and the saved value to "ln asc".
        /// </summary>
        private void dgSort()
        {
            string sort = p.sortGet(Name);
            try
            {
                dt.DefaultView.Sort = sort == "" ? "ln asc" : sort;
            }
            catch
            {
                dt.DefaultView.Sort = "ln asc";
                p.sortSet(Name, "ln asc");
            }
        }
        /// <summary>
        /// After a confirmed search, the row that is dg.CurrentRow gets its check box set and the
        /// count is refreshed.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            dlgSearch dlg = new dlgSearch(ref g, ref p, ref dg, Name);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            g.dgSetVal(dg.CurrentRow, "cbx", true);
            summaryCount();
        }

        // prefs

        //***************************************************************************
        private void btnPrefShowAllCols_Click(object sender, EventArgs e)
        {
            // Shows every column not in hiddenColumns, compared in lower case. Without a server
            // license, columns whose name contains sms stay hidden. The saved hidden list is then
            // cleared.
            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (!g.stringToList(hiddenColumns.ToLower()).Contains(c.Name.ToLower()))
                    c.Visible = g.licServer ? true : c.Name.ToLower().Contains("sms") ? false : true;
            }
            p.set(p.colHide + Name, "");
        }
        private void btnPrefShowHideCols_Click(object sender, EventArgs e)
        {
            // After OK, every invisible column, including the fixed hidden ones, is saved as a
            // list with a trailing comma such as "admin,pw,". get reads this back on the next
            // first load.
            dlgDGShowHideCols dlg = new dlgDGShowHideCols(ref g, dg, hiddenColumns, System.Windows.Forms.Control.MousePosition);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;

            string hidden = "";
            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (!c.Visible)
                    hidden = hidden + c.Name + ",";
            }

            p.set(p.colHide + Name, hidden);
            g.dgFillLastVisibleCol(dg);
        }
        /// <summary>
        /// CheckOnClick has already flipped btnShowZeros.Checked before this runs, so
        /// showLeadingZeros and the saved value both use the new state.
        /// </summary>
        private void btnShoeZeros_Click(object sender, EventArgs e)
        {
            showLeadingZeros();
            p.set(cPref.gps.leadingZerosShow.ToString() + Name, btnShowZeros.Checked);
        }
        /// <summary>
        /// Rewrites each id2 cell whose g.toInt value is nonzero. When checked, the text is padded
        /// to 8 digits ("1234" becomes "00001234"); when unchecked, it is rewritten as
        /// g.toInt(...).ToString().
        /// </summary>
        private void showLeadingZeros()
        {
            object id2;
            foreach (DataGridViewRow row in dg.Rows)
            {
                id2 = g.dgGetValS(row, "id2");
                if (g.toInt(id2) == 0) continue;
                g.dgSetVal(row, "id2", btnShowZeros.Checked ? id2.ToString().PadLeft(8, '0') : g.toInt(id2.ToString()).ToString());
            }
        }
        /// <summary>
        /// After a grid sort, passes dg and dt to g.dgSortUpdate, reapplies the saved font and
        /// padding, resets the cursor and closes any wait dialog.
        /// </summary>
        private void dg_Sorted(object sender, EventArgs e)
        {
            g.dgSortUpdate(dg, dt);
            gd.dgFontSizeAndPadGet(ref p, this, dg);
            g.cursorArrow(this);
            w8Close();
        }
        /// <summary>
        /// Routes a data-cell click by column name. cbx toggles that row's check, imgleave opens
        /// the add or list leave dialog, mdt opens the operator's change history, and any other
        /// column opens the editor. Header clicks, where the row index is -1, are ignored.
        /// </summary>
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Font hideFont = dg.DefaultCellStyle.Font;
            Padding hidePadding = dg.DefaultCellStyle.Padding;

            if (e.RowIndex < 0) return;
            DataGridViewRow row = dg.Rows[e.RowIndex];
            string colName = dg.Columns[e.ColumnIndex].Name;
            DataGridViewCell cell = row.Cells[e.ColumnIndex];
            string id = g.dgGetValS(row, "id");
            switch (colName)
            {
                case "cbx":
                    g.dgCBXToggle(dg, row.Index);
                    summaryCount();
                    break;
                case "imgleave":
                    // Image.Equals compares references, so this relies on the cell holding the
                    // imgLeaveNone instance set by insertColumn or rowFormat.
                    if (cell.Value.Equals(imgLeaveNone))
                    {
                        dlgLeaveAdd dlg0 = new dlgLeaveAdd(ref g, ref db, ref p, id);
                        if (dlg0.ShowDialog(this) == DialogResult.OK)
                        {
                            cell.Value = imgLeaveSome;
                            if (dlg0._new) _opUpdate(sender, e); //refresh main form sql cache
                        }
                    }
                    else
                    {
                        dlgLeave dlg1 = new dlgLeave(ref g, ref db, ref p, id);
                        if (dlg1.ShowDialog(this) == DialogResult.OK)
                        {
                            cell.Value = imgLeaveSome;
                            if (dlg1._new) _opUpdate(sender, e); //refresh main form sql cache
                        }
                    }
                    // rowFormat recomputes the image from the leave count, replacing the value
                    // assigned in the branches above.
                    rowFormat(row.Index); //refresh row
                    gd.dgFontSizeAndPadGet(ref p, this, dg);
                    break;
                case "mdt":
                    try { new dlgOpChangeHist(ref g, ref db, ref p, id).ShowDialog(this); }
                    catch { }
                    gd.dgFontSizeAndPadGet(ref p, this, dg);
                    break;
                default:
                    operatorEdit(id);
                    gd.dgFontSizeAndPadGet(ref p, this, dg);
                    break;
            }
        }
        /// <summary>
        /// Shows the hand cursor over the listed columns, matched in lower case, and the arrow over
        /// headers and every other column.
        /// </summary>
        private void dg_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                Cursor = g.CursorArrow;
                return;
            }

            try
            {
                switch (dg.Columns[e.ColumnIndex].Name.ToLower())
                {
                    case "dept":
                    case "shift":
                    case "g1":
                    case "g2":
                    case "fn":
                    case "ln":
                    case "mn":
                    case "id2":
                    case "email":
                    case "reqstr":
                    case "retest":
                    case "pinexp":
                    case "cert":
                    case "idexp":
                    case "imgleave":
                        Cursor = g.CursorHand;
                        break;
                    default:
                        Cursor = g.CursorArrow;
                        break;
                }
            }
            catch { }
        }
        private void dg_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            Cursor = g.CursorArrow;
        }
        /// <summary>
        /// Checks or clears every row to match the header box, then updates the count.
        /// </summary>
        private void cbxAll_Click(object sender, EventArgs e)
        {
            g.cbxAll(dg, cbxAll.Checked);
            summaryCount();
        }

        // operators
        //***************************************************************************
        private void btnNewOperator_Click(object sender, EventArgs e)
        {
            // A confirmed new operator triggers a full reload so that the new row appears.
            dlgOpEdit dlg = new dlgOpEdit(ref g, ref db, ref p);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            _opRefresh();
        }
        /// <summary>
        /// Collects the checked ids, asks for confirmation, then calls delete on a cOp loaded for
        /// each id before removing the matching rows from dt.
        /// </summary>
        private void btnRemoveOperator_Click(object sender, EventArgs e)
        {
            if (!g.isCBXSelectedMoreTHanZero(dg)) return;

            List<string> ids = new List<string>();

            foreach (DataGridViewRow row in dg.Rows)
            {
                if (g.dgCbxRowChecked(row))
                    ids.Add(g.dgGetValS(row, "id"));
            }

            if (g.mbyesno(ids.Count.ToString() + " Operator(s) will be removed from the current operator table." +
                    "\nOperator test data will be preserved for audits." +
                    "\n\nDo you want to continue?", "Confirm Remove") != DialogResult.Yes) return;

            g.cursorWait(this);

            foreach (string i in ids)
            {
                cOp op = new cOp(ref g, ref db, i, 1);
                op.delete();
            }

            // Walks backwards so that removing a row never shifts rows still to be visited. With
            // ids in rows 1 and 3, row 3 goes first, then row 1.
            for (int i = dt.Rows.Count - 1; i > -1; i--)
                if (ids.Contains(g.dtCellValueGet(dt, i, "id")))
                    dt.Rows.RemoveAt(i);

            lStat.Text = "";
            summaryCount();
            g.cursorArrow(this);
            g.mb(ids.Count + " operator(s) archived and removed from current operator table.", "Remove Complete");
        }
        /// <summary>
        /// Replaces cbxIDs with the id of every row whose cbx is true; callers here ignore the
        /// returned count.
        /// </summary>
        private int dgGetCBXIDs()
        {
            cbxIDs = new List<string>();

            foreach (DataGridViewRow row in dg.Rows)
            {
                if (g.dgGetValB(row, "cbx"))
                    cbxIDs.Add(g.dgGetValS(row, "id"));
            }

            return cbxIDs.Count;
        }
        /// <summary>
        /// Reloads and keeps the user's checks. ids are captured first, get rebuilds dt, sort and
        /// formatting are reapplied, then each row's cbx is set by whether its id was in cbxIDs.
        /// Rows that no longer exist simply drop out. Returns at once before _init.
        /// </summary>
        public void _opRefresh()
        {
            if (!isLoaded) return;
            dgGetCBXIDs();
            get();
            dgSort();
            summary();
            foreach (DataGridViewRow row in dg.Rows)
                g.dgSetVal(row, "cbx", cbxIDs.Contains(g.dgGetValS(row, "id")));
            _opUpdate(this, new EventArgs());
            w8Close();
        }
        private void btnMultiOperatorUpdate_Click(object sender, EventArgs e)
        {
            if (!g.isCBXSelectedMoreTHanZero(dg, "operators")) return;
            dlgOpUpdateMulti dlg = new dlgOpUpdateMulti(ref g, ref db, ref p, g.dgCBXIDs(dg));
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                w8Close();
                return;
            }
            // Forces isLoaded true because _opRefresh returns immediately while it is false.
            isLoaded = true;
            _opRefresh();
            w8Close();
        }

        //import
        //***************************************************************************
        private void btnImportCert_Click(object sender, EventArgs e)
        {
            // Certification and leave imports stop with a message when db.opCount is below 1.
            if (db.opCount < 1)
            {
                g.mb("Create or import operators first", "No Operators");
                return;
            }

            dgGetCBXIDs();
            dlgOpImportCert dlg = new dlgOpImportCert(ref g, ref db, ref p);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            _opRefresh();
        }
        private void btnImportLeaveTime_Click(object sender, EventArgs e)
        {
            if (db.opCount < 1)
            {
                g.mb("Create or import operators first", "No Operators");
                return;
            }
            dgGetCBXIDs();
            dlgOpImportLeave dlg = new dlgOpImportLeave(ref g, ref db, ref p);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            _opRefresh();
        }
        /// <summary>
        /// A confirmed operator import raises _close instead of reloading this grid.
        /// </summary>
        private void btnImportOperators_Click(object sender, EventArgs e)
        {
            dlgOpImport dlg = new dlgOpImport(ref g, ref db, ref p);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            _close(this, e);
        }

        //freeze columns
        //**********************************************
        private void dg_SelectionChanged(object sender, EventArgs e)
        {
            // Clears every selection as soon as one happens, so the grid never shows highlighted
            // cells; rows are chosen through the cbx column instead.
            dg.ClearSelection();
        }
        private void btnPrefFreeze_Click(object sender, EventArgs e)
        {
            // The chosen column name is saved under p.colFreeze + Name; restoreFreeze reads it
            // back each time summary runs.
            dlgDGColFreeze dlg = new dlgDGColFreeze(ref g, dg, Height);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            p.set(p.colFreeze + Name, dlg._frozeCol);
            g.colFreeze(dg, dlg._frozeCol);
        }
        private void btnPrefUnfreeze_Click(object sender, EventArgs e)
        {
            unFreeze();
        }
        /// <summary>
        /// Unfreezes every column, freezes cbx through g.colFreeze, and saves "id" as the freeze
        /// column.
        /// </summary>
        private void unFreeze()
        {
            p.set(p.colFreeze + Name, "id");
            foreach (DataGridViewColumn c in dg.Columns) c.Frozen = false;
            g.colFreeze(dg, "cbx");
        }
        /// <summary>
        /// Freezes the saved column, which in a DataGridView also freezes every column to its left.
        /// With nothing saved, g.colFreeze is called for fn. A saved name with no matching column
        /// gives a null column, and the catch swallows the resulting exception.
        /// </summary>
        private void restoreFreeze()
        {
            try
            {
                string colName = p.get(p.colFreeze + Name);
                if (colName != "")
                {
                    dg.Columns[colName].Frozen = true;
                    return;
                }
                g.colFreeze(dg, "fn");
            }
            catch { }
        }

        // change history
        //*********************************************
        private void tnChangeHistory_Click(object sender, EventArgs e)
        {
        }

        // dev debug
        //********************************************
        private void lDebug_Click(object sender, EventArgs e)
        {
            g.mb(debugStr, "Debug");
        }





        private void btnHistOneOperator_Click(object sender, EventArgs e)
        {
            // Needs exactly one checked row; that row's id opens the change-history dialog, and
            // any exception from the dialog is swallowed.
            if (!g.isCBXSelectedOnlyOne(dg, "Operator")) return;
            string id = g.dgGetValS(ref dg, "id", g.dgCbxRowGet(dg));

            try
            {
                new dlgOpChangeHist(ref g, ref db, ref p, id).ShowDialog(this);
            }
            catch { }
        }
        private void bntHistAllOperators_Click(object sender, EventArgs e)
        {
            try
            {
                new dlgOpsChangeHist(ref g, ref db, ref p).ShowDialog(this);
            }
            catch { }
        }

        private void btnNewOpDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                new dlgOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.newOP).ShowDialog(this);
            }
            catch { }
            // Raised whether the defaults dialog was confirmed, cancelled or threw.
            _opUpdate(this, e);
        }

        private void btnEditOperator_Click(object sender, EventArgs e)
        {
            // Uses the same single-checked-row rule as the history item, then the shared edit
            // path.
            if (!g.isCBXSelectedOnlyOne(dg, "Operator")) return;
            string id = g.dgGetValS(ref dg, "id", g.dgCbxRowGet(dg));
            operatorEdit(id);
       }

        /// <summary>
        /// Opens the edit dialog for pID. On OK it loads op1 and compares it through getChanges
        /// with op0, which was built before the dialog. A non-empty result copies op1's fields into
        /// the matching row. Dates at or before g.dtFirst are written as g.dbNullVal. Subscribers
        /// are then notified.
        /// </summary>
        private void operatorEdit(string pID)
        {
            // stop him from scrolling to left most pos after op edit
            string freezeCol = g.colFreezeGet(dg);
            int scrollPos = 0;
            // The offset is kept only when a column is frozen; otherwise scrollPos stays 0 and the
            // restore at the end is skipped.
            if (freezeCol != "")
                scrollPos = dg.HorizontalScrollingOffset;

            cOp op0 = new cOp(ref g, ref db);
            dlgOpEdit dlg = new dlgOpEdit(ref g, ref db, ref p, pID, "ln");
            if (dlg.ShowDialog(this) != DialogResult.OK) return;

            cOp op1 = new cOp(ref g, ref db, pID, 1);
            foreach (DataGridViewRow row in dg.Rows)
            {
                if (g.dgGetValS(row, "id") == pID)
                {
                    if (op0.getChanges(op1) != "")
                    {
                        g.dgSetVal(row, "admin", op1.admin);
                        g.dgSetVal(row, "cert", op1.cert > g.dtFirst ? op1.cert : g.dbNullVal);
                        g.dgSetVal(row, "dept", op1.dept);
                        g.dgSetVal(row, "email", op1.email);
                        g.dgSetVal(row, "fn", op1.fn);
                        g.dgSetVal(row, "g1", op1.g1);
                        g.dgSetVal(row, "g2", op1.g2);
                        g.dgSetVal(row, "id2", op1.id2);
                        g.dgSetVal(row, "idexp", op1.idexp > g.dtFirst ? op1.idexp : g.dbNullVal);
                        g.dgSetVal(row, "ln", op1.ln);
                        g.dgSetVal(row, "mgr", op1.mgr);
                        g.dgSetVal(row, "mn", op1.mn);
                        g.dgSetVal(row, "periodic", op1.periodic);
                        g.dgSetVal(row, "pin", op1.pin);
                        g.dgSetVal(row, "pinexp", op1.pinexp > g.dtFirst ? op1.pinexp : g.dbNullVal);
                        g.dgSetVal(row, "pwexp", op1.pwexp > g.dtFirst ? op1.pwexp : g.dbNullVal);
                        g.dgSetVal(row, "req", op1.req);
                        g.dgSetVal(row, "retest", op1.retest);
                        g.dgSetVal(row, "shift", op1.shift);
                        g.dgSetVal(row, "sms", op1.sms);
                        g.dgSetVal(row, "smscarrier", op1.smscarrier);
                    }
                }
                // Runs for every row, not only the edited one, so each edit re-queries leave
                // counts across the whole grid.
                rowFormat(row.Index);
            }
            _opUpdate(this, new EventArgs());

            if (scrollPos > 0)
                dg.HorizontalScrollingOffset = scrollPos;
        }

        private void btnID2Length_Click(object sender, EventArgs e)
        {
            // The menu text is refreshed only when p.idLengthEdit returns true.
            if (!p.idLengthEdit(this)) return;
            idLengthShow();
        }
        private void idLengthShow()
        {
            btnID2Length.Text = "Max Badge Length = " + p.idLength;
        }

        private void btnDBG_Click(object sender, EventArgs e)
        {
            return;
        }

        private void btnCellPadding_Click(object sender, EventArgs e)
        {
            gd.dgFontAndPadDlg(ref p, this, dg);
        }

        private void w8Init()
        {
            w8 = new dlgWait(parent, "Please Wait");
            w8.Show();
            w8.BringToFront();
        }
        /// <summary>
        /// "close" closes the dialog and "init" creates a new one before the text is set; any other
        /// string only updates the message.
        /// </summary>
        private void w8Update(object sender, string s)
        {
            if (s == "close")
            {
                w8.Close();
                return;
            }

            if (s == "init")
                w8Init();

            w8Update(s);
        }
        /// <summary>
        /// Creates a dialog if none exists and shows it. Application.DoEvents lets it paint during
        /// the synchronous load, then the message is set and the dialog refreshed.
        /// </summary>
        private void w8Update(string s)
        {
            if (w8 == null) w8 = new dlgWait(parent, "Please Wait");
            try
            {
                w8.Show();
                Application.DoEvents();
            }
            catch { }
            w8.BringToFront();
            w8._msg = s;
            w8.Refresh();
        }
        /// <summary>
        /// Close and Dispose each have their own catch, so calling this with a null or already
        /// disposed w8 does not throw; the cursor returns to the arrow either way.
        /// </summary>
        private void w8Close()
        {
            try { w8.Close(); }
            catch { }
            try {  w8.Dispose(); }
            catch { }
            g.cursorArrow(this);
        }

        private void dg_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Flips between asc and desc and sorts the view by column name, for example "ln desc".
            // This is not saved through p.sortSet, so the saved order comes back on the next
            // reload.
            sort = sort == "desc" || sort == "" ? "asc" : "desc";
            dt.DefaultView.Sort = dg.Columns[e.ColumnIndex].Name + " " + sort;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Keeps dt's current sort string across opUpdate and assigns it back afterwards.
            string sort = dt.DefaultView.Sort;
            opUpdate();
            dt.DefaultView.Sort = sort;
        }

        private void dbgEmail_Click(object sender, EventArgs e)
        {
            // Sets every operator's email to fn and ln joined by a dot, followed by a fixed
            // domain, saves each one, then notifies subscribers.
            cOps ops = new cOps(ref g, ref db);
            foreach (cOp op in ops.ops())
            {
                op.email = op.fn + "." + op.ln + "@staff.example";
                op.save();
            }
            _opUpdate(this, e);
        }
        #endregion
    }
}
