/*
 * A user control that lists SmartLog units in a grid and runs the menu actions against them. _init
 * must run first: it stores the shared g, db and p objects, sets isLoaded, and calls _refresh.
 * _refresh builds a new cSmartLogs, rewrites its rows into display text, binds the table, and then
 * calls summary for hiding, freezing, colouring and sizing. Column visibility and the frozen
 * column are saved in cPref under keys made from p.colHide or p.colFreeze plus this control's
 * Name. Most actions get their targets from selectOne or selectOneOrMore, which leave the chosen
 * ids in the ids field. Device commands are sent through ccIPFns.sockSR on g.slpPortSync.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
namespace FENROVO
{ 
    public partial class ucSmartLogs : UserControl
    {
        /// <summary>
        /// Raised with each progress text through the msg setter. Loops send "init" first, then one
        /// line per unit, then "close". The setter raises it directly, so a handler has to be
        /// attached before any method that sets msg runs, including _refresh and summary.
        /// </summary>
        public event EventHandler<string> _w8Update;
        /// <summary>
        /// Raised after units are removed, after a multi-update is confirmed, and after the enabled
        /// flag is toggled in the grid.
        /// </summary>
        public event EventHandler _slsChange;
        /// <summary>
        /// Raised after the global settings dialog closes, but only when that dialog reports a
        /// temperature scale change.
        /// </summary>
        public event EventHandler _tempScaleChange;
        public event EventHandler _timeFormatChange;

        /// <summary>
        /// Write-only property: assigning a string forwards it to _w8Update with this control as
        /// the sender.
        /// </summary>
        string msg { set { _w8Update(this, value); } }
        cG g;
        cGDlg gd;
        cDB db;
        cPref p;
        cSmartLogs sls;
        ccIPFns ipfn;
        /// <summary>
        /// Shared result of selectOne, selectOneOrMore and selectAll. Action handlers read it right
        /// after the selection call, and every selection call overwrites it.
        /// </summary>
        List<string> ids;
        string serverIP = "";
        string reportName = "SmartLog List";
        /// <summary>
        /// Column names that summary always hides and that Show All Columns never shows. When g.V7
        /// is false, v7 appends ",lap,timerlap" to this list.
        /// </summary>
        string hiddenColumns = "id,idlength,idstart,reload,pindays,pinretries";
        /// <summary>
        /// Show Default Columns makes exactly these columns visible and hides all others.
        /// </summary>
        string defaultColumnNames = "cbx,ena,mode,model,loc,ip,mac,sn,ver,footplate,footplatever";
        /// <summary>
        /// Holds the view's sort expression during _refresh so it can be put back on the reloaded
        /// table. An empty value means sortDefault is used.
        /// </summary>
        string sort = "";
        string sortDefault = "loc asc";
        /// <summary>
        /// Set only at the end of _init's setup. _refresh, _debugVis, verUpdateRequired, dg_Sorted
        /// and dg_CellMouseEnter return early until it is true.
        /// </summary>
        public bool isLoaded = false;
        public ucSmartLogs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing before _init, because g is not assigned until then. After _init it shows or
        /// hides both debug menu items according to g.appDebug.
        /// </summary>
        public void _debugVis()
        {
            // dbg
            if (!isLoaded)
                return;
            btnDBG.Visible = g.appDebug;
            btnDBGDevRemove.Visible = g.appDebug;
        }

        /// <summary>
        /// The columns are sized to their content first, and then the last visible column is
        /// stretched so the grid has no empty gap on the right.
        /// </summary>
        public void colsResize()
        {
            dg.AutoResizeColumns();
            g.dgFillLastVisibleCol(dg);
        }

		/// <summary>
		/// Runs only once; any later call returns at once. g has to be set before gd is built from
		/// it. v7 must run before _refresh so that hiddenColumns already lists the lap columns. db,
		/// p and isLoaded must be set before _refresh, because _refresh uses them and returns early
		/// without isLoaded.
		/// </summary>
		public void _init (ref cG pG, ref cDB pDB, ref cPref pP, string pServerIP)
		{
			if (isLoaded)
				return;
			g = pG;
			g.initUserControl(this);
			gd = new cGDlg(ref g);
            v7();
            // With g.licSLP set, the ID list, download and related separator items are hidden.
            btnIDListUtilities.Visible = !g.licSLP;
            btnDownloads.Visible = !g.licSLP;
            sepSLP1.Visible = !g.licSLP;
            sepSLP2.Visible = !g.licSLP;
            btnDBGDevRemove.Visible = g.appDev;
            btnDBG.Visible = g.appDebug;
            sepFactory.Visible = g.appFactory;
            btnFactory.Visible = g.appFactory;
			db = pDB;
			p = pP;
            serverIP = pServerIP;
            isLoaded = true;
            _refresh();
            // An empty saved hidden-column string means nothing was saved yet. This check runs
            // after _refresh so the grid's columns exist when the defaults are applied.
            if (p.get(p.colHide + this.Name)=="")
                defaultColumns();

            g.tsInit(ts);
            // Turning off overflow keeps every top-level menu item on the strip itself instead of
            // moving it into an overflow drop-down.
            ts.CanOverflow = false;
            g.dgColWidthSet(dg, "cbx", 50);
            g.dgColFont (dg, "mac", g.fontConsolas8);
            dg.AutoResizeColumns();
            g.cbxAllLoc(dg, cbxAll);
            g.dgDockFillResize(dg);
            colsResize();
        }

        /// <summary>
        /// Sets the factory menu items' visibility again from g.appFactory. Any exception is
        /// swallowed.
        /// </summary>
        public void _initFactory()
        {
            try {
                string path = g.appPath;
                path += "factory";
                sepFactory.Visible = g.appFactory;
                btnFactory.Visible = g.appFactory;
            } catch {}
        }

        /// <summary>
        /// Returns true at the first row that is enabled and has an empty ver value; g.nvl turns a
        /// null into "". Disabled rows are never checked. For example, rows (ena false, ver "") and
        /// (ena true, ver "2.1") give false. Before _init it returns false.
        /// </summary>
        public bool verUpdateRequired ()
        {
            if (!isLoaded)
                return false;
            foreach (DataGridViewRow r in dg.Rows)
                if ((bool) r.Cells["ena"].Value)
                    if (g.nvl(r.Cells["ver"].Value) == "")
                        return (true);
            return (false);
        }

		/// <summary>
		/// Reloads the list from storage and leaves the display looking as it did before. The
		/// select-all box is cleared and the horizontal scroll offset is kept in x. The current
		/// hidden columns are saved before the grid is rebound, but only when the grid has rows.
		/// </summary>
		public void _refresh()
		{
            cbxAll.Checked = false;
			if (!isLoaded)
				return;
			g.cursorWait(this);
			if (dg.RowCount >0)
				saveHiddenColumns();
			int x = dg.HorizontalScrollingOffset;
			sls = new cSmartLogs(ref g, ref db, ref p);
			g.cursorWait(this);
			try
			{
				if (sls.dt != null)
					sort = sls.dt.DefaultView.Sort;
				// The grid is unbound so the row rewrites below happen while it is not bound to
				// the table.
				dg.DataSource = null;
				g.cursorWait(this);
				// Each row is turned into display text in place. Examples: tempscale "f" becomes
				// "Fahrenheit" and any other value becomes "Celsius"; "^" in hours becomes a line
				// break; unknowniddisplay "B" becomes "Test / Badge ID", "U" becomes "Unknown" and
				// anything else becomes "Nothing"; idlength 10 with idstart 2 gives "10 / 2"; the
				// g.appPathImage prefix is removed from imagescanfile.
				foreach (DataSet.smartLogsRow r in sls.dt.Rows)
				{
					r.tempscale = r.tempscale == "f" ? "Fahrenheit" : "Celsius";
                    r.mode = g.colText(r.mode);

					r.lfh = g.levelFootHighToString(r.lfh);
					r.lfl = g.levelFootLowToString(r.lfl);
					r.lwh = g.levelWristHighToString(r.lwh);
					r.lwl = g.levelWristLowToString(r.lwl);
					r.hours = r.hours.Replace("^","\r\n");
					r.unknowniddisplay = r.unknowniddisplay == "B" ? "Test / Badge ID" : r.unknowniddisplay == "U" ? "Unknown" : "Nothing";
					r.unknownidtest = g.ESDReqToString(r.unknownidtest);
					r.nologintest = g.ESDReqToString(r.nologintest);
					r.idlengthstart = r.idlength.ToString() + " / " + r.idstart.ToString();
					r.imagescanfile = r.imagescanfile.Replace(g.appPathImage, "");
				}
				g.dgColVisibleSet(dg, "lap", g.V7);
				g.dgColVisibleSet(dg, "timerlap", g.V7);
				// The sort is applied before the table is rebound, so the grid shows its rows in
				// that order straight away.
				sls.dt.DefaultView.Sort = sort == "" ? sortDefault : sort;
				dg.DataSource = sls.dt;
                msg = "Loading SmartLogs";
				g.cursorWait(this);
				g.dgInit(dg);
				g.dgColWidth(dg, "mac", 40, true);
			}
			catch { }
			restorehiddenColumns();
			summary();
			// Puts back the horizontal scroll position saved in x, so the user's view does not
			// jump to the left after a reload.
			dg.HorizontalScrollingOffset = x;
            g.dgDockFillResize(dg);
            rowHeight();
            dg.AutoResizeColumns();
            g.cbxAllLoc(dg, cbxAll);
			g.cursorArrow(this);
            colsResize();
		}

        /// <summary>
        /// Rows get a 30-pixel minimum height after auto-sizing, so taller multi-line hours cells
        /// still grow (Mono's auto-size keeps neither the minimum height nor the cell padding, and
        /// its 20-pixel rows leave no room for the text).
        /// </summary>
        private void rowHeight ()
        {
            g.dgRowPad(dg);
            dg.Columns["hours"].DefaultCellStyle.Padding = new Padding(5, 1, 3, 1);
            dg.AutoResizeRows();
            foreach (DataGridViewRow r in dg.Rows)
            {
                // Keeps any taller height that auto-sizing produced and raises shorter rows. For
                // example, a row at 20 becomes 30, while a row at 45 stays at 45.
                r.Height = Math.Max(r.Height, 30);
                r.MinimumHeight = 30;
            }
        }

        /// <summary>
        /// The macloc column is hidden when its index appears in the saved hidden list. For
        /// example, saved "3,12," with macloc at index 12 hides it. Otherwise the column is shown
        /// only if at least one row has a true macloc value.
        /// </summary>
        private void showMACLoc ()
		{
             // Hide MACLOC
            string[] hc = p.get(p.colHide + this.Name).Split(',');
            int ci = g.dgColIndex(dg, "macloc");
            if (hc.Contains(ci.ToString()))
            {
                g.dgColVisibleSet(dg, "macloc", false);
            }
            else
            {
                bool f = false;
                foreach (DataGridViewRow r in dg.Rows)
                    if (g.dgGetValB(r, "macloc"))
                    {
                        f = true;
                        break;
                    }
                g.dgColVisibleSet(dg, "macloc", f);
            }
        }
        /// <summary>
        /// Applies the layout in this order: header text, the fixed hidden columns, fill of the
        /// last column, the user's hidden columns, the frozen column, and then per-row styling.
        /// Enabled rows are drawn black and disabled rows gray. The ver cell is green when g.slVer
        /// accepts its text and red otherwise.
        /// </summary>
        private void summary()
		{
			g.cursorWait(this);
			try
			{
                msg = "Loading SmartLogs";
				dg.DefaultCellStyle.Padding = new Padding(5, 3, 3, 3);
				g.dgColHeaderText(dg);
				g.dgColsHide(dg, hiddenColumns);
				g.dgFillLastCol(dg);
				restorehiddenColumns();
				restoreFreeze();
				foreach (DataGridViewRow r in dg.Rows)
				{
					g.dgRowColor(dg, r.Index, g.dgGetValB(r, "ena") ? g.colBlack : g.colGray);
					DataGridViewCell c = r.Cells["ver"];
					c.Style.ForeColor = g.slVer(c.Value.ToString()) ? g.colGreen : g.colRed;
				}
				// Example: 10 rows, 7 of them counted by g.dgColCount on "ena", give the text
				// "SmartLogs - 7 Enabled, 3 Disabled".
				int enas = g.dgColCount(dg, "ena");
				lSummary.Text = "SmartLogs - " +
					enas.ToString() + " Enabled, " +
					(dg.RowCount - enas).ToString() + " Disabled";
				// Wrapping plus AllCells auto-size let multi-line hours text, with its "^" already
				// turned into line breaks, show in full.
				g.dgCellWrapMode(dg, "hours", DataGridViewTriState.True);
				g.dgColAutoSizeMode(dg, "hours", DataGridViewAutoSizeColumnMode.AllCells);
				g.dgColFormat(dg, "calexp", g.dtStamp);
				foreach(DataGridViewRow r in dg.Rows)
				{
					dg.AutoResizeRow(r.Index);
				}
				// Columns not in colsVis are centred. Columns in colsSmall are set to 50 pixels
				// wide. Both checks compare the column name in lower case.
				List<string> colsVis = g.stringToList("mode,model,loc,ip,mac,sn,ver,hours");
				List<string> colsSmall = g.stringToList("ena,model,lfh,lfl,lwh,lwls,volume,dprh,dptemp");
				foreach (DataGridViewColumn c in dg.Columns)
				{
					if (!colsVis.Contains(c.Name.ToLower()))
						g.dgColsCenter(dg, c.Name);
					if (colsSmall.Contains(c.Name.ToLower()))
						g.dgColWidthSet (dg,c.Name, 50);
				}
				showMACLoc();
				g.cbxAllLoc(dg, cbxAll);
                rowHeight();
            }
			catch { }
            colsResize();
            g.cursorArrow(this);
        }

		/// <summary>
		/// The saved value is a comma-separated list of column indices written by
		/// saveHiddenColumns, for example "4,7,12,". The trailing empty entry stops the loop. Index
		/// "0" is always skipped, so the first column is never hidden from this value. An index
		/// that does not exist is ignored.
		/// </summary>
		private void restorehiddenColumns ()
		{
            // restore hidden columns
            string[] hc = p.get (p.colHide + this.Name).Split(',');
            foreach (string i in hc)
			{
				if (i == "")
					break;
				if (i == "0")
					continue;
				try
				{dg.Columns[g.toInt(i)].Visible = false; } catch { }
			}
		}

		/// <summary>
		/// A saved value is turned into a column index with g.toInt and that column is frozen. When
		/// nothing is saved, the "ip" column is frozen by name instead. Any exception is swallowed.
		/// </summary>
		private void restoreFreeze()
		{
			try
			{
				string fcol = p.get(p.colFreeze + this.Name);
				if (fcol != "")
				{
					dg.Columns[g.toInt(fcol)].Frozen = true;
				}
				else
					g.colFreeze(dg, "ip");
			}
			catch { }
		}

        /// <summary>
        /// The Contains check makes this safe to call again and again. The first call turns
        /// "...,pinretries" into "...,pinretries,lap,timerlap", and later calls change nothing.
        /// </summary>
        private void v7()
        {
            if (!g.V7)
                if (!hiddenColumns.Contains(",lap"))
                    hiddenColumns += ",lap,timerlap";
        }

        private void btnPrefShowAllCols_Click(object sender, EventArgs e)
        {
            // Show All Columns
            v7();
            // Every column becomes visible except those named in hiddenColumns, and the result is
            // saved as the new preference.
            List<string> hideColNames = g.stringToList(hiddenColumns);
            foreach (DataGridViewColumn c in dg.Columns)
                c.Visible = !hideColNames.Contains(c.Name);
            saveHiddenColumns();
        }
        private void btnPrefShowDefaultCols_Click(object sender, EventArgs e)
        {
            defaultColumns();
        }

        /// <summary>
        /// The second assignment sets each column's final visibility, so only the names in
        /// defaultColumnNames end up shown. The result is saved and the columns are resized.
        /// </summary>
        private void defaultColumns ()
        {
            // Show Default
            foreach (DataGridViewColumn c in dg.Columns)
            {
                c.Visible = !g.stringToList(hiddenColumns).Contains(c.Name);
                c.Visible = g.stringToList(defaultColumnNames).Contains(c.Name);
            }
            saveHiddenColumns();
            colsResize();
        }

        private void btnPrefShowHideCols_Click(object sender, EventArgs e)
        {
            // Show Hide dgColumn selection
            dlgDGShowHideCols d = new dlgDGShowHideCols(ref g, dg, hiddenColumns, MousePosition);
            // On Cancel nothing is saved. On OK, whatever visibility the grid now has is saved.
            if (d.ShowDialog(this) != DialogResult.OK)
                return;
            saveHiddenColumns();
            colsResize();
        }

        /// <summary>
        /// Writes each hidden column's index followed by a comma; for example, hidden columns 2 and
        /// 5 give "2,5,". If every column is visible the value is "", which the next _init treats
        /// as no preference and replaces with the default columns.
        /// </summary>
        private void saveHiddenColumns ()
        {
            string s = "";
            foreach(DataGridViewColumn c in dg.Columns)
            {
                if (!c.Visible)
                    s += c.Index.ToString() + ",";
            }
            p.set(p.colHide + this.Name, s);
        }

        private void btnPrefFreeze_Click(object sender, EventArgs e)
		{
			dlgDGColFreeze d = new dlgDGColFreeze(ref g, dg, this.Height);
			if (d.ShowDialog(this) != DialogResult.OK)
				return;
			// The chosen column is saved under this control's freeze key first and then applied to
			// the grid.
			p.set(p.colFreeze + this.Name, d._frozeCol);
			g.colFreeze(dg, d._frozeCol);
		}

		private void btnPrefUnfreeze_Click(object sender, EventArgs e)
		{
			unFreeze();
		}

		/// <summary>
		/// Clears Frozen on every column, saves "ip" as the freeze preference, and freezes the ip
		/// column again.
		/// </summary>
		private void unFreeze ()
		{
			// remove column freeze
			foreach (DataGridViewColumn c in dg.Columns)
				c.Frozen = false;
			p.set(p.colFreeze + this.Name, "ip");
			g.colFreeze(dg, "ip");
		}

		private void btnCal_Click(object sender, EventArgs e)
		{
			// "cal" asks the selection dialog for an extra column, used only when no rows are
			// checked.
			if (!selectOneOrMore("Select one or more SmartLogs to Update", "cal"))
				return;
			// The date dialog starts one year after g.dtNow.
			dlgDateEdit d = new dlgDateEdit(ref g, ref db, g.dtNow.AddYears(1), false, "Select Calibration Date", false);
			if (d.ShowDialog (this) != DialogResult.OK)
				return;
			DateTime dtCal = g.dt2359(d._dt);
			// Each selected SmartLog is loaded, given the chosen date as calexp, and saved one at
			// a time. The whole list is then reloaded to show the new dates.
			foreach (string id in ids)
			{
				cSmartLog sl = new cSmartLog(ref g, ref db, ref p, id);
				sl.calexp = d._dt;
				sl.save("ucSmartLog:btnCal_Click");
			}
			_refresh();
		}

		private void cbxAll_Click(object sender, EventArgs e)
		{
			g.cbxAll(dg, cbxAll.Checked);
		}

		private bool selectOneOrMore(string pTitle, string pExtraColumn)
		{
            return (selectOneOrMore(pTitle, pExtraColumn, false));
		}
        
        /// <summary>
        /// Checked rows are used at once unless pReselect is true. With pReselect the dialog always
        /// opens, with the checked rows already ticked in it. The dialog gets the current view
        /// sort. Cancel returns false and leaves ids holding the checked rows.
        /// </summary>
        private bool selectOneOrMore(string pTitle, string pExtraColumn, bool pReselect)
        {
            // remember if some are selected
            ids = g.dgCBXIDs(dg);

            if (!pReselect)
                if (ids.Count > 0)
                    return (true);
            dlgSmartLogSelect d = new dlgSmartLogSelect(ref g, ref db, ref p, true, pTitle, sls.dt.DefaultView.Sort, pExtraColumn);
            if (pReselect)
            {
                foreach (DataGridViewRow r in dg.Rows)
                {
                    if (g.isTrue(r.Cells["cbx"].Value))
                    {
                        d._preSelectIDs.Add(r.Cells["id"].Value.ToString());
                    }
                }
            }
            if (d.ShowDialog(this) != DialogResult.OK)
                return (false);
            ids = d._ids;
            return (true);
        }



		/// <summary>
		/// Only sorts that start with loc, ip or mode are passed to the selection dialog. For
		/// example, "ip desc" is kept, while "ver desc" becomes "loc Asc".
		/// </summary>
		private string getSort
		{
			get { 
				string s = "";
				s = sls.dt.DefaultView.Sort;
				if (!(s.StartsWith("loc") || s.StartsWith("ip") || s.StartsWith("mode")))
					s = "loc Asc";
				return s;
			}
		}
		/// <summary>
		/// Uses the checked rows if there are any. Otherwise it opens a multi-select dialog ordered
		/// by getSort.
		/// </summary>
		private bool selectOneOrMore()
		{

			// remember if some are selected
			ids = g.dgCBXIDs(dg);
			if (ids.Count > 0)
				return (true);
			dlgSmartLogSelect d = new dlgSmartLogSelect(ref g, ref db, ref p, true, getSort);
			if (d.ShowDialog(this) != DialogResult.OK)
				return (false);
			ids = d._ids;
			return (true);
		}

		/// <summary>
		/// An empty grid shows a message and returns false. Exactly one checked row is used
		/// directly. Zero or several checked rows open a single-select dialog. Callers then use
		/// ids[0].
		/// </summary>
		private bool selectOne()
		{
			if (dg.RowCount < 1)
			{
				g.mb("Add one or more SmartLogs", "No SmartLogs Defined");
				return (false);
			}
			ids = g.dgCBXIDs(dg);
			if (ids.Count == 1)
				return (true);
			dlgSmartLogSelect d = new dlgSmartLogSelect(ref g, ref db, ref p, false, getSort);
			if (d.ShowDialog(this) != DialogResult.OK)
				return (false);
			ids = d._ids;
			return (true);
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			// Removal always goes through the selection dialog, so the user confirms the exact
			// set.
			if (!selectOneOrMore("Select one or more SmartLogs to Remove", "", true))
				return;
			if (g.mbyesno("Remove " + ids.Count.ToString() + " SmartLogs?","Confirm") != DialogResult.Yes)
				return;
			// The checkboxes are rewritten to match ids exactly, because remove deletes whatever
			// rows are checked.
			foreach (DataGridViewRow r in dg.Rows)
				r.Cells["cbx"].Value = ids.Contains(g.dgGetValS(r, "id"));
			remove();
		}

		/// <summary>
		/// Deletes the SmartLog of every checked row, tells the host through _slsChange, and
		/// reloads the list.
		/// </summary>
		private void remove ()
		{
			g.cursorWait(this);
			foreach (DataGridViewRow r in dg.Rows)
				if (g.dgCbxRowChecked(r))
				{
					new cSmartLog(ref g, ref db, ref p,
						g.dgGetValS(r,"id")).delete(true);
				}
			_slsChange(this, new EventArgs());
			_refresh();
			g.cursorArrow(this);
		}

		/// <summary>
		/// Header clicks (row index below 0) are ignored. wp records the last step reached, so an
		/// error report can name where it failed. Clicking cbx toggles only that row's check.
		/// Clicking ena flips the enabled flag and saves it. Clicking any other cell opens the
		/// editor.
		/// </summary>
		private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			cSmartLog sl = new cSmartLog(ref g, ref db, ref p);
			int wp = 0;

			try
			{
				DataGridViewRow row = dg.Rows[e.RowIndex];
				wp = 1;
				string id = g.dgGetValS(row,"id");
				wp = 2;
				string colName = dg.Columns[e.ColumnIndex].Name;
				wp = 3;
				// select
				if ( colName == "cbx")
				{
					g.dgCBXToggle(dg, e.RowIndex);
					return;
				}
				wp = 4;
				// If the row's id can no longer be loaded, the list is treated as out of date: a
				// message is shown and the list is reloaded.
				try
				{
					sl = new cSmartLog(ref g, ref db, ref p, id);
				}
				catch (Exception err)
				{
					g.mb("SmartLogs have been updated.\n\nClick OK to Refresh List\r\n\r\n" + err.Message, "Refreshing List");
					_refresh();
					return;
				}
				wp = 5;
				// enable
				if (colName == "ena")
				{
					wp = 6;
					g.cursorWait(this);
					wp = 7;
					sl.ena = !g.dgGetValB(row, "ena");
					wp = 8;
					// The cell is updated before summary runs so that the row colour and the
					// enabled count reflect the new state. The save comes after.
					g.dgSetVal(row, "ena", sl.ena);
					wp = 9;
					summary();
					wp = 10;
					sl.save("ucSmartLog:dg_CellClick:wp=10");
					wp = 11;
					_slsChange(sender, e);
					wp = 12;
					g.cursorArrow(this);
					wp = 13;
					colsResize();
					return;
				}
				wp = 14;
				smartlogEdit(id);
				wp = 15;
				summary();
				wp = 16;
			}
			catch (Exception err)
			{
				// The error text carries the wp step, for example "WP:10" followed by the message.
				// It is logged and shown. If a SmartLog was loaded, it is saved with that text as
				// the save reason.
				string s = "WP:" + wp.ToString() +  "\n" + err.Message;
				g.logIt(cG.sysLogType.err, cG.threadType.ui, "ucSmartLog", "dg_cellclick", s);
				g.mb(s, "Error");
				if (sl.id != "")
				{
					try
					{
						sl.save (s);
					}
					catch { }
				}
			}
            colsResize();
		}

		/// <summary>
		/// Copies one SmartLog into its grid row by column name, using the same display conversions
		/// as _refresh, so an edited row looks like a reloaded one. cbx and ena are skipped, which
		/// keeps the check state. Both timerloginafterpass and timerlap receive
		/// timerLoginAfterPass. Columns not listed keep their old values.
		/// </summary>
		private void rowUpdate(cSmartLog pSL, DataGridViewRow pRow)
		{
			foreach (DataGridViewCell c in pRow.Cells)
			{
				switch (c.OwningColumn.Name)
				{
					case ("accode"):
						c.Value = pSL.accode;
						break;
					case ("acESDpass"):
						c.Value = pSL.acESDpass;
						break;
					case ("acESDtest"):
						c.Value = pSL.acESDtest;
						break;
					case ("adminbarcode"):
						c.Value = pSL.adminbarcode;
						break;
					case ("admincode"):
						c.Value = pSL.admincode;
						break;
					case ("admintimeout"):
						c.Value = pSL.admintimeout;
						break;
					case ("calexp"):
						c.Value = pSL.calexp;
						break;
					case ("cbx"):
						break;
					case ("diaglogbarcode"):
						c.Value = pSL.diaglogbarcode;
						break;
					case ("diaglogcom"):
						c.Value = pSL.diaglogcom;
						break;
					case ("diaglognet"):
						c.Value = pSL.diaglognet;
						break;
					case ("dpena"):
						c.Value = pSL.dpena;
						break;
					case ("dprh"):
						c.Value = pSL.dprh;
						break;
					case ("dptemp"):
						c.Value = pSL.dptemp;
						break;
					case ("ena"):
						break;
					case ("ESDoverride"):
						c.Value = pSL.ESDoverride;
						break;
					case ("footplate"):
						c.Value = pSL.footplate;
						break;
					case ("footplatever"):
						c.Value = pSL.footplatever;
						break;
					case ("hours"):
						c.Value = pSL.hours;
						break;
					case ("hoursena"):
						c.Value = pSL.hoursena;
						break;
					case ("humiditylast"):
						c.Value = pSL.humiditylast;
						break;
					case ("id"):
						c.Value = pSL.id;
						break;
					case ("idlengthstart"):
						c.Value = pSL.idlength.ToString() + " / " + pSL.idstart.ToString();
						break;
					case ("imagescan"):
						c.Value = pSL.imageScan.ToString();
						break;
					case ("imagescanfile"):
						c.Value = pSL.imagescanfile.Replace(g.appPathImage, "");
						break;
					case ("imagescanset"):
						c.Value = pSL.imagescanset;
						break;
					case ("ip"):
						c.Value = pSL.ip;
						break;
					case ("language"):
						c.Value = pSL.language;
						break;
					case ("lfh"):
						c.Value = g.levelFootHighToString(pSL.lfh);
						break;
					case ("lfl"):
						c.Value = g.levelFootLowToString(pSL.lfl);
						break;
					case ("loc"):
						c.Value = pSL.loc;
						break;
					case ("loginafterpass"):
						c.Value = pSL.loginafterpass;
						break;
					case ("loginid"):
						c.Value = pSL.loginid;
						break;
					case ("loginid2"):
						c.Value = pSL.loginid2;
						break;
					case ("loginunknown"):
						c.Value = pSL.loginunknown;
						break;
					case ("lwh"):
						c.Value = g.levelWristHighToString(pSL.lwh);
						break;
					case ("lwl"):
						c.Value = g.levelWristLowToString(pSL.lwl);
						break;
					case ("mac"):
						c.Value = pSL.mac;
						break;
					case ("macloc"):
						c.Value = pSL.macloc;
						break;
					case ("mode"):
						{
							c.Value = g.colText(pSL.mode.ToString());
							break;
						}
					case ("model"):
						c.Value = pSL.model;
						break;
					case ("netservices"):
						c.Value = pSL.netservices;
						break;
					case ("nologinpassrelayactivate"):
						c.Value = pSL.nologinpassrelayactivate;
						break;
					case ("nologintest"):
						c.Value = g.ESDReqToString(pSL.nologintest);
						break;
					case ("ntp"):
						c.Value = pSL.ntp;
						break;
					case ("ntpServer"):
						c.Value = pSL.ntpServer;
						break;
					case ("opacdept"):
						c.Value = pSL.opacdept;
						break;
					case ("opacena"):
						c.Value = pSL.opacena;
						break;
					case ("opacg1"):
						c.Value = pSL.opacg1;
						break;
					case ("opacg2"):
						c.Value = pSL.opacg2;
						break;
					case ("opacshift"):
						c.Value = pSL.opacshift;
						break;
					case ("opcertreq"):
						c.Value = pSL.opcertreq;
						break;
					case ("opcertreqac"):
						c.Value = pSL.opcertreqac;
						break;
					case ("pinena"):
						c.Value = pSL.pinena;
						break;
					case ("rbarcode"):
						c.Value = pSL.rbarcode;
						break;
					case ("relay"):
						c.Value = pSL.relay;
						break;
					case ("reload"):
						c.Value = pSL.reload;
						break;
					case ("restarttod"):
						c.Value = pSL.restarttod;
						break;
					case ("rhid"):
						c.Value = pSL.rhid;
						break;
					case ("rkeypad"):
						c.Value = pSL.rkeypad;
						break;
					case ("rserial"):
						c.Value = pSL.rserial;
						break;
					case ("showanalog"):
						c.Value = pSL.showanalog;
						break;
					case ("showloc"):
						c.Value = pSL.showloc;
						break;
					case ("sn"):
						c.Value = pSL.sn;
						break;
					case ("tccode"):
						c.Value = pSL.tccode;
						break;
					case ("tcESD"):
						c.Value = pSL.tcESD;
						break;
					case ("tcin"):
						c.Value = pSL.tcin;
						break;
					case ("tcout"):
						c.Value = pSL.tcout;
						break;
					case ("templast"):
						c.Value = pSL.templast;
						break;
					case ("tempscale"):
						// tempC true gives "Celsius" and false gives "Fahrenheit".
						c.Value = pSL.tempC ? "Celsius" : "Fahrenheit";
						break;
					case ("timeformat"):
						c.Value = pSL.timeformat;
						break;
					case ("timeoffset"):
						c.Value = pSL.timeoffset;
						break;
					case ("timerloginafterpass"):
					case ("timerlap"):
						c.Value = pSL.timerLoginAfterPass;
						break;
					case ("timerled"):
						c.Value = pSL.timerLed;
						break;
					case ("timertest"):
						c.Value = pSL.timerTest;
						break;
					case ("touchdisable"):
						c.Value = pSL.touchDisable;
						break;
					case ("unknowniddisplay"):
						c.Value = (pSL.unknowniddisplay == "B" ? "Test / Badge ID" : pSL.unknowniddisplay == "U" ? "Unknown" : "Nothing");
						break;
					case ("unknownidtest"):
						c.Value = g.ESDReqToString(pSL.unknownidtest);
						break;
					case ("unknownidpreventrelay"):
						c.Value = g.nvl(pSL.unknownidpreventrelay);
						break;
					case ("ver"):
						c.Value = pSL.ver;
						break;
					case ("volume"):
						c.Value = pSL.volume;
						break;
				}
			}
            colsResize();
		}

		/// <summary>
		/// The clone question is asked only when SmartLogs already exist. Any answer other than Yes
		/// or No cancels. With No, psl stays null and the editor opens with no template.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			cSmartLog psl = null;
			if (dg.RowCount > 0)
			{
				DialogResult r = g.mbyesno("Do you want to clone settings from an exsting SmartLog?", "Clone Settings?");
				if (r != DialogResult.Yes && r != DialogResult.No)
					return;
				if (r == DialogResult.Yes)
				{
					dlgSmartLogSelect d = new dlgSmartLogSelect(ref g, ref db, ref p, false, "Select a SmartLog to clone", sls.dt.DefaultView.Sort);
					if (d.ShowDialog(this) != DialogResult.OK)
						return;
					psl = new cSmartLog(ref g, ref db, ref p, d._ids[0]);
				}
			}
			dlgSmartLogEdit dx = new dlgSmartLogEdit(ref g, ref db, ref p, psl, false);
			if (dx.ShowDialog(this) != DialogResult.OK)
				return;
			_refresh();
		}

		/// <summary>
		/// The clone source is optional: psl stays "" when no clone is chosen. The targets are then
		/// selected, and their ids are joined into one string with g.listToString for the dialog.
		/// </summary>
		private void btnMulti_Click(object sender, EventArgs e)
		{
			string psl = "";
			if (dg.RowCount > 0)
			{
				if (g.mbyesno("Do you want to clone settings from an exsting SmartLog?", "Clone Settings?") == DialogResult.Yes)
				{
					dlgSmartLogSelect d0 = new dlgSmartLogSelect(ref g, ref db, ref p, false, "Select a SmartLog to clone", sls.dt.DefaultView.Sort);
					if (d0.ShowDialog(this) != DialogResult.OK)
						return;
					psl = d0._ids[0];
				}
			}
			if (!selectOneOrMore("Select one or more SmartLogs to Update",""))
				return;
			dlgSmartLogMultiUpdate d = new dlgSmartLogMultiUpdate(ref g, ref db, ref p, g.listToString(ids),psl);
			if (d.ShowDialog(this) != DialogResult.OK)
				return;
			_slsChange(this, e);
			_refresh();
		}

		/// <summary>
		/// The defaults dialog is created first so that a chosen clone source can fill it through
		/// setVals before it is shown. The list is not reloaded afterward.
		/// </summary>
		private void btnDefaults_Click(object sender, EventArgs e)
		{
			dlgSmartLogDefaults d = new dlgSmartLogDefaults(ref g, ref db, ref p);
			if (dg.RowCount > 0)
			{
				if (g.mbyesno("Do you want to clone settings from an exsting SmartLog?", "Clone Settings?") == DialogResult.Yes)
				{
					dlgSmartLogSelect d0 = new dlgSmartLogSelect(ref g, ref db, ref p, false, "Select a SmartLog to clone", sls.dt.DefaultView.Sort);
					if (d0.ShowDialog(this) != DialogResult.OK)
						return;
					d.setVals(new cSmartLog(ref g, ref db, ref p, d0._ids[0]));
				}
			}
			try
			{
				d.ShowDialog(this);
			}
			catch { }

		}

		/// <summary>
		/// After a header-click sort, g.dgSortUpdate is given the grid and the table, and summary
		/// applies the row styling again.
		/// </summary>
		private void dg_Sorted(object sender, EventArgs e)
		{
			if (!isLoaded)
				return;
			g.dgSortUpdate (dg, sls.dt);
			summary();
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
			gd.dgCopyCbx(dg);
		}

		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			dlgExportSaveAs d = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.SmartLogList, false);
			d.ShowDialog(this);
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			dlgExportPrint d = new dlgExportPrint(ref g, ref p, dg, cG.logType.SmartLogList.ToString(), "", false);
			try { d.ShowDialog(this); }
			catch { }
		}

		private void btnEmail_Click(object sender, EventArgs e)
		{
			dlgExportEmail d = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);
			try
			{
				d.ShowDialog(this);
			}
			catch { }
		}

		/// <summary>
		/// Blocked under g.licSLP. Opens the history for one SmartLog, starting seven days before
		/// g.dtNow.
		/// </summary>
		private void btnTransactionHistory_Click(object sender, EventArgs e)
		{
            if (g.licSLP)
            {
                g.licMsgServerOrDesktopReq();
                return;
            }
			if (!selectOne())
				return;
			try
			{
				dlgSmartLogTXHist d = new dlgSmartLogTXHist(ref g, ref db, ref p, ids[0], g.dtNow.AddDays(-7));
				d.ShowDialog(this);
			}
			catch { }
		}

		private void btnDownloadDiagLogs_Click(object sender, EventArgs e)
		{
            if (g.licSLP)
            {
                g.licMsgServerOrDesktopReq();
                return;
            }
            if (!selectOne())
				return;
			cSmartLog sl = new cSmartLog(ref g, ref db, ref p, ids[0]);
			// A local ccIPFns is used here, so the ipfn field is not changed.
			ccIPFns ipfn = new ccIPFns(ref g);
			g.cursorWait(this);
			// The txcount command on the sync port serves as a reachability check before the
			// download dialog opens.
			if (!ipfn.sockSR(ccDataTypes.ipCMD.txcount, sl.ip, g.slpPortSync))
			{
				g.cursorArrow(this);
				g.mb("SmartLog (" + sl.ip + ", " + sl.loc + ") Offline", "Timeout");

				return;
			}
            g.cursorArrow(this);
            try
			{
				dlgSmartLogDownloads d = new dlgSmartLogDownloads(ref g, ref db, ref p, sl.id, dlgSmartLogDownloads.downloadMode.downloadLogs);
				d.ShowDialog(this);
			}
			catch { }
		}

		private void btnDownloadTransactions_Click(object sender, EventArgs e)
		{
            if (g.licSLP)
            {
                g.licMsgServerOrDesktopReq();
                return;
            }
            if (!selectOne())
				return;
			cSmartLog sl = new cSmartLog(ref g, ref db, ref p, ids[0]);
			ccIPFns ipfn = new ccIPFns(ref g);
			g.cursorWait(this);
			// The txcount probe must succeed before the dialog opens. Its reply text in ipfn.rcvS
			// is read into txCount with g.toInt.
			if (!ipfn.sockSR(ccDataTypes.ipCMD.txcount, sl.ip, g.slpPortSync))
			{
				g.cursorArrow(this);
				g.mb("SmartLog (" + sl.ip + ", " + sl.loc + ") Offline", "Timeout");
				return;
			}
			int txCount = g.toInt(ipfn.rcvS);
			g.cursorArrow(this);
			try
			{
				dlgSmartLogDownloads d = new dlgSmartLogDownloads(ref g, ref db, ref p, sl.id, dlgSmartLogDownloads.downloadMode.downloadTXs);
				d.ShowDialog(this);
			}
			catch { }
		}

		private void btnUpdateSmartLogs_Click(object sender, EventArgs e)
		{
			try
			{
				// Receives only the ids of the checked rows; no selection dialog is shown.
				dlgSmartLogUpdateSoftware d = new dlgSmartLogUpdateSoftware(ref g, ref db, ref p, g.dgCBXIDs (dg));
				d.ShowDialog(this);
			}
			catch { }
		}

        private void btnUpdateSmartLogSettings_Click(object sender, EventArgs e)
        {
            try
            {
                dlgSmartLogUpdateSettings d = new dlgSmartLogUpdateSettings(ref g, ref db, ref p, g.dgCBXIDs (dg));
                d.ShowDialog(this);
            }
            catch { }
        }

		private void ipfnInit()
		{
			ipfn = new ccIPFns(ref g);
		}

        private void btnDisable_Click(object sender, EventArgs e)
        {
			if (!selectOneOrMore())
				return;
			try
			{
				dlgSmartLogDisableMessage d = new dlgSmartLogDisableMessage(ref g, ref db, ref p, ids);
				d.ShowDialog(this);
			}
			catch {}
        }

		/// <summary>
		/// Sends the enable command to each selected unit in turn. Successes are counted and the
		/// IPs that fail are collected one per line. If any fail, only the failed IPs are reported.
		/// For example, 3 selected with one failing gives an error that lists that one IP.
		/// </summary>
		private void btnEnable_Click(object sender, EventArgs e)
		{
			if (!selectOneOrMore())
				return;
			if (g.mbyesno("Enable " + ids.Count.ToString() + " SmartLogs?", "Confirm") != DialogResult.Yes)
				return;
			string failed = "";
			int passed = 0;
			ipfn = new ccIPFns(ref g);
			msg = "init";
			foreach (string r in ids)
			{
				cSmartLog sl = new cSmartLog(ref g, ref db, ref p, r);
				msg = "Enabling " + sl.loc + " (" + sl.ip + ")";
				if (ipfn.sockSR(ccDataTypes.ipCMD.enable, sl.ip, g.slpPortSync))
				{
					passed += 1;
				}
				else
					failed += sl.ip + "\r\n";
			}
			msg = "close";

			if (failed != "")
				g.mb("The following SmartLogs did not respond:\n\n" + failed, "Error");
			else
				g.mb(passed.ToString() + " SmartLogs Enabled.", "Enabled");
		}

		/// <summary>
		/// Works the same way as enabling but sends the shutdown command. Failures are reported by
		/// IP only.
		/// </summary>
		private void btnShutdown_Click(object sender, EventArgs e)
		{
			if (!selectOneOrMore())
				return;
			if (g.mbyesno("Shutdown " + ids.Count.ToString() + " SmartLogs?", "Confirm") != DialogResult.Yes)
				return;
			string failed = "";
			int passed = 0;
			ipfn = new ccIPFns(ref g);
			msg = "init";
			foreach (string r in ids)
			{
				cSmartLog sl = new cSmartLog(ref g, ref db, ref p, r);
				msg = "Shutting Down " + sl.loc + " (" + sl.ip + ")";
				if (ipfn.sockSR(ccDataTypes.ipCMD.shutdown, sl.ip, g.slpPortSync))
				{
					passed += 1;
				}
				else
					failed += sl.ip + "\r\n";
			}
			msg = "close";
			if (failed != "")
				g.mb("The following SmartLogs did not respond:\n\n" + failed, "Error");
			else
				g.mb(passed.ToString() + " SmartLogs Shutdown.", "Shutdown Complete");
		}

		/// <summary>
		/// If the restart command on the sync port fails, cV5IP.restart is tried next. A unit
		/// counts as passed if either method succeeds, and it is listed as failed only when both
		/// fail.
		/// </summary>
		private void btnRestart_Click(object sender, EventArgs e)
		{
			if (!selectOneOrMore())
				return;
			if (g.mbyesno("Restart " + ids.Count.ToString() + " SmartLogs?", "Confirm") != DialogResult.Yes)
				return;
			string failed = "";
			int passed = 0;
			ipfn = new ccIPFns(ref g);
			msg = "init";
			foreach (string r in ids)
			{
				cSmartLog sl = new cSmartLog(ref g, ref db, ref p, r);
				msg = "Restarting " + sl.loc + " (" + sl.ip + ")";
                if (ipfn.sockSR(ccDataTypes.ipCMD.restart, sl.ip, g.slpPortSync))
                {
                    passed += 1;
                }
                else
                {
                    cV5IP ip = new cV5IP();
                    if (ip.restart(sl.ip))
                    {
                        passed += 1;
                    }
                    else
                        failed += sl.ip + "\r\n";
                }
			}
			msg = "close";
			if (failed != "")
				g.mb("The following SmartLogs did not respond:\n\n" + failed, "Error");
			else
				g.mb(passed.ToString() + " SmartLogs Restarted.", "Restart Complete");
		}

        private void btnSetTime_Click(object sender, EventArgs e)
        {
            if (!selectOneOrMore())
                return;
            try
            {
                dlgSmartLogSetTime d = new dlgSmartLogSetTime(ref g, ref db, ref p, ids);
                d.ShowDialog(this);
            }
            catch { }
        }

		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				dlgSmartLogSearch d = new dlgSmartLogSearch(ref g, ref p);
				d.ShowDialog (this);
			}
			catch { }
		}

		/// <summary>
		/// Runs "arp -a" and reads all of its output before WaitForExit. Reading first keeps the
		/// child process from stalling on a full output pipe. The raw text and serverIP are given
		/// to dlgMac.
		/// </summary>
		private void btnSearchMAC_Click(object sender, EventArgs e)
		{
			Process proc = new Process();
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.RedirectStandardOutput = true;
			// get mac address from PC
			proc.StartInfo.FileName = "arp.exe";
			proc.StartInfo.Arguments = "-a";
			proc.Start();
			string o = proc.StandardOutput.ReadToEnd();
			proc.WaitForExit();
			dlgMac d = new dlgMac(ref g, ref p, o, serverIP);
			d.ShowDialog (this);
		}

		private void btnSettingsCompare_Click(object sender, EventArgs e)
		{
			if (!selectOne())
				return;
			cSmartLog sl = new cSmartLog(ref g, ref db, ref p, ids[0]);
			// An empty settings string means the unit did not reply, and it is reported as
			// offline.
			string slSettings = sl.getSLSettings();
			if (slSettings == "")
			{
				g.mb("SmartLog Offline", "Timeout");
				return;
			}
			dlgSmartLogSettingsCompare d = new dlgSmartLogSettingsCompare(ref g, ref p, sl, slSettings, Width, false);
			try
			{
				d.ShowDialog(this);
			}
			catch { }
		}

		/// <summary>
		/// Collects the id of every grid row in display order, whatever its check state.
		/// </summary>
		private void selectAll()
		{
			// pass in all ids
			ids = new List<string>();
			foreach (DataGridViewRow r in dg.Rows)
				ids.Add(r.Cells["id"].Value.ToString());
		}

		private void btnSettingsReportFromAllSmartLogs_Click(object sender, EventArgs e)
		{
			selectAll();
			// The all-unit report variants pass the constant 1000 where the selected variants pass
			// this control's Width.
			dlgSmartLogSettingsReport d = new dlgSmartLogSettingsReport(ref g, ref db, ref p, ids, false, dlgSmartLogSettingsReport._dlgType.allSettings,1000);
			d.ShowDialog(this);
		}

		private void btnSettingsReportFromSelectedSmartLogs_Click(object sender, EventArgs e)
		{
			if (!selectOneOrMore())
				return;
			dlgSmartLogSettingsReport d = new dlgSmartLogSettingsReport(ref g, ref db, ref p, ids, false, dlgSmartLogSettingsReport._dlgType.allSettings,Width);
			g.cursorWait(this);
			d.ShowDialog(this);
			g.cursorArrow(this);
		}

		private void btnSettinsReportDBAllSLS_Click(object sender, EventArgs e)
		{
			selectAll();
			dlgSmartLogSettingsReport d = new dlgSmartLogSettingsReport(ref g, ref db, ref p, ids, true, dlgSmartLogSettingsReport._dlgType.allSettings,1000);
			d.ShowDialog(this);
		}

		private void btnSettinsReportDBSelectedSLS_Click(object sender, EventArgs e)
		{
			if (!selectOneOrMore())
				return;
			dlgSmartLogSettingsReport d = new dlgSmartLogSettingsReport(ref g, ref db, ref p, ids, true, dlgSmartLogSettingsReport._dlgType.allSettings,Width);
			d.ShowDialog(this);
		}

		private void btnSort_Click(object sender, EventArgs e)
		{
			if (!gotData)
				return;
			dlgSort d = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
			if (d.ShowDialog(this) != DialogResult.OK)
				return;
			// The new sort is only saved under this control's Name; dgSort is not called here.
			p.sortSet(this.Name, d._sortNew);
		}

		/// <summary>
		/// Shows a message when the grid is empty as a side effect, as well as returning whether
		/// any rows exist.
		/// </summary>
		private bool gotData
		{
			get { 
				if (dg.RowCount < 1)
					g.mb("Refresh Data First", "No Data");
				return (dg.RowCount > 0);
			}
		}

		private void btnSortDefault_Click(object sender, EventArgs e)
		{
			if (!gotData)
				return;
            p.sortSet(this.Name, sortDefault);
			dgSort();
		}

		/// <summary>
		/// Applies the saved sort, or sortDefault when none is saved. If DataView rejects the
		/// expression, for example because it names a missing column, the default is applied and
		/// saved in its place. The view then scrolls to row 0 in the first visible column; gotData
		/// guarantees that row exists.
		/// </summary>
		private void dgSort()
		{
			if (!gotData)
				return;
			string srt = p.sortGet (this.Name);
			try
			{
				sls.dt.DefaultView.Sort = (srt == "" ? sortDefault : srt);
			}
			catch
			{
				sls.dt.DefaultView.Sort = sortDefault;
				p.sortSet (this.Name, sortDefault);
			}
			summary ();
			foreach (DataGridViewColumn c in dg.Columns)
				if (c.Visible)
				{
					dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index];
					break;
				}
		}

		private void btnIDCount_Click(object sender, EventArgs e)
		{
			// id count
			if (!selectOneOrMore())
				return;
			dlgSmartLogSettingsReport d = new dlgSmartLogSettingsReport(ref g, ref db, ref p, ids, false, dlgSmartLogSettingsReport._dlgType.IDCount,Width);
			d.ShowDialog(this);
		}

        private void btnIDUtilDownload_Click(object sender, EventArgs e)
        {
            if (g.licSLP)
            {
                g.licMsgServerOrDesktopReq();
                return;
            }
            // Like the transaction download: blocked under g.licSLP, and the txcount probe must
            // answer before the ID download dialog opens.
            if (!selectOne())
				return;
			cSmartLog sl = new cSmartLog(ref g, ref db, ref p, ids[0]);
			ccIPFns ipfn = new ccIPFns(ref g);
			g.cursorWait(this);
			if (!ipfn.sockSR(ccDataTypes.ipCMD.txcount, sl.ip, g.slpPortSync))
			{
				g.cursorArrow(this);
				g.mb("SmartLog (" + sl.ip + ", " + sl.loc + ") Offline", "Timeout");
				return;
			}
			g.cursorArrow(this);
			try
			{
				dlgSmartLogDownloads d = new dlgSmartLogDownloads(ref g, ref db, ref p, sl.id, dlgSmartLogDownloads.downloadMode.downloadIDs);
				d.ShowDialog(this);
			}
			catch { }

		}

		private void btnIDUpload_Click(object sender, EventArgs e)
		{
			// The upload is refused when the tsd_op table count comes back as "0". Otherwise the
			// dialog receives the ids field without running a selection here.
			if (db.sel("select count(id) from tsd_op") == "0")
			{
				g.mb("Create an ID list first", "No IDs to Upload");
				return;
			}
			try
			{
				dlgSmartLogUploadIDs d = new dlgSmartLogUploadIDs(ref g, ref db, ref p, ids);
				d.ShowDialog (this);
			}
			catch { }
		}

		private void btnIDTableDelete_Click(object sender, EventArgs e)
		{
			// Delete id tables

			if (!selectOneOrMore())
				return;
			if (g.mbyesno("Do you want to delete all IDs from " + ids.Count.ToString() + " SmartLogs?", "Confirm Delete") != DialogResult.Yes)
			{
				g.mb("Delete Canceled", "Canceled");
				return;
			}
			ipfn = new ccIPFns(ref g);
			msg = "init";
			string r1 = "";
			int passed = 0;
			foreach (string r in ids)
			{
				cSmartLog sl = new cSmartLog(ref g, ref db, ref p, r);
				string locip = sl.loc + " (" + sl.ip + ")";
				if (sl.ena)
				{
					msg = "Deleting Table on: " + sl.ip + ", " + sl.loc;
					if (ipfn.sockSR(ccDataTypes.ipCMD.userclear, sl.ip, g.slpPortSync))
					{
						passed += 1;
						r1 += "Deleted OK - " + locip + "\r\n";
					}
					else
					{
						r1 += "Failed - " + locip + "\r\n";
					}
				}
				else
				{
					r1 += "Disabled - " + locip + "\r\n";
				}
			}
			msg = "close";
			string r2 = passed.ToString() + " ID Tables Deleted\r\n";
			g.mb(r2 + "\r\n" + r1, "Delete Result");
		}

		/// <summary>
		/// Sends one factory preference, "t6demo=True" or "t6demo=False" from bool.ToString, and
		/// restarts the unit only if that command succeeded. The result of the restart command
		/// itself is not checked.
		/// </summary>
		private void setTEAM6DemoMode (bool pEnable)
		{
			// TEAM6 Demo Mode
			if (!selectOne())
				return;
			cSmartLog sl = new cSmartLog(ref g, ref db, ref p, ids[0]);
			ipfn = new ccIPFns(ref g);
			bool ok = ipfn.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "t6demo=" + pEnable.ToString(), sl.ip, g.slpPortSync);
			if (!ok)
			{
                g.mb("Unable to set TEAM6 Demo Mode", "Error");
				return;
			}
			ipfn.sockSR(ccDataTypes.ipCMD.restart, sl.ip, g.slpPortSync);
			g.mb("TEAM6 Demo Mode " + (pEnable ? "Enabled" : "Disabled"), "Demo Mode Updated");

		}

		private void btnGlobal_Click(object sender, EventArgs e)
		{
			dlgSmartLogGlobal d = new dlgSmartLogGlobal(ref g, ref db, ref p);
			d.ShowDialog(this);
			// The flags are read after the dialog closes, so the host is told only about changes
			// the dialog reported.
			if (d._tempScaleChange)
				_tempScaleChange(this, e);
			if (d._timeFormatChange)
				_timeFormatChange(this, e);
		}

		private void lSummary_Click(object sender, EventArgs e)
		{
			// Only in debug mode with at least one row, clicking the summary text sets the first
			// row's height to 60.
			if (g.appDebug && dg.RowCount >0)
				dg.Rows[0].Height = 60;
		}

		private void btnFactoryLog_Click(object sender, EventArgs e)
		{
			if (!selectOne())
				return;
			cSmartLog sl = new cSmartLog(ref g, ref db, ref p, ids[0]);
			g.cursorWait(this);
			ipfn = new ccIPFns(ref g);
			// This station is probed with idSyncGet rather than with txcount.
			if (!ipfn.sockSR(ccDataTypes.ipCMD.idSyncGet, sl.ip, g.slpPortSync))
			{
				g.cursorArrow(this);
				g.mb("SmartLog Offline", "Timeout");
				return;
			}
            g.cursorArrow(this);
            try
			{
				dlg_FactoryLogs d = new dlg_FactoryLogs(ref g, ref p, new cSmartLog (ref g, ref db, ref p, ids[0]));
				d.ShowDialog(this);
			}
			catch { }
		}

		private void btnFactorySetup_Click(object sender, EventArgs e)
		{
			try
			{
				dlg_FactorySetup d = new dlg_FactorySetup(ref g, ref db, ref p);
				d.ShowDialog (this);
			}
			catch { }
		}

		private void btnEditSmartLog_Click(object sender, EventArgs e)
		{
			if (!selectOne())
				return;
			smartlogEdit(ids[0]);
		}

		/// <summary>
		/// On Cancel, the cursor and the macloc visibility are restored. On OK, only the rows with
		/// a matching id are rewritten through rowUpdate instead of calling _refresh, which keeps
		/// the sort, the checks and the scroll position. Row heights are then recalculated.
		/// </summary>
		private void smartlogEdit (string id)
		{
			dlgSmartLogEdit d = new dlgSmartLogEdit(ref g, ref db, ref p, id, "loc",false);
            if (d.ShowDialog(this) != DialogResult.OK)
            {
                g.cursorArrow(this);
				showMACLoc();
                return;
            }
            // The first displayed cell is saved and restored because the row update and row
            // resizing can move the view (read from the first displayed row and column: Mono's
            // FirstDisplayedCell stays null until it is set).
            int y = dg.FirstDisplayedScrollingRowIndex;
            int x = dg.FirstDisplayedScrollingColumnIndex;
            cSmartLog sl = new cSmartLog(ref g, ref db, ref p, id);
            foreach (DataGridViewRow r in dg.Rows)
                if (g.dgGetValS(r, "id") == id)
                {
                    rowUpdate(sl, r);
                }
			
			dg.FirstDisplayedCell = dg.Rows[y].Cells[x];
			showMACLoc();
			rowHeight();
			g.cursorArrow(this);
		}

		/// <summary>
		/// Header cells and the first three columns by index show the arrow cursor. Every other
		/// cell shows a hand, because clicking it opens the editor.
		/// </summary>
		private void dg_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (!isLoaded)
				return;
			if (e.RowIndex < 0)
			{
				g.cursorArrow(this);
			}
			else
				switch (e.ColumnIndex)
				{
					case 0:
					case 1:
					case 2:
						g.cursorArrow(this);
						break;
					default:
						g.cursorHand(this);
						break;
				}
		}

		private void dg_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			g.cursorArrow(this);
		}

		private void btnCalculator_Click(object sender, EventArgs e)
		{
			dlgCalculator d = new dlgCalculator(ref g, ref p);
			d.ShowDialog(this);
		}

		/// <summary>
		/// Checks every row whose ip is not in g.ipDev and removes those units. remove has already
		/// reloaded the list, so the loop that follows sets every remaining SmartLog to ESDTest
		/// mode and saves it.
		/// </summary>
		private void btnDevRemove_Click(object sender, EventArgs e)
		{
			// Remove all but dev

			foreach (DataGridViewRow r in dg.Rows)
				r.Cells["cbx"].Value = !g.ipDev.Contains(r.Cells["ip"].Value.ToString());

			remove();
			foreach (DataGridViewRow r in dg.Rows)
			{
					cSmartLog sl = new cSmartLog(ref g, ref db, ref p, r.Cells["id"].Value.ToString());
					sl.mode = cSmartLog.operationMode.ESDTest;
					sl.save("ucSmartLogs:btnDevRemove_Click");
			}
			_refresh();
        }

		/// <summary>
		/// Ticks the row at index 1, so it expects at least two rows. It then opens the settings
		/// update dialog for the checked ids.
		/// </summary>
		private void btnDBG_Click(object sender, EventArgs e)
		{
            dg.Rows[1].Cells["cbx"].Value = true;
            try
            {
                dlgSmartLogUpdateSettings d = new dlgSmartLogUpdateSettings(ref g, ref db, ref p, g.dgCBXIDs(dg));
                d.ShowDialog(this);
            }
            catch { }
		}

		/// <summary>
		/// Reloads the list from storage, keeping the current sort, the scroll position and the
		/// saved column layout.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			_refresh();
		}

		private void btnHours_Click(object sender, EventArgs e)
		{
			dlgSmartLogHoursOfOperation d = new dlgSmartLogHoursOfOperation(ref g, ref db, ref p);
			d.ShowDialog(this);
		}
	}
}
