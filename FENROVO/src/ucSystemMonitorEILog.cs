/*
 * Lists the rows of the tsd_proc table in a grid and offers filter, sort, search, date selection
 * and export from the menu strip. _init must run first, because every other member uses the g, db
 * and p helpers it stores. Each load goes through initDataTable, which binds a new typed table,
 * sets the headers and formats, and then calls summary to colour the rows. Sorting and filter
 * clearing work on the table's DefaultView, and each of them ends with summary so the colours
 * follow the new rows. The chosen sort is saved in p under this control's Name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace FENROVO {
  public partial class ucSystemMonitorEILog : UserControl {
    private cG g;
    private cGDlg gd;
    private cPref p;
    private cDB db;

    private DataSet.procDataTable dt;

    /// <summary>
    /// Holds default(DateTime) until the date dialog returns OK. It is passed both to that dialog
    /// and to the Save As export.
    /// </summary>
    private DateTime dtLog;

    private String[] pMsg = new String[0];

    public ucSystemMonitorEILog() {
      InitializeComponent();
    }
    /// <summary>
    /// isLoaded is set only after the first load, so dg_Sorted does nothing during the initial
    /// binding.
    /// </summary>
    public void _init(ref cG pG, ref cDB pDB, ref cPref pP) {
      g = pG; gd = new cGDlg(ref g); db = pDB; p = pP;
      initDataTable();
      isLoaded = true;
      g.menuInit(menu);
    }
    public void _shown() {
      summary();
    }
    public void _refresh() {
      initDataTable();
    }
    /// <summary>
    /// Each call replaces dt, so the grid binds to a new copy and is never merged with the old
    /// rows.
    /// </summary>
    private void initDataTable() {
      dt = new DataSet.procDataTable();
      db.getDA("select * from tsd_proc").Fill(dt);
      dg.DataSource = dt;
      g.dgInit(dg);
      g.dgColsHide(dg, hiddenCols);
      dg.RowsDefaultCellStyle.Padding = new Padding(4, 4, 4, 4);

      foreach (DataGridViewColumn col in dg.Columns)
        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      // The columns are looked up by name. If the query returns no such column, c is null and the
      // next line throws.
      DataGridViewColumn c;
      c = dg.Columns["sel"];
      c.HeaderText = "";
      c = dg.Columns["dt"];
      c.HeaderText = "Last Time Processed";
      c.DefaultCellStyle.Format = g.dtTimeStamp;
      c = dg.Columns["ena"];
      c.HeaderText = "Enabled";
      c = dg.Columns["pid"];
      c.HeaderText = "Process ID";
      c = dg.Columns["typ"];
      c.HeaderText = "Process Type";
      c = dg.Columns["name"];
      c.HeaderText = "Process Name";
      c = dg.Columns["sec"];
      // The line breaks give a three-line header. The designer's AutoSize header height lets the
      // header row grow to fit it.
      c.HeaderText = "Process\nDuration\n(seconds)";
      // Shows, for example, 12.345 as 12.3.
      c.DefaultCellStyle.Format = "0.0";
      c = dg.Columns["reccnt"];
      c.HeaderText = "Record Count";
      c = dg.Columns["status"];
      c.HeaderText = "Last Status";
      // Every other column sizes to its cells, so this Fill column takes whatever width is left.
      c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      summary();
    }
    private void showLogDate() {
      lDate.Text = g.dateStamp(dtLog);
      menu.Update();
    }
    private void btnDateRange_Click(object sender, EventArgs e) {
      dlgDateEdit d = new dlgDateEdit(ref g, ref db, dtLog, false);
      // Cancelling the dialog leaves the date and the data unchanged.
      if (d.ShowDialog(this) != DialogResult.OK) return;
      dtLog = d._dt;
      showLogDate();
      dt = new DataSet.procDataTable();
      dg.DataSource = dt;
      _refresh();
    }
    private void btnRefresh_Click(object sender, EventArgs e) {
      _refresh();
    }

    //Data View Menu **********************************************
    public void summary() {
      // Enabled rows are black and disabled rows are gray. A status that starts with "error" in
      // any case, such as "Error: timeout", is dark red.
      foreach (DataGridViewRow r in dg.Rows) {
        g.dgRowColor(dg, r.Index, g.dgGetValB(r, "ena") ? g.colBlack : g.colGray);
        g.dgCellForeColor(r, "status", g.dgGetValS(r, "status").ToLower().StartsWith("error") ? g.colDarkRed : g.colBlack);
      }
      dg.RowsDefaultCellStyle.Padding = new Padding(5, 5, 5, 5);
      dg.AutoResizeColumns();
      dg.AutoResizeRows();
      // Runs after AutoResizeColumns so that the check column keeps a fixed width of 50 pixels.
      DataGridViewColumn c = dg.Columns["sel"]; c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; c.Width = 50;
      c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
    }
    /// <summary>
    /// Shows a message box whenever the grid is empty, so each caller only needs to return.
    /// </summary>
    private Boolean gotData { get { if (dg.RowCount < 1) g.mb("Refresh Data First", "No Data"); return dg.RowCount > 0; } }
    private void btnFilter_Click(object sender, EventArgs e) {
      if (!gotData) return;
      dlgFilter d = new dlgFilter(ref g, ref p, ref dg, "dt,syslogdata", this.Name); d.ShowDialog(this);
      // Runs whether or not the dialog was confirmed.
      summary();
    }
    private void btnFilterClear_Click(object sender, EventArgs e) {
      if (!gotData) return;
      dt.DefaultView.RowFilter = "";
      summary();
    }
    private void btnPrefFreeze_Click(object sender, EventArgs e) { }
    private void btnPrefUnfreeze_Click(object sender, EventArgs e) { }
    private String hiddenCols = "pid,statuscnt";
    private void dg_Sorted(object sender, EventArgs e) {
      if (!isLoaded) return;
      summary();
    }
    private void btnSort_Click(object sender, EventArgs e) {
      if (!gotData) return;
      dlgSort d = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
      if (d.ShowDialog(this) != DialogResult.OK) return;
      p.sortSet(this.Name, d._sortNew);
      dgSort(); 
    }
    private void btnSortDefault_Click(object sender, EventArgs e) {
      if (!gotData) return;
      p.sortSet(this.Name, sortDefault); 
      dgSort();
    }
    private String sortDefault = "name asc";
    private void dgSort() {
      if (!gotData) return;
      // An empty stored sort falls back to sortDefault, "name asc".
      String sorter = p.sortGet(this.Name);
      try {        
        dt.DefaultView.Sort = (sorter == "") ? sortDefault : sorter;        
      } catch {
        // If the stored sort string is invalid, setting DefaultView.Sort throws. The sort then
        // falls back to "ln asc", and that value is saved in its place.
        dt.DefaultView.Sort = "ln asc";
        p.sortSet(this.Name, "ln asc");
      }
      summary();
      // Scrolls to the top row, at the first visible column. Row 0 exists because gotData passed.
      foreach (DataGridViewColumn c in dg.Columns) if (c.Visible) { dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index]; break; }
    }
    private void btnSearch_Click(object sender, EventArgs e) {
      if (!gotData) return;
      dlgSearch d = new dlgSearch(ref g, ref p, ref dg, this.Name);
      if (d.ShowDialog(this) != DialogResult.OK) return;      
    }
    private Boolean isLoaded = false;

    //Export Menu ******************************************************************
    private void btnCopy_Click(object sender, EventArgs e) {
      gd.dgCopy(dg); }
    private void btnEmail_Click(object sender, EventArgs e) {
      dlgExportEmail d = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);
      // Any exception from the export dialogs is discarded, so the control stays usable.
      try {
        d.ShowDialog(this);
      } catch { }
    }
    private void btnPrint_Click(object sender, EventArgs e) {
      dlgExportPrint d = new dlgExportPrint(ref g, ref p, dg, reportName, "", false);
      try {
        d.ShowDialog(this);
      } catch { }
    }
    private void btnSaveAs_Click(object sender, EventArgs e) {
      dlgExportSaveAs d = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.SystemLog, dtLog, "", false);
      try {
        d.ShowDialog(this);
      } catch { }
    }
    private String reportName = "Export Import Log";

    //data grid events *******************************************
    private void dg_CellClick(object sender, DataGridViewCellEventArgs e) {
      // Clicks on the header row, which has index -1, are ignored.
      if (e.RowIndex < 0) return;
      String colName = dg.Columns[e.ColumnIndex].Name;
      switch (colName) {
        case "cbx": break;
        case "ena": break;
        case "status":
          try {
            // Opens the process history for the clicked row's pid, after converting it with
            // g.eiSToType.
            dlgProcessHistory d = new dlgProcessHistory(ref g, ref db, ref p, g.eiSToType(g.dgGetValS(dg.Rows[e.RowIndex], "pid")));
            d.ShowDialog(this);
          } catch { }
          break;
        default: break;
      }
    }
    private void dg_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
      if (e.RowIndex < 0) { this.Cursor = g.CursorArrow; return; }
      try {
        // Shows a hand cursor only over status cells, the one column that responds to a click. The
        // name is lowercased before it is compared.
        switch (dg.Columns[e.ColumnIndex].Name.ToLower()) {
          case "status":
            this.Cursor = g.CursorHand;
            break;
          default:
            this.Cursor = g.CursorArrow;
            break;
        }
      } catch { }
    }
    private void dg_CellMouseLeave(object sender, DataGridViewCellEventArgs e) { this.Cursor = g.CursorArrow; }

  }
}
