/*
 * Shows the scheduled reports loaded by cScheduledReports in a grid and lets an administrator
 * switch scheduling on or off, and create, edit, clone, delete, resend, export and import reports.
 * _init is the central refresh. It rebuilds csr from the database and rebinds the grid. colVals
 * then fills the display columns from a cSchedule loaded for each row, and summary updates the
 * enabled/disabled count in the toolbar label. Handlers that create, edit, clone, delete or import
 * schedules call _init afterwards, so the grid is reloaded from stored state. Rows are chosen
 * through the "cbx" checkbox column, either one at a time or all at once through cbxAll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucAdminScheduledReports : UserControl
    {
        /// <summary>
        /// Shared helper, database and preference objects handed in by reference through the
        /// constructor and passed on to every dialog and cSchedule this control creates.
        /// </summary>
        cG g;
        cDB db;
        cPref p;
        /// <summary>
        /// Rebuilt on each _init call and null until the first one, so cbxEna_Click and enaDis
        /// depend on _init having run.
        /// </summary>
        cScheduledReports csr;

        /// <summary>
        /// Unbound "Last Processed" column added after binding; colVals fills it per row from
        /// cSchedule.dtlastproc.
        /// </summary>
        DataGridViewColumn lpdcol = null;

        /// <summary>
        /// Set only at the end of _init, so resize events that arrive before the grid is set up are
        /// ignored.
        /// </summary>
        bool isLoaded = false;

        // these are the cols to be hidden from view
        string hiddencols = "id,typ,dow,vals,elists,filterdepts,filtershifts,filterg1s,filterg2s,dtlastproc";
        
        // multi schedule export/import

        string prefStringFile = "reportExportFile";
        /// <summary>
        /// Preference keys under which export remembers the last folder and file name; import
        /// reuses the folder key for its starting directory.
        /// </summary>
        string prefStringDir = "reportExportDir";
        /// <summary>
        /// Names of imported reports whose field 41 was blanked, collected so they can be listed to
        /// the user once the import finishes.
        /// </summary>
        List<string> emailListRecipientRemovedReports = new List<string>();


        public ucAdminScheduledReports(ref cG pG, ref cDB pDB, ref cPref pP,
            string pName)
        {
            // The constructor only wires up the shared objects and the toolbar; no data is loaded
            // until _init or _refresh runs.
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            Name = pName;
            g.tsInit(ts);
        }
        public void _refresh()
        {
            _init();
        }
        public void _debugVis()
        {
            // Shows the debug button only when g.appDebug is set, so it can be toggled without
            // reloading the grid.
            btnDBG.Visible = g.appDebug;
        }
        public void _init()
        {
            btnDBG.Visible = g.appDebug;

            // A fresh cScheduledReports re-reads the schedules on every call, which is why the
            // edit handlers can simply call _init to pick up changes.
            csr = new cScheduledReports(ref g, ref db, ref p);

            dg.DataSource = null;
            // With no rows the columns are neither cleared nor rebuilt, but the enable state,
            // summary and label below are still refreshed.
            if (csr.dt.Rows.Count > 0)
            {
                dg.Columns.Clear();
                dg.DataSource = csr.dt;

                // The new column borrows the cell template of the "name" column, so it takes on
                // that column's cell type.
                lpdcol = new DataGridViewColumn(g.dgCellTemplate(dg, "name"));
                lpdcol.Name = "dtlastprocstring";
                lpdcol.HeaderText = "Last Processed";
                dg.Columns.Add(lpdcol);

                g.dgInit(dg);
                g.dgColsHide(dg, hiddencols);
                g.dgColHeaderText(dg);
                g.dgColsCenter(dg, "attach,recplist,recpmgrs,recpopsemail,recpopssms,recpg1,archiveformat,emailformat,tod");
                g.dgColFormat(dg, "dtlastproc", g.dtTimeStamp);
                g.dgColWidthWrap(dg, "archiveformat", 50);
                g.dgColWidthWrap(dg, "emailformat", 50);
                g.dgColWidthSet(dg, "tod", 50);
                g.cbxAllLoc(dg, cbxAll);
                // colVals runs after dgColsHide, so column names it appends to hiddencols are only
                // hidden on the next _init call.
                colVals();

                // Renames the recpg1 header to match the configured Group 1 label. A header that
                // mentions supervisor becomes just "Supervisor"; otherwise "Group 1" is replaced,
                // so with g.g1 set to "Crew" the text "Group 1" reads "Crew".
                if (g.g1 != "Group 1")
                {
                    string hdrtxt = dg.Columns["recpg1"].HeaderText;
                    if (hdrtxt.ToLower().Contains("supervisor")) { hdrtxt = "Supervisor"; } else
                    {
                        hdrtxt = dg.Columns["recpg1"].HeaderText.Replace("Group 1", g.g1);
                    }
                    dg.Columns["recpg1"].HeaderText = hdrtxt;
                }

                g.dgColWidthSet(dg, "filters", 200);
                g.dgRowPad(dg);
                g.dgFillLastCol(dg);
            }

            // The master switch is read back from csr.proc, and enaDis greys out the whole report
            // area when it is off.
            cbxEna.Checked = csr.proc.ena;
            enaDis();
            summary();
            dg.AutoResizeRows();

            g.cbxAllLoc(dg, cbxAll);
            cbxAll.Visible = dg.RowCount > 0;

            g.dgColWidthSet(dg, "ena", 50);
            g.dgColWidthSet(dg, "attach", 85);
            g.dgColWidthSet(dg, "recplist", 65);
            g.dgColWidthSet(dg, "recpmgrs", 65);
            g.dgColWidthSet(dg, "recpopsemail", 65);
            g.dgColWidthSet(dg, "recpopssms", 75);
            g.dgColWidthSet(dg, "recpg1", 75);
            g.dgColWidthSet(dg, "archive", 50);
            g.dgColWidthSet(dg, "dowstr", 160);
            g.dgColWidthSet(dg, "filters", 150);
            g.dgColWidthAuto(dg, "name", 150);
            isLoaded = true;
        }

        private void cbxEna_Click(object sender, EventArgs e)
        {
            // Saves the master enable flag at once and reloads so the grid and panel state match
            // what was stored.
            csr.proc.ena = cbxEna.Checked;
            csr.save();
            _init();
        }
        private void enaDis()
        {
            tlpRep.Enabled = csr.proc.ena;
            g.dgEnaDis(dg, csr.proc.ena);
        }
        /// <summary>
        /// Fills the display-only cells of each row from a cSchedule loaded by the row's id, rather
        /// than from the bound table's values.
        /// </summary>
        private void colVals()
        {

            foreach (DataGridViewRow r in dg.Rows)
            {
                cSchedule cSchRow = new cSchedule(ref g, ref db, g.dgGetValS(r, "id"));


                // A last-processed time at or before g.dtFirst shows as blank; editReport resets
                // the time to g.dtFirst, so an edited report shows no last run.
                g.dgSetVal(r, "dtlastprocstring", cSchRow.dtlastproc <= g.dtFirst ? "" : cSchRow.dtlastproc.ToString("dd-MMM-yyyy HH:mm"));
                // Disabled schedules are drawn in gray, and the row checkbox is cleared on every
                // reload.
                g.dgRowColor(dg, r.Index, cSchRow.ena ? g.colBlack : g.colGray);
                g.dgSetVal(r, "cbx", false);

                g.dgSetVal(r, "name", cSchRow.getS("name"));
                g.dgSetVal(r, "dowstr", g.dowNosToNamesShort(g.dgGetValS(r, "dow")));
                g.dgSetVal(r, "recplist", cSchRow.elists != "");
                g.dgSetVal(r, "recpMgrs", cSchRow.getB("recpMgrs"));
                g.dgSetVal(r, "recpOpsEmail", cSchRow.getB("recpOpsEmail"));
                g.dgSetVal(r, "recpOpsSMS", cSchRow.getB("recpOpsSMS"));
                g.dgSetVal(r, "recpG1", cSchRow.getB("recpG1"));

                bool arch = cSchRow.getB("archive");
                g.dgSetVal(r, "archive", arch);
                // The hiddencols field persists across reloads, so once any report without
                // archiving is seen, the archive format column stays hidden for the rest of this
                // control's life.
                if (arch==false)
                {
                  
                    if(!hiddencols.Contains("archiveformat")) { hiddencols += ",archiveformat"; }                    
                }
                                                                              
                // Each matching flag overwrites the one before, so the last set flag in this order
                // wins: a report with both CSV and HTML flags shows "HTML".
                if (cSchRow.getB(cG.repValues.archiveFormatCSV)) { g.dgSetVal(r, "archiveformat", "CSV"); }
                if (cSchRow.getB(cG.repValues.archiveFormatHTML)) { g.dgSetVal(r, "archiveformat", "HTML"); }
                if (cSchRow.getB(cG.repValues.archiveFormatTab)) { g.dgSetVal(r, "archiveformat", "TEXT TAB"); }
                if (cSchRow.getB(cG.repValues.archiveFormatFixed)) { g.dgSetVal(r, "archiveformat", "TEXT FIXED"); }

                // Falls back to "TEXT TAB" when no archive format flag is set and the cell is
                // still empty.
                if (g.dgGetValS(r, "archiveformat") == "") { g.dgSetVal(r, "archiveformat", "TEXT TAB"); }

                g.dgSetVal(r, "emailformat", "");                
                if (cSchRow.getB(cG.repValues.formatCSV)) { g.dgSetVal(r, "emailformat", "CSV (Spreadsheet)"); }
                if (cSchRow.getB(cG.repValues.formatHTML)) { g.dgSetVal(r, "emailformat", "HTML"); }
                if (cSchRow.getB(cG.repValues.formatTextTab)) { g.dgSetVal(r, "emailformat", "TEXT TAB"); }
                if (cSchRow.getB(cG.repValues.formatTextFixed)) { g.dgSetVal(r, "emailformat", "TEXT FIXED"); }

                g.dgSetVal(r, "attach", "");
                if (cSchRow.getB(cG.repValues.attachCSV)) { g.dgSetVal(r, "attach", "CSV (Spreadsheet)"); }
                if (cSchRow.getB(cG.repValues.attachHTML)) { g.dgSetVal(r, "attach", "HTML"); }
                if (cSchRow.getB(cG.repValues.attachTab)) { g.dgSetVal(r, "attach", "TEXT TAB"); }
                if (cSchRow.getB(cG.repValues.attachFixed)) { g.dgSetVal(r, "attach", "TEXT FIXED"); }
                // "None" is checked last, so it overrides any attachment format flag that is also
                // set.
                if (cSchRow.getB(cG.repValues.attachNone)) { g.dgSetVal(r, "attach", "None"); }

                // Status filters are gathered in three groups, each shown on its own line in the
                // filters cell.
                string statfilter1 = "", statfilter2 = "", statfilter3 = "";
                statfilter1 += cSchRow.getB(cG.repStatus.CertExpired) ? "Cert Exp, " : "";
                statfilter1 += cSchRow.getB(cG.repStatus.FailHigh) ? "Fail High, " : "";
                statfilter1 += cSchRow.getB(cG.repStatus.FailLow) ? "Fail Low, " : "";
                statfilter1 += cSchRow.getB(cG.repStatus.Leave) ? "Leave, " : "";
                statfilter1 += cSchRow.getB(cG.repStatus.NeverTested) ? "Never Tested, " : "";
                                
                statfilter2 += cSchRow.getB(cG.repStatus.NotReq) ? "Not Req, " : "";
                statfilter2 += cSchRow.getB(cG.repStatus.NCI) ? "Not Clocked IN, " : "";
                statfilter2 += cSchRow.getB(cG.repStatus.NotTested) ? "Not Tested, " : "";

                statfilter3 += cSchRow.getB(cG.repStatus.Pass) ? "Pass, " : "";
                statfilter3 += cSchRow.getB(cG.repStatus.Periodic) ? "Periodic, " : "";
                statfilter3 += cSchRow.getB(cG.repStatus.TimeOut) ? "Time Out, " : "";

                // Removes the trailing ", " from each group and adds a line break only after a
                // non-empty group. For example, group 1 empty, group 2 "Not Req, " and group 3
                // "Pass, Time Out, " give "Not Req\nPass, Time Out".
                string statfilter = g.trimEndChar(statfilter1.TrimEnd(new char[] { ' ' }), ",") + (statfilter1 == "" ? "" : "\n");
                statfilter += g.trimEndChar(statfilter2.TrimEnd(new char[] { ' ' }), ",") + (statfilter2 == "" ? "" : "\n");
                statfilter += g.trimEndChar(statfilter3.TrimEnd(new char[] { ' ' }), ",");
                g.dgSetVal(r, "filters", statfilter);

                // wrap these cols
                g.dgCellWrapMode(r, "filters", DataGridViewTriState.True);
                g.dgCellWrapMode(r, "attach", DataGridViewTriState.True);
            }              
            // Widths are sized to the new content first, then emailformat and attach are narrowed
            // by 20 pixels from that auto size.
            dg.AutoResizeColumns();

            g.dgColWidth(dg, "emailformat", (dg.Columns["emailformat"].Width - 20), true);
            g.dgColWidth(dg, "attach", (dg.Columns["attach"].Width - 20), true);
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            // An empty id opens the editor for a new report; the grid is reloaded only when the
            // dialog returns OK.
            dlgSchRepEdit dlg = new dlgSchRepEdit(ref g, ref db, ref p, "");
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
            _init();
        }

        private void dg_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The header row always gets the arrow cursor. Only name, tod and dowstr cells show a
            // hand, because a click on them opens the editor.
            if (e.RowIndex < 0) { Cursor = g.CursorArrow; return; }
            try
            {
                switch (dg.Columns[e.ColumnIndex].Name.ToLower())
                {
                    case "name":
                    case "tod":
                    case "dowstr":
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
            this.Cursor = g.CursorArrow;
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks are ignored. The cbx and ena columns are handled in place, and a click
            // on any other column opens that row's report in the editor.
            if (e.RowIndex < 0) { return; }
            string col = dg.Columns[e.ColumnIndex].Name;
            string id = g.dgGetValS(dg.Rows[e.RowIndex], "id");
            switch (col)
            {
                case "cbx":
                    g.dgCBXToggle(dg, e.RowIndex);

                    return;

                case "ena":
                    // The enable toggle is saved to the schedule at once and the row recolored
                    // without a full reload; summary is rerun so the counts in the label stay
                    // current.
                    bool ena = g.dgColToggle(dg, e.RowIndex, "ena");
                    cSchedule cSch = new cSchedule(ref g, ref db, id);
                    cSch.ena = ena;
                    cSch.save();
                    g.dgRowColor(dg, e.RowIndex, cSch.ena ? g.colBlack : g.colGray);
                    summary();
                    return;
            }
            editReport(id);
        }

        private void cbxAll_Click(object sender, EventArgs e)
        {
            g.cbxAll(dg, cbxAll.Checked);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens unless at least one row is checked. The confirmation lists each
            // checked report as "tod - name" before its id is queued for deletion.
            if (!g.isCBXSelectedMoreTHanZero(dg)) { return; }

            List<string> ids = new List<string>();
            string reporttext = "";
            foreach (DataGridViewRow r in dg.Rows)
            {
                if (g.dgGetValB(r, "cbx"))
                {
                    reporttext += g.dgGetValS(r,"tod") + " - " +  g.dgGetValS(r,"name") + "\n";
                    ids.Add(g.dgGetValS(r, "id"));
                }
            }

            if (g.mbyesno("Do you want to delete " + ids.Count.ToString() + " report(s)?\n\n" + reporttext, "Confirm Delete") != DialogResult.Yes) { return; }

            foreach (string id in ids)
            {
                // Single quotes in the id are doubled so it fits inside the quoted SQL literal;
                // one delete statement runs per id before a single reload.
                db.sqlExe("delete from tsd_schedule where id = '" + (id ?? "").Replace("'", "''") + "'");
            }
            _init();
        }
        /// <summary>
        /// Copies each row's dtlastproc into the "dtlastp" cell when it is a DateTime after
        /// g.dtFirst; a failure on one row is swallowed and the loop moves on.
        /// </summary>
        private void summary()
        {
            // update labels
            foreach (DataGridViewRow r in dg.Rows)
            {
                try
                {
                    object dttm = g.dgGetValO(r, "dtlastproc");
                    if (dttm != null)
                    {
                        if (dttm is DateTime)
                        {
                            DateTime dt = (DateTime)dttm;
                            if (dt > g.dtFirst)
                            {
                                g.dgSetVal(r, "dtlastp", dt);
                            }
                        }
                    }
                }
                catch { }
            }
            // The enabled count comes from the "ena" column and the rest of the rows count as
            // disabled, e.g. 5 rows with 3 enabled read "3 Enabled, 2 Disabled".
            int scheds = g.dgColCount(dg, "ena");
            lStatus.Text = scheds.ToString() + " Enabled, " + (dg.RowCount - scheds).ToString() + " Disabled";
        }

        private void btnResend_Click(object sender, EventArgs e)
        {
            // Resending needs exactly one checked row; the dialog takes that row's id and the grid
            // is not reloaded afterwards.
            if (!g.isCBXSelectedOnlyOne(dg, "Report")) { return; }
            string id = g.dgGetValS(ref dg, "id", g.dgCbxRowGet(dg));
            dlgReportResendDateTime dlg = new dlgReportResendDateTime(ref g, ref db, ref p, id);
            dlg.ShowDialog(this);
        }

        private void ucAdminScheduledReports_Resize(object sender, EventArgs e)
        {
            if (!isLoaded) { return; }
            g.dgDockFillResize(dg);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _init();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!g.isCBXSelectedOnlyOne(dg, "Report")) { return; }
            // Editing through the menu needs exactly one checked row, then follows the same path
            // as clicking a row's cell.
            editReport(g.dgGetValS(ref dg, "id", g.dgCbxRowGet(dg)));

        }
        private void editReport(string pID)
        {

            dlgSchRepEdit dlg = new dlgSchRepEdit(ref g, ref db, ref p, pID);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }

            // clear last process time so it resends
            db.sqlExe("update tsd_schedule set dtlastproc = '" + g.dtFirst.ToString() + "' where id = '" + (pID ?? "").Replace("'", "''") + "'");
            _init();
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            // The false argument is passed to the selection dialog here, while export passes true
            // and reads several ids from it. clone is called before the editor is shown, so the
            // editor opens already set up as a copy.
            dlgReportSelect dlgrs = new dlgReportSelect(ref g, ref db, ref p, false);
            if (dlgrs.ShowDialog(this) != DialogResult.OK) { return; }

            dlgSchRepEdit dlg = new dlgSchRepEdit(ref g, ref db, ref p, dlgrs._reportID);
            dlg.clone();
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }

            _init();
        }

        private void btnDBG_Click(object sender, EventArgs e)
        {
            dg.Columns["elists"].Visible = true;
            string cols = g.dgColNames(dg);
            string vals = "";
            foreach (DataGridViewRow r in dg.Rows)
            {
                vals += r.Cells["elists"].Value.ToString() + ",";
            }

            cols = cols ?? "";


        }

        private void btnExport_Click(object sender, EventArgs e)
        {

            // Each selected schedule becomes one line of its exportString, with its id set to
            // "xxx" on the loaded object before serializing. Lines are joined with g.crlf.
            dlgReportSelect dlg = new dlgReportSelect(ref g, ref db, ref p, true);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }

            string text = "";
            foreach(string id in dlg._ids)
            {
                cSchedule csch = new cSchedule(ref g, ref db, id);
                csch.id = "xxx";
                text += csch.exportString + g.crlf;
            }

            // ask user where to put the file
            string dir = p.get(prefStringDir,"");
            string file = p.get(prefStringFile,"");
            dlgSaveAs dsa = new dlgSaveAs(ref g, ref p, dir, file);
            if (dsa.ShowDialog(this) != DialogResult.OK) { return; }

            file = dsa._file;
            // The ".t6re" extension is appended when missing, and the folder and file name are
            // stored in preferences only after the file has been written.
            if(!file.EndsWith(".t6re")) { file = file + ".t6re"; }

            dir = dsa._dir;
            string path = g.dirFix(dir) + file;
            g.FileWriteAllText(path, text, cG.threadType.ui, this);

            p.set(prefStringDir, dir);
            p.set(prefStringFile, file);

            g.mb("Exported to\n\n" + path, "Export Complete");
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // ask where file is

            OpenFileDialog ofd = new OpenFileDialog();
            string dir = p.get(prefStringDir);
            // The last export folder is offered as the starting directory only if it still exists.
            if (g.dirExists(dir)) { ofd.InitialDirectory = dir; }

            if (ofd.ShowDialog(this) != DialogResult.OK) { return; }

            // set waitcursor
            g.cursorWait(this);

            // read file
            string path = ofd.FileName;
            cSchedule sch = new cSchedule(ref g, ref db);
            DataSet.repSelDataTable rsdt = new DataSet.repSelDataTable();

            // Ids for the selection list start two above the current maximum, because maxid
            // already adds one and is incremented again before each row; with a maximum of 10, the
            // first line gets 12 and the next 13.
            int maxid = g.toInt(db.sel("select max(id) from tsd_schedule")) + 1;

            foreach (string s in g.FileReadAllLines(path, cG.threadType.ui, this))
            {
                // Quotes are stripped only for this preview; fields 4, 5 and 6 supply the type,
                // days and name shown in the selection list, and the raw line is kept for saving.
                string[] field = s.Replace("\"", "").Replace("'", "").Split(new char[] { ',' });
                string type = field[4];
                string days = field[5];
                string name = field[6].Replace("name=", "");
                maxid++;


                rsdt.AddrepSelRow(true, maxid.ToString(), name, type, days, "", s);
            }

            // let user select which reports are to be imported
            dlgReportSelect dlg = new dlgReportSelect(ref g, ref db, ref p, ref rsdt);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }

            emailListRecipientRemovedReports.Clear();
            foreach (string line in dlg._lines)
            {
                bool empty = false;

                string line2 = line;

                sch = new cSchedule(ref g, ref db);

                // The selected lines are split as stored, with their quotes. Each line needs at
                // least 42 comma-separated fields, and a non-empty field 41 is replaced by an
                // empty quoted value before the line is rebuilt.
                string[] line2vals = line.Split(new char[] { ',' });
                if (line2vals[41] != "")
                {
                    empty = true;
                    line2vals[41] = "''";
                    line2 = "";
                    foreach (string s in line2vals)
                    {
                        line2 += s + ",";
                    }

                    line2 = line2.TrimEnd(new char[] { ',' });
                }


                    // Each selected line is saved through a new cSchedule, whether or not field 41
                    // was cleared.
                    sch.save(line2);

                    if (empty)
                    {
                        // The name is read back from the stored row through the id that save
                        // leaves on sch, and only for lines whose field 41 was cleared.
                        cSchedule saved = new cSchedule(ref g, ref db, sch.id);
                        emailListRecipientRemovedReports.Add(saved.name);
                    }
            }
            _init();


            // After the reload, the names collected during the import are shown in one message,
            // with the count of modified reports in the title.
            if (emailListRecipientRemovedReports.Count > 0)
            {
                g.mb("Email List Recipients were removed from the following reports;\n\n" + g.listToString(emailListRecipientRemovedReports,g.crlf),emailListRecipientRemovedReports.Count.ToString() + " Reports modified");
            }
        }
    }
}
