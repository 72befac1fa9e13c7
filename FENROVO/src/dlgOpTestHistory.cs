/*
 * Shows the test records for one ID over a date range in the main grid, with a name/value summary
 * of that ID in a side grid. The constructor only stores references and the two dates. Loading
 * happens in Shown: it restores the saved window bounds, calls refresh, which rebuilds dt from
 * tsd_logESD, binds it, hides and sizes columns and colours the pass/fail cells, and then calls
 * setOP, which reads the rows refresh loaded. The menu handlers work on dt's DefaultView and on
 * dg, and most of them first pass the gotData check, which needs at least one row. State shared
 * across handlers: dt, the date bounds, sortLast, hiddenColumns and isLoaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

using FENROVO.Properties;

namespace FENROVO {
    public partial class dlgOpTestHistory :Form {

        /// <summary>
        /// Replaced with a new table on every refresh; filter and sort handlers change this table's
        /// DefaultView, which is what dg is bound to.
        /// </summary>
        DataSet.txESDDataTable dt;
        /// <summary>
        /// Created once; setOP adds ten name/value rows to it, and the shown code calls setOP only
        /// from Shown.
        /// </summary>
        DataSet.nameValListDataTable dtOp=new DataSet.nameValListDataTable();

        cG g;
        cGDlg gd;
        cDB db;
        cPref p;
        cOp op;

        /// <summary>
        /// Lower-case list of the only column names refresh leaves visible; any other column is
        /// hidden and its name is added to hiddenColumns.
        /// </summary>
        List<string> shownColumns;
        /// <summary>
        /// Empty means "use sortDefault"; dgSort fills it from the saved sort for this form's Name.
        /// </summary>
        String sortLast="";
        /// <summary>
        /// Inclusive bounds of the query in refresh, which uses &gt;= dtStart and &lt;= dtEnd.
        /// </summary>
        DateTime dtStart,
                 dtEnd;

        String reportName="ESD Test Log";

        /// <summary>
        /// DataView sort syntax: the dt column, newest first.
        /// </summary>
        String sortDefault="dt desc";
        /// <summary>
        /// Comma-separated names of the columns refresh hid for not being in shownColumns; passed
        /// to the filter and show/hide dialogs, and Show All Columns skips these names.
        /// </summary>
        String hiddenColumns="";

        /// <summary>
        /// Its one member is the key under which the window position and size are saved and read
        /// back.
        /// </summary>
        private enum valType {
            dlgOpTestHistoryPos
        }


        /* Constructor
        ************************************************************
        */
        public dlgOpTestHistory(
              ref cG pG
            , ref cDB pDB
            , ref cPref pP
            , String pID
            , DateTime pDTEnd
            , DateTime pDTStart
        ) {
            // Runs before the try, so the controls exist even if the setup below throws.
            InitializeComponent();
            // Setup errors are logged and not rethrown, so the form is still constructed.
            try {
                g=pG;
                g.formInit(this,true);
                gd=new cGDlg(ref g);

                db=pDB;
                p=pP;

                shownColumns=g.stringToList(
                    "dt,loc,pfoverall,pfl,pfr,pfw1,pfw2,al,ar,aw1,aw2"
                );

                // setOP may later overwrite this object's fields from the first loaded row.
                op=new cOp(ref g,ref db,pID,1);

                dtStart=pDTStart;
                dtEnd=pDTEnd;

                // Replaces the designer heights of the menu row (43) and the gap below it (5).
                tlp.RowStyles[1].Height=35;
                tlp.RowStyles[2].Height=3;

            } catch(Exception ex) {
                g.logIt(
                    cG.sysLogType.err
                    ,cG.threadType.ui
                    ,"dlgOpTestHistory"
                    ,"constructor"
                    ,ex.Message
                );
            }
        }//end constructor

        /* Methods: Events
        ************************************************************
        */


        private bool isLoaded=false;

        void dlgOpTestHistory_Shown(
              object sender
            , EventArgs e
        ) {
            try {
                try {
                    // The saved value has the form "x,y,width,height", for example
                    // "100,50,913,264". The inner empty catch means that if the value is missing
                    // or malformed, the designer's size and CenterParent placement are kept.
                    String[] s=p.get(valType.dlgOpTestHistoryPos).Split(',');
                    this.Location=new Point(g.toInt(s[0]),g.toInt(s[1]));
                    this.Size=new Size(g.toInt(s[2]),g.toInt(s[3]));
                } catch {}

                showDTRange();
                refresh();

            } catch(Exception ex) {
                g.logIt(cG.sysLogType.err,cG.threadType.ui,this,"shown",ex.Message);
            }

            // Sits outside the try, so the grid layout and menu setup still run if loading failed.
            g.formResize(this,dg,420);
            g.dgFillLastVisibleCol(dg);

            g.menuInit(menu);

            // Must come after refresh, because it reads dt's rows.
            setOP();

            // From here on btnRefresh_Click reloads instead of returning early.
            isLoaded=true;
        }

        /// <summary>
        /// Sets colour and weight from the raw code, then swaps single-character codes for text
        /// through g.pfToString. Examples: "1" becomes dark red and bold, "2" becomes green and
        /// regular, "Pass" becomes green and regular, anything else black. Because only
        /// one-character values are converted, running it again after a sort restyles text that was
        /// already converted without converting it twice. A null Value throws at ToString and is
        /// logged.
        /// </summary>
        void celColorVal(DataGridViewCell pCel) {
            try {
                String value=pCel.Value.ToString();
                switch(value) {
                    case "1":
                    case "High":
                    case "Low":
                    case "3":
                        pCel.Style.ForeColor=g.colDarkRed;
                        break;
                    case "2":
                    case "Pass":
                        pCel.Style.ForeColor=g.colGreen;
                        break;
                    default:
                        pCel.Style.ForeColor=g.colBlack;
                        break;
                }
                // Bold is only for the failing values; green passes stay regular weight.
                switch(value) {
                    case "1":
                    case "High":
                    case "Low":
                    case "3":
                        pCel.Style.Font=g.fontBtnBold;
                        break;
                    default:
                        pCel.Style.Font=g.fontBtnReg;
                        break;
                }
                if(value.Length==1) { pCel.Value=g.pfToString(value); }
            } catch(Exception ex) {
                g.logIt(
                    cG.sysLogType.err
                    ,cG.threadType.ui
                    ,"dlgOpTestHistory"
                    ,"celColorVal"
                    ,ex.Message);
            }
        }

        private void dlgOpTestHistory_FormClosing(
              object sender
            , FormClosingEventArgs e
        ) {
            // Writes the same "x,y,width,height" string that Shown parses.
            p.set(valType.dlgOpTestHistoryPos
                , Location.X.ToString()+","+Location.Y.ToString()+","
                    +Size.Width.ToString()+","+Size.Height.ToString()
            );
        }


        void showDTRange() {
            // Two lines, start and end; menu.Update repaints the strip at once, before the slower
            // load that follows.
            lDateRange.Text="Start "+g.timeStamp(dtStart)+"\n  End "+g.timeStamp(dtEnd);
            menu.Update();
        }//end showDTRange

        void btnDateRange_Click(
          object pSender
        , EventArgs pE
        ) {
            dlgDateRange dlg=new dlgDateRange(ref g,dtStart,dtEnd);
            // On cancel the range and the grid stay unchanged.
            if(dlg.ShowDialog(this)!=DialogResult.OK) { return; }
            dtStart=dlg._dts;
            dtEnd=g.dt2359(dlg._dte);
            refresh();
        }

        void btnRefresh_Click(
            object sender
            ,EventArgs e
        ) {
            // Set before the isLoaded check, so a click before Shown finishes still moves the end
            // to now.
            dtEnd=DateTime.Now;
            if(!isLoaded) { return; }
            refresh();
            // The empty-result message appears only for this button, not for the load in Shown or
            // for a date-range change.
            if(dg.RowCount<1) {
                g.mb(
                    "No transactions for the date range"
                            +"\n\n"+g.timeStamp(dtStart)
                            +"\nto\n"+g.timeStamp(dtEnd)
                    ,"No Transactions"
                );
            }
        }

        /// <summary>
        /// Always returns true; any failure is logged, and the grid is left in whatever state it
        /// had reached.
        /// </summary>
        private bool refresh() {
            try {
                showDTRange();

                dt=new DataSet.txESDDataTable();

                // Unbinding drops the generated columns, so every width, visibility and freeze
                // setting below is applied again on each call.
                dg.DataSource=null;

                // The dates go in as DateTime.ToString() text in the current culture; quotes in
                // op.id are doubled, and a null id becomes an empty string.
                db.getDA("select * from tsd_logESD where dt >= '"+dtStart.ToString()+"'  and dt <= '"+dtEnd.ToString()+"' and opid='"+(op.id??"").Replace("'","''")+"'")
                    .Fill(dt);

                // The sort is set before binding, so the grid shows sorted rows from the start.
                dt.DefaultView.Sort=(sortLast=="")?sortDefault:sortLast;
                dg.DataSource=dt;

                g.dgColsHide(dg,hiddenColumns);
                g.dgInit(dg);
                g.dgColFormat(dg,"dt",g.dtTimeStamp);
                g.dgColFont(dg,"dt",g.fontNonProp);

                g.dgColsHide(dg,hiddenColumns);
                g.dgColHeaderText(dg);

                g.dgColHeaderText(dg,"temp","Temp");

                //visible
                colVisRestore();
                summary();

                List<String> hiddenCols=g.stringToList(p.get(p.colHide+this.Name));

                //size and visibility
                foreach(DataGridViewColumn c in dg.Columns) {
                    c.AutoSizeMode=DataGridViewAutoSizeColumnMode.None;
                    // Names starting with "a" in any case get 50 pixels and the rest get 60; for
                    // example "al" gets 50 and "pfl" gets 60. The dt column is switched to
                    // AllCells just after.
                    c.Width=c.Name.ToLower().StartsWith("a")?50:60;
                    c.DefaultCellStyle.Padding=new Padding(5,3,0,3);
                    c.HeaderCell.Style.Padding=new Padding(0);
                    if(hiddenCols.Contains(c.Name)) { c.Visible=false; }
                }

                g.dgColAutoSizeMode(dg,"dt",DataGridViewAutoSizeColumnMode.AllCells);
                dg.DefaultCellStyle.Padding=new Padding(0);

                isLoaded=true;

                g.dgColAutoSizeMode(dg,"rh",DataGridViewAutoSizeColumnMode.Fill);
                // Moves loc to the second display position.
                g.dgColDisplayIndexSet(dg,"loc",1);

                // "req" is the frozen column when nothing has been saved for this form.
                g.colFreeze(dg,p.get(p.colFreeze+this.Name,"req"));

                //hide developmental
                foreach(DataGridViewColumn c in dg.Columns) {
                    // The column name is lower-cased because shownColumns holds lower-case names.
                    if(shownColumns.Contains(c.Name.ToLower())==false) {
                        hiddenColumns+=c.Name+",";
                        c.Visible=false;
                    }
                }
                // Removes the trailing comma left by the loop, for example "x,y," becomes "x,y".
                hiddenColumns=hiddenColumns.Trim(',');

                //convert values:
                foreach(DataGridViewRow r in dg.Rows) {
                    DataGridViewCell c;
                    c=g.dgGetCell(r,"req");
                    // The req values are replaced with text here; the idsource value is copied
                    // into Tag before any later change to the cell.
                    c.Value=g.ESDReqToString(c.Value);
                    c=g.dgGetCell(r,"idsource");
                    c.Tag=c.Value;
                }//foreach

                // Runs after the conversions, and celColorVal still sees the raw one-character
                // pass/fail codes.
                colorRows();

            } catch(Exception ex) {
                g.logIt(cG.sysLogType.err,cG.threadType.ui,"dlgOpTestHistory","refresh",ex.Message);
            }
            return true;
        }

        /// <summary>
        /// When op.id2 is "U", fields are copied from the first row whose ln is not null; if there
        /// is no such row, op keeps its values. Ten rows are then always added to dtOp, so the
        /// Rows[0] access below always finds a row.
        /// </summary>
        void setOP() {
            //get op if they don't have it
            if(op.id2=="U") {
                foreach(DataSet.txESDRow r in dt.Rows) {
                    if(r.IslnNull()) { continue; }
                    op.ln=r.ln;
                    op.fn=r.fn;
                    op.mn=r.mn;
                    op.id=r.opid;
                    op.id2=r.opid2;
                    op.dept=r.dept;
                    op.shift=r.shift;
                    op.g1=r.g1;
                    op.g2=r.g2;
                    op.periodic=r.periodic;
                    op.req=r.req;
                    op.retest=r.retest;
                    break;
                }//foreach
            }

            dtOp.AddnameValListRow(g.colText("lnf"),op.lnf);
            dtOp.AddnameValListRow(g.colText("id"),op.id);
            dtOp.AddnameValListRow(g.colText("id2"),op.id2);
            dtOp.AddnameValListRow(g.colText("dept"),op.dept);
            dtOp.AddnameValListRow(g.colText("shift"),op.shift);
            dtOp.AddnameValListRow(g.colText("g1"),op.g1);
            dtOp.AddnameValListRow(g.colText("g2"),op.g2);
            dtOp.AddnameValListRow(g.colText("periodic"),op.periodic.ToString());
            dtOp.AddnameValListRow(g.colText("req"),g.ESDReqToString(op.req));
            dtOp.AddnameValListRow(g.colText("retest"),op.retest);

            dgOp.DataSource=dtOp;
            dgOp.DefaultCellStyle.Padding=new Padding(5,3,0,3);

            g.dgInit(dgOp);
            dgOp.ColumnHeadersVisible=false;
            dgOp.Columns[0].DefaultCellStyle.WrapMode=DataGridViewTriState.True;
            dgOp.AutoResizeRows();
            dgOp.AutoResizeColumns();
            dgOp.AlternatingRowsDefaultCellStyle.BackColor=Color.White;
            dgOp.Rows[0].Cells[0].Style.BackColor=g.colHead;
            dgOp.Rows[0].Cells[1].Style.BackColor=g.colHead;
            dgOp.Rows[0].Height=35;

            // refresh leaves pfoverall visible because it is in shownColumns; this hides it in the
            // main grid after the first load.
            g.dgColVisibleSet(dg,"pfoverall",false);
        }


        /// <summary>
        /// Styles only the five pass/fail columns in each row.
        /// </summary>
        void colorRows() {
            foreach(DataGridViewRow r in dg.Rows) {
                celColorVal(g.dgGetCell(r,"pfoverall"));
                celColorVal(g.dgGetCell(r,"pfl"));
                celColorVal(g.dgGetCell(r,"pfr"));
                celColorVal(g.dgGetCell(r,"pfw1"));
                celColorVal(g.dgGetCell(r,"pfw2"));
            }//foreach
        }//end colorRows


        public void summary() {
            lCount.Text=dg.RowCount.ToString()+" Transactions";
        }

        #region methodsMenu

        /// <summary>
        /// Shows a message box every time it is read while the grid is empty, so read it once per
        /// handler.
        /// </summary>
        private Boolean gotData {
            get{
                if(dg.RowCount<1) { g.mb("Refresh Data First","No Data"); }
                return dg.RowCount>0;
            }
        }


        void btnFilter_Click(
              object sender
            , EventArgs e
        ) {
            if(!gotData) { return; }

            dlgFilter dlg=new dlgFilter(ref g,ref p,ref dg,hiddenColumns,this.Name);
            dlg.ShowDialog(this);
            // Recounts, since the filter may have changed the number of visible rows.
            summary();
        }
        void btnFilterClear_Click(
              object sender
            , EventArgs e
        ) {
            if(!gotData) { return; }

            dt.DefaultView.RowFilter="";
            summary();
        }



        private void btnPrefFreeze_Click(
              object sender
            , EventArgs e
        ) {
            if(!gotData) { return; }

            dlgDGColFreeze dlg=new dlgDGColFreeze(ref g, dg, this.Height);
            if(dlg.ShowDialog(this)!=DialogResult.OK) { return ; }
            // Saved under colFreeze plus the form Name, so refresh reapplies it. Unfreeze does not
            // change this saved value, so the next refresh freezes the saved column again.
            p.set(p.colFreeze+this.Name,dlg._frozeCol);
            g.colFreeze(dg,dlg._frozeCol);
        }

        private void btnPrefUnfreeze_Click(
              object sender
            , EventArgs e
        ) {
            if(!gotData) { return; }
            g.colFreezeNone(dg);
        }

        void dg_Sorted(
              object sender
            , EventArgs e
        ) {

            // A sort by header click reorders the rows, so the count and the cell styles are
            // redone.
            summary();
            colorRows();
        }//end dg_Sorted


        void btnSort_Click(
              object sender
            , EventArgs e
        ) {
            if(!gotData) { return; }

            dlgSort dlgSort=new dlgSort(ref g,ref p,ref dg, g.listToString(shownColumns));
            if(dlgSort.ShowDialog(this)!=DialogResult.OK) { return; }
            // dgSort reads this value back rather than using _sortNew directly.
            p.sortSet(this.Name,dlgSort._sortNew);
            dgSort();
        }

        void btnSortDefault_Click(
              object sender
            , EventArgs e
        ) {
            if(!gotData) { return; }

            p.sortSet(this.Name,sortDefault);
            dgSort();
        }

        /// <summary>
        /// If the saved sort string is not valid for dt (for example, it names a column the table
        /// lacks), the DataView throws, and the catch falls back to "ln asc" and saves that. It
        /// then scrolls to row 0 at the first visible column; gotData guarantees that row exists.
        /// </summary>
        void dgSort() {
            if(!gotData) { return; }

            sortLast=p.sortGet(this.Name);
            try {
                dt.DefaultView.Sort=(sortLast=="")?sortDefault:sortLast;
            } catch {
                sortLast="ln asc";
                dt.DefaultView.Sort="ln asc";
                p.sortSet(this.Name,"ln asc");
            }
            summary();
            foreach(DataGridViewColumn c in dg.Columns) {
                if(c.Visible) {
                    dg.FirstDisplayedCell=dg.Rows[0].Cells[c.Index];
                    break;
                }
            }
        }//end dgSort()


        void btnSearch_Click(
              object sender
            , EventArgs e
        ) {
            if(!gotData) { return; }

            dlgSearch dlg=new dlgSearch(ref g,ref p,ref dg,this.Name);
            if(dlg.ShowDialog(this)!=DialogResult.OK) { return; }
        }//end btnSearch_Click

        #endregion methodsMenu

        /// <summary>
        /// Default "loc" when nothing is saved. The loop stops at the first empty entry, so an
        /// empty saved string hides nothing, and names the grid lacks are ignored by the empty
        /// catch.
        /// </summary>
        private void colVisRestore() {
            String hidden=p.get(p.colHide+this.Name,"loc");
            foreach(String c in hidden.Split(',')) {
                if(c=="") { break; }
                try { dg.Columns[c].Visible=false; } catch { }
            }//foreach
        }

        private void btnPrefShowAllCols_Click(
              object sender
            , EventArgs e
        ) {
            if(!gotData) { return; }

            foreach(DataGridViewColumn c in dg.Columns) {
                // Columns with empty headers and the names in hiddenColumns stay hidden.
                if(c.HeaderText!="" && !hiddenColumns.Contains(c.Name)) { c.Visible=true; }
            }
            p.set(p.colHide+this.Name,"");
            colVisRestore();
        }

        private void btnPrefShowHideCols_Click(
              object sender
            , EventArgs e
        ) {
            if(!gotData) { return; }

            dlgDGShowHideCols dlg=new dlgDGShowHideCols(ref g,dg,hiddenColumns,Control.MousePosition);
            if(dlg.ShowDialog(this)!=DialogResult.OK) { return; }

            String hide="";
            foreach(DataGridViewColumn c in dg.Columns) {
                if(!c.Visible) {
                    hide+=c.Name.ToString()+",";
                }
            }
            // Every invisible column is saved, including the ones refresh hides.
            p.set(p.colHide+this.Name,g.trimEndChar(hide,","));
        }

        void btnCopy_Click(
                object sender
            ,EventArgs e
        ) {
            // Has no gotData check, unlike the other data menu handlers.
            gd.dgCopy(dg);
        }

        void btnEmail_Click(
                object sender
            ,EventArgs e
        ) {
            dlgExportEmail dlg=new dlgExportEmail(ref g,ref db,ref p,dg,reportName,false);
            // Any exception from the dialog is swallowed, so a failed export leaves this form
            // open.
            try { dlg.ShowDialog(this); } catch { }
        }

        void btnPrint_Click(
                object sender
            ,EventArgs e
        ) {
            dlgExportPrint dlg=new dlgExportPrint(ref g,ref p,dg,reportName,"",false);
            try { dlg.ShowDialog(this); } catch { }
        }

        void btnSaveAs_Click(
                object sender
            ,EventArgs e
        ) {
            // Unlike email and print, this export also gets the log type and the current date
            // bounds.
            dlgExportSaveAs dlg=new dlgExportSaveAs(
                ref g
                ,ref p
                ,dg
                ,cG.logType.OperatorTestHistory
                ,dtStart
                ,dtEnd
                ,""
                ,false
            );
            try { dlg.ShowDialog(this); } catch { }
        }

        private void btnDBG_Click(
              object sender
            , EventArgs e
        ) {
            dg.DataSource=dt;
        }

        /// <summary>
        /// Both grids are docked Fill and are resized together whenever the form size changes.
        /// </summary>
        private void dlgOpTestHistory_Resize(object sender,EventArgs e) {
            g.dgDockFillResize(dg);
            g.dgDockFillResize(dgOp);
        }
    }//end class
}//end namespace
