/*
 * Loads one month of polling events from a tab-separated log file into a grid with a typed table
 * behind it, then lets the user filter, sort, search, hide columns and export that grid. The
 * constructor stores the shared helpers, sets the month to now and reads the saved sort, but loads
 * no rows. Rows appear only after Refresh or Select Month call refresh(). refresh() reads the
 * month's file into a new table, binds it, applies the sort, hidden columns and formats, and ends
 * with summary(). Most menu actions first check gotData, and the ones that change which rows are
 * shown or their order call summary() again to recolour and recount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO {
  /// <summary>
  /// One month of polling events read from the tab-separated poll log. Rows show On in green and
  /// Off in red, and sort and hidden-column choices are stored in preferences under this control's
  /// Name.
  /// </summary>
  public class ucLogPoll : UserControl {

    public void _debugVis() {
      try {
      }
      catch (Exception ex) {
      }
    }

    //----- Class Attritbues ------------------------------------------------------------//

    private       cG               g;
    /// <summary>
    /// Dialog helper built from g; here it is used only to copy the grid to the clipboard.
    /// </summary>
    private       cGDlg            gd;
    private       cDB              db;
    private       cPref            p;

    /// <summary>
    /// Only the year and month of this value are used: they choose the log file name and the month
    /// label.
    /// </summary>
    private       DateTime         dtMonth;

    /// <summary>
    /// A new table is created on each refresh. Its DefaultView holds the row filter and sort that
    /// the grid shows.
    /// </summary>
    private       DataSet.pollhistoryDataTable      dt;
    private       string                            reportName      = "Polling History";
    /// <summary>
    /// A DataView sort expression, a column name followed by asc or desc.
    /// </summary>
    private       string                            sortDefault     = "time asc";
    /// <summary>
    /// The sort that refresh() applies. It is read from preferences in the constructor and updated
    /// by dgSort().
    /// </summary>
    private       string                            sortLast        = "";
    /// <summary>
    /// Passed to dgColsHide and to the filter and show/hide dialogs, so the "ver" column stays
    /// hidden and is left out of those choices.
    /// </summary>
    private       string                            hiddenColumns   = "ver";

    //----- Controls --------------------------------------------------------------------//

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// tlp stacks four rows: the title, the menu, pnlDG holding the grid, and the count label.
    /// </summary>
    private Panel                   pnlDG;
    private DataGridView            dg;
    private Label                   lCount;
    private ToolStripMenuItem       btnSaveAs;
    private ToolStripMenuItem       btnPrint;
    private ToolStripMenuItem       btnEmail;
    private ToolStripMenuItem       btnCopy;
    private ToolStripMenuItem       miExport;
    private ToolStripMenuItem       toolStripMenuItem3;
    private ToolStripMenuItem       btnRefresh;
    private ToolStripMenuItem       toolStripMenuItem2;
    private ToolStripMenuItem       btnMonth;
    private ToolStripMenuItem       toolStripMenuItem1;
    private ToolStripMenuItem       lDateRange;
    private ToolStripMenuItem       btnSearch;
    private ToolStripSeparator      toolStripSeparator3;
    private ToolStripMenuItem       btnSortDefault;
    private ToolStripSeparator      toolStripSeparator2;
    private ToolStripMenuItem       btnFilterClear;
    private ToolStripMenuItem       btnFilter;
    private ToolStripMenuItem       miData;
    private ToolStripMenuItem       btnSort;
    private ToolStripMenuItem       toolStripMenuItem4;
    private ToolStripMenuItem       btnPrefUnfreeze;
    private ToolStripMenuItem       btnPrefFreeze;
    private ToolStripSeparator      toolStripSeparator4;
    private ToolStripMenuItem       btnPrefShowAllCols;
    private ToolStripMenuItem       btnPrefShowHideCols;
    private ToolStripMenuItem       miPref;
    private Label                   lTitle;
    private MenuStrip               menu;
    private TableLayoutPanel        tlp;

    //----- ucLogPoll -------------------------------------------------------------------//

    public ucLogPoll(ref cG pG, ref cDB pDB, ref cPref pP, string pName) {
      // This must run first, because the next lines set text on labels and menu items it creates.
      InitializeComponent();

      // g is stored before gd is built, because cGDlg receives this field by reference.
      g = pG; g.initUserControl(this);
      gd = new cGDlg(ref g);
      db = pDB;
      p = pP;

      lTitle.Text = reportName;
      // Name has to be set before sortGet, because preferences are keyed by it. Set later, the
      // sort would be read under the designer name "ucLogPoll".
      this.Name = pName;

      // This clears the designer placeholder texts "DateRange" and "Count" until real values are
      // shown.
      lDateRange.Text = "";
      lCount.Text = "";

      //  DateTime
      dtMonth = DateTime.Now;
      // Only the label is shown here. The grid stays empty until refresh() runs.
      _showDTRange();

      //  Sorting
      sortLast = p.sortGet(this.Name, sortDefault);

      //  Menu Components - Enabled / Disabled
      g.menuInit(menu);

    }

    //-------- _showDTRange ------------------------------------------------------------//

    private void _showDTRange() {
      // The month label shows, for example, "December 2022".
      lDateRange.Text = String.Format("{0}", dtMonth.ToString("MMMM yyyy"));
      // Update repaints the menu strip at once, so the new month label is visible while refresh()
      // is still reading the file.
      menu.Update();
    }

    //-------- btnMonth_Click ----------------------------------------------------------//

    private void btnMonth_Click(object sender, EventArgs e) {

      //  Deduce dateTimes with avilable logs
      var dtList = new System.Collections.Generic.List<DateTime>();

      // Each .log file in the log folder is checked, and each one that qualifies adds one month to
      // the list.
      foreach (string fn in g.FileNames(g.appPathLog, "*.log")) {
        if (fn.Contains("poll")) {
          // Only file names containing "poll" count. For "22-12.poll.log" the folder and hyphens
          // are removed and the text before the first dot is kept, so "2212" followed by
          // "01000000" goes to sToDt.
          string thisFN = g.replace(System.IO.Path.GetFileName(fn), "-",  "");

          string[] split = thisFN.Split('.');  //-- "2022-12"
          // Commas are removed from the part before the first dot as well as the hyphens already
          // removed.
          string yearMonth = g.replace(split[0], ",", "");
          dtList.Add(g.sToDt(yearMonth + "01000000"));
        }
      }

      // With exactly one log month the dialog is skipped. With none, the dialog still opens with
      // an empty list.
      if (dtList.Count == 1) {
        // dtMonth and the grid stay as they are; the message only explains why no dialog appears.
        g.mb("There is only one month of polling logs", "Current Month Selected");
        return;
      }

      //  Show Months dialog and process result
      dlgMonthSelect dlg = new dlgMonthSelect(ref g, ref p, dtList);
      // Cancel leaves the current month and grid untouched.
      if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) {
        return;
      }
      // The month picked in the dialog becomes the month that refresh() loads.
      dtMonth = dlg._dtMonth;
      refresh();

    }

    //-------- btnRefresh_Click --------------------------------------------------------//

    private void btnRefresh_Click(object sender, EventArgs e) {
      // The file is read again, so lines written since the last load appear. Any row filter is
      // dropped because the table is new.
      refresh();
    }

    //-------- _dtFormat ---------------------------------------------------------------//

    public void _dtFormat() {
      // The month label is shown again, and then p.dateTimeFormat is applied to a column named
      // "cal". Any exception from that call is ignored, so the column sizing below still runs.
      _showDTRange();
      try {
        g.dgColFormat(dg, "cal", p.dateTimeFormat);  //  Use find
      }
      catch {
        //  Nothing
      }

      dg.AutoResizeColumns();
    }

    //-------- refresh -----------------------------------------------------------------//

    private void refresh() {

      // A new table on every refresh keeps rows from an earlier month out of the grid.
      dt = new DataSet.pollhistoryDataTable();

      // This is paired with cursorArrow at the end of refresh().
      g.cursorWait(this);

      _showDTRange();

      //  Lines from log file
      string fn = dtMonth.ToString("yy-MM")  + ".poll.log";
      // The file name comes from the selected month, so December 2022 reads "22-12.poll.log" in
      // the log folder.
      foreach (string line in g.FileReadAllLines(g.appPathLog + fn, cG.threadType.ui, this)) {
        // Expected fields are time, event, poll flag and version, in that order. Any fields after
        // the fourth are ignored.
        string[] split = line.Split('\t');
        // Lines with fewer than four tab fields are skipped, so blank or partial lines never reach
        // split[3].
        if (split.Length < 4) { continue; }

        // sToDt turns the first field into the event time, and capFirst turns the second into the
        // event text.
        DateTime dtEvent = g.sToDt(split[0]);
        string   evt     = g.capFirst(split[1]); 
        // Only the exact texts "On" and "Off" are stored. summary() depends on these because "off"
        // does not contain "on".
        string   poll    = (g.isTrue(split[2]) ? "On" : "Off");
        // The version is kept as plain text.
        string   ver     = split[3];

        // Values are added in table column order: time, event, poll, ver.
        dt.AddpollhistoryRow(dtEvent, evt, poll, ver); 


      }
 
      // The grid is bound to the new table here. The sort, hide, header and format calls below act
      // on the columns this creates, so they must come after it.
      g.dgInit(dg, dt);
      g.dgRowPad(dg);

      //  Always sort
      dt.DefaultView.Sort = sortLast;

      // "ver" is loaded but stays hidden.
      g.dgColsHide(dg, hiddenColumns);

      //  Column headers
      g.dgColHeaderText(dg, "time", "Date / Time");
      // This format has a weekday and a date but no time of day, for example "Thu  01-Dec-2022".
      g.dgColFormat(dg, "time", "ddd  dd-MMM-yyyy");

      g.dgColHeaderText(dg, "event", "Event");
      g.dgColHeaderText(dg, "poll", "Polling");
      // The poll column uses a fixed-width font, so "On" and "Off" line up.
      g.dgColFont(dg, "poll", g.fontConsolas11);

      //  Datetime format
      _dtFormat();

      // The rows are coloured and counted before the columns are sized.
      summary();

      // The last visible column is stretched before the final resize and the docking fit.
      g.dgFillLastVisibleCol(dg);
      dg.AutoResizeColumns();

      g.dgDockFillResize(dg);

      g.cursorArrow(this);

    }

    //-------- summary -----------------------------------------------------------------//

    public void summary() {

      foreach(DataGridViewRow row in dg.Rows) {
        // Colours are set on each grid cell, so this runs again after every change to the view
        // (filter, sort, refresh). An empty grid just skips the loop.
        bool onOff = row.Cells["poll"].Value.ToString().ToLower().Contains("on");
        // "On" lowercases to "on" and is shown green; "Off" lowercases to "off", which does not
        // contain "on", and is shown red.
        g.dgCellForeColor(row.Cells["poll"], onOff ? g.colGreen : g.colRed); 
      }

      // This counts the grid rows actually shown, so after a filter it gives the filtered number.
      lCount.Text = "Events " + dg.Rows.Count.ToString();

    }

    //-------- gotData -----------------------------------------------------------------//

    private bool gotData {
      get {
        // The message is suppressed when licSLP is set, but the result is still false with no
        // rows, so callers return either way.
        if (dg.RowCount < 1 && !g.licSLP) {
          g.mb("Refresh Data First", "No Data");
        }
        return (dg.RowCount > 0);
      }
    }

    //-------- btnFilter_Click ---------------------------------------------------------//

    private void btnFilter_Click(object sender, EventArgs e) {
      // With no rows the filter dialog is not opened, and the user sees the refresh message.
      if (!gotData) { return; }

      // The grid is passed by reference so the dialog can change which rows are shown. summary()
      // then recolours and recounts what remains.
      dlgFilter dlg = new dlgFilter(ref g, ref p, ref dg, hiddenColumns, this.Name);
      dlg.ShowDialog(this);

      summary();
    }

    //-------- btnFilterClear_Click ----------------------------------------------------//

    private void btnFilterClear_Click(object sender, EventArgs e) {
      if (!gotData) { return; }

      // Clearing the view filter brings back every row of the loaded month without reading the
      // file again.
      dt.DefaultView.RowFilter = "";
      summary();
    }

    //-------- btnPrefFreeze_Click -----------------------------------------------------//

    private void btnPrefFreeze_Click(object sender, EventArgs e) {
    }

    //-------- btnPrefUnfreeze_Click ---------------------------------------------------//

    private void btnPrefUnfreeze_Click(object sender, EventArgs e) {
    }

    //-------- dg_Sorted ---------------------------------------------------------------//

    private void dg_Sorted(object sender, EventArgs e) {
      summary();
    }

    //-------- btnSort_Click -----------------------------------------------------------//

    private void btnSort_Click(object sender, EventArgs e) {

      if (!gotData) { return; }

      // Only visible columns are offered as sort keys.
      dlgSort dlg = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
      if (dlg.ShowDialog(this) != DialogResult.OK)
        return;

      // The chosen sort is saved first, and dgSort() then reads it back from preferences.
      p.sortSet(this.Name, dlg._sortNew);

      dgSort();

    }

    private void btnSortDefault_Click(object sender, EventArgs e) {

      if (!gotData) { return; }

      // This stores "time asc" as the saved sort, and dgSort() then applies it.
      p.sortSet(this.Name, sortDefault);
      dgSort();

    }

    private void dgSort() {

      if (!gotData) { return; }

      // This is the sort saved for this control's Name, written just before by btnSort_Click or
      // btnSortDefault_Click.
      string pSort = p.sortGet(this.Name);
      try {
        // An empty saved sort falls back to "time asc".
        dt.DefaultView.Sort = pSort == "" ? sortDefault : pSort;
      }
      catch {
        //  Invalid sort string (probably addListColumn)
        dt.DefaultView.Sort = "ln asc";

        p.sortSet(this.Name, "ln asc");
      }
      // The applied sort is kept so the next refresh() sorts the new table the same way.
      sortLast = dt.DefaultView.Sort;
  
      // The grid rows have been reordered, so the cell colours are set again.
      summary();

      //  Force display from start
      foreach(DataGridViewColumn col in dg.Columns) {
        // The view jumps to row 0 in the first visible column. gotData has already ensured that
        // row 0 exists.
        if (col.Visible) {
          dg.FirstDisplayedCell = dg.Rows[0].Cells[col.Index];
          break;
        }
      }

    }

    //-------- btnSearch_Click ---------------------------------------------------------//

    private void btnSearch_Click(object sender, EventArgs e) {
      if (!gotData) { return; }

      //-- Search Dialog
      dlgSearch dlg = new dlgSearch(ref g, ref p, ref dg, this.Name);
      if (dlg.ShowDialog(this) != DialogResult.OK)
        return;
    }


    //-------- colVisRestore -----------------------------------------------------------//

    //  Hide the columns saved as hidden
    private void colVisRestore() {
      string[] colVis = p.get(p.colHide + this.Name).Split(',');
      foreach (string index in colVis) {
        if (index == "") { break; }
        try { dg.Columns[g.toInt(index)].Visible = false; } catch {}
      }
      g.dgFillLastCol(dg);
    }

    private void colWidthRestore() {
      foreach (DataGridViewColumn col in dg.Columns) {
        // Each column is sized to its displayed cells, and then the last column is stretched to
        // fill the width.
        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      }
      g.dgFillLastCol(dg);
    }

    //------------ btnPrefShowAllCols_Click ----------------------------------------------//

    private void btnPrefShowAllCols_Click(object sender, EventArgs e) {
      // Without rows there are no columns to show, so the handler returns.
      if (!gotData) { return; }

      foreach (DataGridViewColumn col in dg.Columns) {
        // Columns with no header and those named in hiddenColumns stay hidden even under "Show
        // All".
        if (col.HeaderText == "" || hiddenColumns.Contains(col.Name)) { continue; }
        // The columns left hidden by the check above stay hidden.
        col.Visible = true;
      }
      // An empty saved list means no columns are hidden the next time.
      p.set(p.colHide + this.Name, "");

      colWidthRestore();
    }

    //-------- btnPrefShowHideCols_Click -----------------------------------------------//

    private void btnPrefShowHideCols_Click(object sender, EventArgs e) {
      if (!gotData) { return; }

      //  Present the dialog
      dlgDGShowHideCols dlg = new dlgDGShowHideCols(ref g, dg, hiddenColumns, Control.MousePosition);
      // On Cancel the saved list is not rewritten.
      if (dlg.ShowDialog(this) != DialogResult.OK)
        return;
      // After OK the list is rebuilt from the grid's current visibility. It also holds columns
      // hidden through hiddenColumns, such as "ver".
      string colString = "";
      foreach (DataGridViewColumn col in dg.Columns) {
        // The hidden columns are saved as indexes with a trailing comma, for example "1,3,".
        if (col.Visible == false) { colString += col.Index + ","; }
      }
      p.set(p.colHide + this.Name, colString);

      colWidthRestore();

    }

    //-------- btnCopy_Click -----------------------------------------------------------//

    private void btnCopy_Click(object sender, EventArgs e) {
      // The whole grid is handed to the shared dialog helper, which does the clipboard copy.
      gd.dgCopy(dg);
    }

    //-------- btnEmail_Click ----------------------------------------------------------//

    private void btnEmail_Click(object sender, EventArgs e) {
      dlgExportEmail dlg;
      // The grid and reportName are passed to the email dialog, which also gets the database
      // helper. Exceptions thrown while it is open are caught and dropped here.
      dlg = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);
      try { dlg.ShowDialog(this);  } catch {}
    }

    //-------- btnPrint_Click ----------------------------------------------------------//

    private void btnPrint_Click(object sender, EventArgs e) {

      dlgExportPrint dlg;
      // The print dialog gets the grid and the report name. As with email, exceptions from it are
      // caught and ignored.
      dlg = new dlgExportPrint(ref g, ref p, dg, reportName, "", false);
      try { dlg.ShowDialog(this);  } catch {}

    }

    //-------- btnSaveAs_Click ---------------------------------------------------------//

    private void btnSaveAs_Click(object sender, EventArgs e) {
    }

    //-------- lDateRange_Click --------------------------------------------------------//

    private void lDateRange_Click(object sender, EventArgs e) {
      // Clicking the month label puts the Polling header text back.
      g.dgColHeaderText(dg, "poll", "Polling");
    }

    //-------- Dispose -----------------------------------------------------------------//

    protected override void Dispose(bool disposing) {
      // components is disposed only when Dispose is called from code and the designer container
      // exists. The base Dispose runs in every case.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    //-------- InitializeComponent -----------------------------------------------------//

    private void InitializeComponent() {
      this.pnlDG = new Panel();
      this.dg = new DataGridView();
      this.lCount = new Label();
      this.miExport = new ToolStripMenuItem();
      this.lDateRange = new ToolStripMenuItem();
      this.toolStripSeparator3 = new ToolStripSeparator();
      this.btnSortDefault = new ToolStripMenuItem();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.btnFilterClear = new ToolStripMenuItem();
      this.miData = new ToolStripMenuItem();
      this.btnPrefUnfreeze = new ToolStripMenuItem();
      this.btnPrefFreeze = new ToolStripMenuItem();
      this.toolStripSeparator4 = new ToolStripSeparator();
      this.btnPrefShowAllCols = new ToolStripMenuItem();
      this.btnPrefShowHideCols = new ToolStripMenuItem();
      this.miPref = new ToolStripMenuItem();
      this.lTitle = new Label();
      this.menu = new MenuStrip();
      this.tlp = new TableLayoutPanel();
      this.toolStripMenuItem4 = new ToolStripMenuItem();
      this.btnFilter = new ToolStripMenuItem();
      this.btnSort = new ToolStripMenuItem();
      this.btnSearch = new ToolStripMenuItem();
      this.toolStripMenuItem1 = new ToolStripMenuItem();
      this.btnMonth = new ToolStripMenuItem();
      this.toolStripMenuItem2 = new ToolStripMenuItem();
      this.btnRefresh = new ToolStripMenuItem();
      this.toolStripMenuItem3 = new ToolStripMenuItem();
      this.btnCopy = new ToolStripMenuItem();
      this.btnEmail = new ToolStripMenuItem();
      this.btnPrint = new ToolStripMenuItem();
      this.btnSaveAs = new ToolStripMenuItem();
      this.pnlDG.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
      this.menu.SuspendLayout();
      this.tlp.SuspendLayout();
      this.SuspendLayout();

      //  pnlDG
      this.pnlDG.Controls.Add(this.dg);
      this.pnlDG.Dock = DockStyle.Fill;
      this.pnlDG.Location = new Point(0, 76);
      this.pnlDG.Margin = new Padding(0);
      this.pnlDG.Name = "pnlDG";
      this.pnlDG.Size = new Size(763, 521);
      this.pnlDG.TabIndex = 3;

      //  dg
      this.dg.AllowUserToAddRows = false;
      this.dg.AllowUserToDeleteRows = false;
      this.dg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dg.BackgroundColor = Color.White;
      this.dg.BorderStyle = BorderStyle.None;
      this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dg.Location = new Point(0, 0);
      this.dg.MinimumSize = new Size(100, 103);
      this.dg.Name = "dg";
      this.dg.Size = new Size(760, 518);
      this.dg.TabIndex = 1;

      //  lCount
      this.lCount.AutoSize = true;
      this.lCount.BackColor = Color.WhiteSmoke;
      this.lCount.Dock = DockStyle.Fill;
      this.lCount.Location = new Point(0, 597);
      this.lCount.Margin = new Padding(0);
      this.lCount.Name = "lCount";
      this.lCount.Padding = new Padding(5, 0, 0, 0);
      this.lCount.Size = new Size(763, 21);
      this.lCount.TabIndex = 4;
      this.lCount.Text = "Count";
      this.lCount.TextAlign = ContentAlignment.MiddleLeft;

      //  miExport
      this.miExport.Alignment = ToolStripItemAlignment.Right;
      this.miExport.DropDownItems.AddRange(new ToolStripItem[] {
        this.btnCopy,
        this.btnEmail,
        this.btnPrint,
        this.btnSaveAs});
      this.miExport.Name = "miExport";
      this.miExport.Size = new Size(53, 40);
      this.miExport.Text = "Export";

      //  lDateRange
      this.lDateRange.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.lDateRange.Name = "lDateRange";
      this.lDateRange.Size = new Size(82, 40);
      this.lDateRange.Text = "DateRange";
      this.lDateRange.Click += new EventHandler(this.lDateRange_Click);

      //  toolStripSeparator3
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new Size(141, 6);

      //  btnSortDefault
      this.btnSortDefault.Name = "btnSortDefault";
      this.btnSortDefault.Size = new Size(144, 26);
      this.btnSortDefault.Text = "Sort (Default)";

      //  toolStripSeparator2
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new Size(141, 6);

      //  btnFilterClear
      this.btnFilterClear.ImageScaling = ToolStripItemImageScaling.None;
      this.btnFilterClear.ImageTransparentColor = Color.WhiteSmoke;
      this.btnFilterClear.Name = "btnFilterClear";
      this.btnFilterClear.Size = new Size(144, 26);
      this.btnFilterClear.Text = "Filter (Clear)";

      //  miData
      this.miData.Alignment = ToolStripItemAlignment.Right;
      this.miData.DropDownItems.AddRange(new ToolStripItem[] {
        this.btnFilter,
        this.btnFilterClear,
        this.toolStripSeparator2,
        this.btnSort,
        this.btnSortDefault,
        this.toolStripSeparator3,
        this.btnSearch});
      this.miData.Name = "miData";
      this.miData.Size = new Size(71, 40);
      this.miData.Text = "Data View";

      //  btnPrefUnfreeze
      this.btnPrefUnfreeze.Name = "btnPrefUnfreeze";
      this.btnPrefUnfreeze.Size = new Size(190, 22);
      this.btnPrefUnfreeze.Text = "Unfreeze";

      //  btnPrefFreeze
      this.btnPrefFreeze.Name = "btnPrefFreeze";
      this.btnPrefFreeze.Size = new Size(190, 22);
      this.btnPrefFreeze.Text = "Freeze Column";

      //  toolStripSeparator4
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new Size(187, 6);

      //  btnPrefShowAllCols
      this.btnPrefShowAllCols.Name = "btnPrefShowAllCols";
      this.btnPrefShowAllCols.Size = new Size(190, 22);
      this.btnPrefShowAllCols.Text = "Show All Columns";

      //  btnPrefShowHideCols
      this.btnPrefShowHideCols.Name = "btnPrefShowHideCols";
      this.btnPrefShowHideCols.Size = new Size(190, 22);
      this.btnPrefShowHideCols.Text = "Show / Hide Columns";

      //  miPref
      this.miPref.Alignment = ToolStripItemAlignment.Right;
      this.miPref.DropDownItems.AddRange(new ToolStripItem[] {
        this.btnPrefShowHideCols,
        this.btnPrefShowAllCols,
        this.toolStripSeparator4,
        this.btnPrefFreeze,
        this.btnPrefUnfreeze});
      this.miPref.Name = "miPref";
      this.miPref.Size = new Size(80, 40);
      this.miPref.Text = "Preferences";

      //  lTitle
      this.lTitle.AutoSize = true;
      this.lTitle.BackColor = Color.LightSteelBlue;
      this.lTitle.Dock = DockStyle.Fill;
      this.lTitle.Location = new Point(0, 0);
      this.lTitle.Margin = new Padding(0);
      this.lTitle.Name = "lTitle";
      this.lTitle.Padding = new Padding(10, 0, 0, 0);
      this.lTitle.Size = new Size(763, 36);
      this.lTitle.TabIndex = 6;
      this.lTitle.Text = "Polling Log";
      this.lTitle.TextAlign = ContentAlignment.MiddleLeft;

      //  menu
      this.menu.BackColor = Color.WhiteSmoke;
      this.menu.Dock = DockStyle.Fill;
      this.menu.GripMargin = new Padding(0);
      this.menu.Items.AddRange(new ToolStripItem[] {
        this.miPref,
        this.toolStripMenuItem4,
        this.miData,
        this.lDateRange,
        this.toolStripMenuItem1,
        this.btnMonth,
        this.toolStripMenuItem2,
        this.btnRefresh,
        this.toolStripMenuItem3,
        this.miExport});
      this.menu.Location = new Point(0, 36);
      this.menu.Name = "menu";
      this.menu.Padding = new Padding(0);
      this.menu.Size = new Size(763, 40);
      this.menu.TabIndex = 1;

      //  tlp
      this.tlp.BackColor = Color.White;
      this.tlp.ColumnCount = 1;
      this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tlp.Controls.Add(this.lTitle, 0, 0);
      this.tlp.Controls.Add(this.menu, 0, 1);
      this.tlp.Controls.Add(this.pnlDG, 0, 2);
      this.tlp.Controls.Add(this.lCount, 0, 3);
      this.tlp.Dock = DockStyle.Fill;
      this.tlp.Location = new Point(0, 0);
      this.tlp.Margin = new Padding(0);
      this.tlp.Name = "tlp";
      this.tlp.RowCount = 4;
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
      this.tlp.Size = new Size(763, 618);
      this.tlp.TabIndex = 6;

      //  toolStripMenuItem4
      this.toolStripMenuItem4.Alignment = ToolStripItemAlignment.Right;
      this.toolStripMenuItem4.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.toolStripMenuItem4.Image = Properties.Resources.imgSeparator;
      this.toolStripMenuItem4.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new Size(14, 40);
      this.toolStripMenuItem4.Text = "toolStripMenuItem1";

      //  btnFilter
      this.btnFilter.Image = Properties.Resources.img_filter;
      this.btnFilter.ImageScaling = ToolStripItemImageScaling.None;
      this.btnFilter.ImageTransparentColor = Color.WhiteSmoke;
      this.btnFilter.Name = "btnFilter";
      this.btnFilter.Size = new Size(144, 26);
      this.btnFilter.Text = "Filter";

      //  btnSort
      this.btnSort.Image = Properties.Resources.img_sort;
      this.btnSort.ImageScaling = ToolStripItemImageScaling.None;
      this.btnSort.Name = "btnSort";
      this.btnSort.Size = new Size(144, 26);
      this.btnSort.Text = "Sort";

      //  btnSearch
      this.btnSearch.Image = Properties.Resources.img_search;
      this.btnSearch.ImageScaling = ToolStripItemImageScaling.None;
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new Size(144, 26);
      this.btnSearch.Text = "Search";

      //  toolStripMenuItem1
      this.toolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.toolStripMenuItem1.Image = Properties.Resources.imgSeparator;
      this.toolStripMenuItem1.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new Size(14, 40);
      this.toolStripMenuItem1.Text = "toolStripMenuItem1";

      //  btnMonth
      this.btnMonth.Image = Properties.Resources.img_dateSelect;
      this.btnMonth.ImageScaling = ToolStripItemImageScaling.None;
      this.btnMonth.ImageTransparentColor = Color.WhiteSmoke;
      this.btnMonth.Name = "btnMonth";
      this.btnMonth.Size = new Size(105, 40);
      this.btnMonth.Text = "Select Month";
      this.btnMonth.Click += new EventHandler(this.btnMonth_Click);

      //  toolStripMenuItem2
      this.toolStripMenuItem2.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.toolStripMenuItem2.Image = Properties.Resources.imgSeparator;
      this.toolStripMenuItem2.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new Size(14, 40);
      this.toolStripMenuItem2.Text = "toolStripMenuItem1";

      //  btnRefresh
      this.btnRefresh.Image = Properties.Resources.img_refresh;
      this.btnRefresh.ImageScaling = ToolStripItemImageScaling.None;
      this.btnRefresh.ImageTransparentColor = Color.WhiteSmoke;
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new Size(73, 40);
      this.btnRefresh.Text = "Refresh";
      this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);

      //  toolStripMenuItem3
      this.toolStripMenuItem3.Alignment = ToolStripItemAlignment.Right;
      this.toolStripMenuItem3.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.toolStripMenuItem3.Image = Properties.Resources.imgSeparator;
      this.toolStripMenuItem3.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new Size(14, 40);
      this.toolStripMenuItem3.Text = "toolStripMenuItem1";

      //  btnCopy
      this.btnCopy.Image = Properties.Resources.img_copy;
      this.btnCopy.ImageScaling = ToolStripItemImageScaling.None;
      this.btnCopy.ImageTransparentColor = Color.WhiteSmoke;
      this.btnCopy.Name = "btnCopy";
      this.btnCopy.Size = new Size(171, 22);
      this.btnCopy.Text = "Copy to Clipboard";

      //  btnEmail
      this.btnEmail.Image = Properties.Resources.img_email;
      this.btnEmail.ImageScaling = ToolStripItemImageScaling.None;
      this.btnEmail.ImageTransparentColor = Color.WhiteSmoke;
      this.btnEmail.Name = "btnEmail";
      this.btnEmail.Size = new Size(171, 22);
      this.btnEmail.Text = "Email";

      //  btnPrint
      this.btnPrint.Image = Properties.Resources.img_print;
      this.btnPrint.ImageScaling = ToolStripItemImageScaling.None;
      this.btnPrint.ImageTransparentColor = Color.WhiteSmoke;
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new Size(171, 22);
      this.btnPrint.Text = "Print";

      //  btnSaveAs
      this.btnSaveAs.Image = Properties.Resources.img_save;
      this.btnSaveAs.ImageScaling = ToolStripItemImageScaling.None;
      this.btnSaveAs.ImageTransparentColor = Color.WhiteSmoke;
      this.btnSaveAs.Name = "btnSaveAs";
      this.btnSaveAs.Size = new Size(171, 22);
      this.btnSaveAs.Text = "Save As";

      //  ucLogPoll
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.tlp);
      this.Name = "ucLogPoll";
      this.Size = new Size(763, 618);
      this.pnlDG.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
      this.menu.ResumeLayout(false);
      this.menu.PerformLayout();
      this.tlp.ResumeLayout(false);
      this.tlp.PerformLayout();
      this.ResumeLayout(false);
    }

  }

}
