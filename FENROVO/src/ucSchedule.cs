/*
 * Shows and edits the stored run times for one import or export type, and lets the user choose
 * between running on every polling cycle and running at listed times. _init must be called once
 * after construction: it stores the shared objects, sets the labels for the direction and loads
 * the grid through _dgSchSet. Adding, editing, toggling, removing and refreshing entries all write
 * to storage first and then call _dgSchSet to rebuild the grid. The mode radios save the shared
 * flag and enable or disable the grid and toolbar through _enaDisSch.
 */
namespace FENROVO {
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// Schedule panel for one import or export type; it switches between polling and fixed times and
  /// lists the stored times.
  /// </summary>
  public class ucSchedule : UserControl {
    /// <summary>
    /// These objects are set only by _init and are null until then, so every handler that uses them
    /// depends on _init having run.
    /// </summary>
    private cG g;
    private cPref p;
    private cDB db;
    /// <summary>
    /// Used only to decide the export or import wording; saved entries are tagged with schType
    /// instead.
    /// </summary>
    private cG.eiType eiType;
    private bool export = false;
    private cSchedules schs;
    private cSchedule.schTyp schType;
    private bool isLoaded = false;

    private RadioButton rbSch;
    private RadioButton rbPoll;
    private TableLayoutPanel tlpSch;
    private ToolStrip tsSch;
    private ToolStripButton btnSchAdd;
    private ToolStripButton btnSchRemove;
    private ToolStripButton btnRefresh;
    private Panel panel2;
    private CheckBox cbxAll;
    private DataGridView dg;
    private PictureBox btnDBG;
    private IContainer components = null;

    public ucSchedule() {
      InitializeComponent();
    }

    /// <summary>
    /// Reads g, so it can only be called after _init.
    /// </summary>
    public void _debugVis() { btnDBG.Visible = g.appDebug; }

    /// <summary>
    /// The ref parameters are only read, so the fields hold the caller's objects.
    /// </summary>
    public void _init(ref cG pG, ref cDB pDB, ref cPref pP, cG.eiType pType, cSchedule.schTyp pSchType) {
      g = pG; p = pP; db = pDB; eiType = pType;
      schType = pSchType;
      g.tsInit(tsSch);
      btnDBG.Visible = g.appDebug;

      // The direction comes from the enum name: any type whose name contains "exp" in any case is
      // export, and everything else is import.
      export = eiType.ToString().ToLower().Contains("exp");

      rbPoll.Text = "Every Polling Cyle - Check for data to export";
      if (!export) {
        // This relies on the base text ending in "export"; rewording it without that word leaves
        // import panels saying export.
        rbPoll.Text = rbPoll.Text.Replace("export", "import");
      }

      // For an export type this gives "Scheduled Export" and "Add Export Time".
      rbSch.Text = "Scheduled " + (export ? "Export" : "Import");
      btnSchAdd.Text = "Add " + (export ? "Export" : "Import") + " Time";
      btnSchRemove.Text = "Remove " + (export ? "Export" : "Import") + " Time";
      btnRefresh.Text = "Refresh " + (export ? "Export" : "Import") + " Status";

      _dgSchSet();

      // Set last so that Resize events, which can fire before g exists, are ignored until setup is
      // done.
      isLoaded = true;
    }

    // IMPORT EXPORT TAB INITIAL SET
    public void _dgSchSet() {
      try {
        // Every call rebuilds the schedule set and rebinds the grid, so add, edit, remove and
        // refresh all reload from storage.
        schs = new cSchedules(ref g, ref db, ref p, schType);
        dg.DataSource = schs.dtSchs;
        g.dgInit(dg);
        g.dgColWidth(dg, "ena", 50, true);
        g.dgColWidth(dg, "tod", 50, true);
        g.dgColHeaderText(dg);
        // Only these columns are shown; id, dow and dtlastproc stay hidden but can still be read
        // by the row handlers below.
        g.dgColsShow(dg, "cbx,ena,dtlastprocstring,tod,dowstr");
        g.dgFillLastCol(dg);
        dg.ColumnHeadersDefaultCellStyle.Padding = g.colHeadPaddingSch;

        // Places the select-all checkbox over the grid header, which is why Resize repeats this
        // call.
        g.cbxAllLoc(dg, cbxAll);

        foreach (DataGridViewRow dgr in dg.Rows) {
          DateTime dt = g.dgGetValDT(dgr, "dtlastproc");
          // Times at or before g.dtFirst count as never run and show blank.
          g.dgSetVal(dgr, "dtlastprocstring", dt <= g.dtFirst ? "" : g.timeStamp(dt));
          // Converts the stored day numbers into short day names in the visible dowstr column.
          g.dgSetVal(dgr, "dowstr", g.dowNosToNamesShort(g.dgGetValS(dgr, "dow")));
          // Entries that are switched off are shown in grey but can still be edited.
          if (!g.isTrue(g.dgGetValS(dgr, "ena"))) {
            foreach (DataGridViewCell cell in dgr.Cells) { cell.Style.ForeColor = g.colGray; }
          }
        }

        // Both radios are set explicitly from the one stored flag, so they never disagree.
        rbSch.Checked = schs.ena;
        rbPoll.Checked = !schs.ena;

        g.dgDockFillResize(dg);
        // The rebuilt rows start unticked, so select-all is cleared to match.
        cbxAll.Checked = false;
        // Called after the radios are set, so the grid and toolbar follow the stored mode.
        _enaDisSch();

        g.dgRowPad(dg, g.colHeadPaddingSch);
      } catch (Exception ex) {
        // The error is logged and not rethrown, so the grid can be left partly set up.
        g.logIt(cG.sysLogType.err, cG.threadType.ui, "ucSchedule", "_dgSchSet", ex.Message);
      }
    }

    public void _enaDisSch() {
      bool enable = rbSch.Checked;
      g.dgEnaDis(dg, enable);
      cbxAll.Enabled = enable;
      tsSch.Enabled = enable;
    }

    /// <summary>
    /// Clicking a radio that is already checked still saves the flag again.
    /// </summary>
    private void rbSchPoll_Click(object sender, EventArgs e) {
      // Both radios share this handler, so the mode is saved on every click.
      schs.ena = rbSch.Checked;
      schs.save();
      _enaDisSch();
    }

    private void cbxAll_Click(object sender, EventArgs e) {
      // With no rows, select-all unticks itself.
      if (dg.RowCount < 1) { cbxAll.Checked = false; return; }
      // Ticks or unticks every row to match the select-all box.
      g.cbxAll(dg, cbxAll.Checked);
    }

    private void btnSchAdd_Click(object sender, EventArgs e) {
      // The new entry has no id. The dialog fills in its time and days, and cancelling discards it
      // unsaved.
      cSchedule sch = new cSchedule(ref g, ref db);
      dlgSchTime dlg = new dlgSchTime(ref g, ref p, ref sch);
      if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) { return; }
      // Set after the dialog returns OK, so the entry is always saved under this panel's schedule
      // type.
      sch.eiType = schType;
      sch.save();
      _dgSchSet();
    }

    private void btnSchRemove_Click(object sender, EventArgs e) {
      if (dg.RowCount == 0) { g.mb("There are no scheduled times.", "Nothing Scheduled"); return; }
      int cnt = g.dgCBXCount(dg);
      if (cnt < 1) { g.mb("Select one or more items to remove.", "Nothing Selected"); return; }
      // With three rows ticked, the prompt reads "Remove 3 scheduled times?".
      if (g.mbyesno("Remove " + cnt + " scheduled times?", "Confirm Remove") != DialogResult.Yes) { return; }

      // Rows are deleted one statement at a time by hidden id while the grid stays unchanged, and
      // the grid is rebuilt once afterwards.
      foreach (DataGridViewRow dgr in dg.Rows) {
        if (g.dgCbxRowChecked(dgr)) {
          string id = g.dgGetValS(dgr, "id") ?? "";
          db.sqlExe("delete from tsd_schedule where id = '" + id.Replace("'", "''") + "'");
        }
      }
      _dgSchSet();
    }

    private void btnRefresh_Click(object sender, EventArgs e) { _dgSchSet(); }
    /// <summary>
    /// Checked only when every row is ticked and at least one row exists.
    /// </summary>
    public void _cbxAllCheck() { cbxAll.Checked = g.dgCBXCount(dg) == dg.RowCount && dg.RowCount > 0; }

    private void dg_CellClick(object sender, DataGridViewCellEventArgs e) {
      // A negative row index is the header row.
      if (e.RowIndex < 0 || e.ColumnIndex < 0) { return; }
      string sCol = dg.Columns[e.ColumnIndex].Name;
      // Clicking the checkbox column only changes the selection and then updates select-all;
      // nothing is saved.
      if (sCol == "cbx") {
        g.dgCBXToggle(dg, e.RowIndex);
        _cbxAllCheck();
        return;
      }
      // The row's id, time and days are copied so save writes back to the same entry; clicking the
      // "ena" column toggles it without opening the dialog.
      cSchedule sch = new cSchedule(ref g, ref db);
      sch.eiType = schType;
      sch.id = g.dgGetValS(dg.Rows[e.RowIndex], "id");
      sch.tod = g.dgGetValS(dg.Rows[e.RowIndex], "tod");
      sch.dow = g.dgGetValS(dg.Rows[e.RowIndex], "dow");
      sch.ena = g.dgGetValB(dg.Rows[e.RowIndex], "ena");

      switch (sCol) {
        case "ena":
          // Inverts the stored flag, so an enabled entry is saved as disabled.
          sch.ena = !g.dgGetValB(dg.Rows[e.RowIndex], "ena");
          break;

        default:
          dlgSchTime dlg = new dlgSchTime(ref g, ref p, ref sch);
          // Cancelling returns before save, so any changes made in the dialog are dropped.
          if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) { return; }
          break;
      }
      sch.save();
      _dgSchSet();
      // Column widths are fitted again after the rebuild.
      dg.AutoResizeColumns();
    }

    private void ucSchedule_Resize(object sender, EventArgs e) {
      // Resize can fire from InitializeComponent before g is set.
      if (!isLoaded) { return; }
      g.cbxAllLoc(dg, cbxAll);
      g.dgRowPad(dg, g.colHeadPaddingSch);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      rbSch = new RadioButton();
      rbPoll = new RadioButton();
      tlpSch = new TableLayoutPanel();
      panel2 = new Panel();
      cbxAll = new CheckBox();
      dg = new DataGridView();
      tsSch = new ToolStrip();
      btnSchAdd = new ToolStripButton();
      btnSchRemove = new ToolStripButton();
      btnRefresh = new ToolStripButton();
      btnDBG = new PictureBox();
      tlpSch.SuspendLayout();
      panel2.SuspendLayout();
      ((ISupportInitialize)dg).BeginInit();
      tsSch.SuspendLayout();
      ((ISupportInitialize)btnDBG).BeginInit();
      SuspendLayout();
      //
      // rbSch
      //
      rbSch.AutoSize = true;
      rbSch.Location = new Point(274, 3);
      rbSch.Name = "rbSch";
      rbSch.Size = new Size(74, 17);
      rbSch.TabIndex = 16;
      rbSch.TabStop = true;
      rbSch.Text = "scheduled";
      rbSch.UseVisualStyleBackColor = true;
      rbSch.Click += new EventHandler(rbSchPoll_Click);
      //
      // rbPoll
      //
      rbPoll.AutoSize = true;
      rbPoll.Location = new Point(3, 3);
      rbPoll.Name = "rbPoll";
      rbPoll.Size = new Size(112, 17);
      rbPoll.TabIndex = 15;
      rbPoll.Text = "every polling cycle";
      rbPoll.UseVisualStyleBackColor = true;
      rbPoll.Click += new EventHandler(rbSchPoll_Click);
      //
      // tlpSch
      //
      tlpSch.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      tlpSch.ColumnCount = 1;
      tlpSch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tlpSch.Controls.Add(panel2, 0, 1);
      tlpSch.Controls.Add(tsSch, 0, 0);
      tlpSch.Location = new Point(0, 29);
      tlpSch.Margin = new Padding(0);
      tlpSch.Name = "tlpSch";
      tlpSch.RowCount = 2;
      tlpSch.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tlpSch.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tlpSch.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      tlpSch.Size = new Size(494, 192);
      tlpSch.TabIndex = 14;
      //
      // panel2
      //
      panel2.Controls.Add(cbxAll);
      panel2.Controls.Add(dg);
      panel2.Dock = DockStyle.Fill;
      panel2.Location = new Point(0, 30);
      panel2.Margin = new Padding(0);
      panel2.Name = "panel2";
      panel2.Size = new Size(494, 162);
      panel2.TabIndex = 1;
      //
      // cbxAll
      //
      cbxAll.AutoSize = true;
      cbxAll.Location = new Point(3, 3);
      cbxAll.Name = "cbxAll";
      cbxAll.Size = new Size(15, 14);
      cbxAll.TabIndex = 2;
      cbxAll.UseVisualStyleBackColor = true;
      cbxAll.Click += new EventHandler(cbxAll_Click);
      //
      // dg
      //
      dg.BackgroundColor = Color.White;
      dg.BorderStyle = BorderStyle.None;
      dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dg.Dock = DockStyle.Fill;
      dg.Location = new Point(0, 0);
      dg.Margin = new Padding(0);
      dg.Name = "dg";
      dg.Size = new Size(494, 162);
      dg.TabIndex = 1;
      dg.CellClick += new DataGridViewCellEventHandler(dg_CellClick);
      //
      // tsSch
      //
      tsSch.Dock = DockStyle.Fill;
      tsSch.GripMargin = new Padding(0);
      tsSch.GripStyle = ToolStripGripStyle.Hidden;
      tsSch.Items.AddRange(new ToolStripItem[] { btnSchAdd, btnSchRemove, btnRefresh });
      tsSch.Location = new Point(0, 0);
      tsSch.Name = "tsSch";
      tsSch.Size = new Size(494, 30);
      tsSch.TabIndex = 0;
      tsSch.Text = "toolStrip1";
      //
      // btnSchAdd
      //
      btnSchAdd.Image = Properties.Resources.img_new;
      btnSchAdd.ImageScaling = ToolStripItemImageScaling.None;
      btnSchAdd.ImageTransparentColor = Color.WhiteSmoke;
      btnSchAdd.Margin = new Padding(10, 1, 0, 2);
      btnSchAdd.Name = "btnSchAdd";
      btnSchAdd.Size = new Size(45, 27);
      btnSchAdd.Text = "Add";
      btnSchAdd.Click += new EventHandler(btnSchAdd_Click);
      //
      // btnSchRemove
      //
      btnSchRemove.Image = Properties.Resources.img_delete;
      btnSchRemove.ImageScaling = ToolStripItemImageScaling.None;
      btnSchRemove.ImageTransparentColor = Color.WhiteSmoke;
      btnSchRemove.Margin = new Padding(10, 1, 0, 2);
      btnSchRemove.Name = "btnSchRemove";
      btnSchRemove.Size = new Size(69, 27);
      btnSchRemove.Text = "Remove";
      btnSchRemove.Click += new EventHandler(btnSchRemove_Click);
      //
      // btnRefresh
      //
      btnRefresh.Alignment = ToolStripItemAlignment.Right;
      btnRefresh.Image = Properties.Resources.img_refresh;
      btnRefresh.ImageScaling = ToolStripItemImageScaling.None;
      btnRefresh.ImageTransparentColor = Color.WhiteSmoke;
      btnRefresh.Name = "btnRefresh";
      btnRefresh.Size = new Size(65, 27);
      btnRefresh.Text = "Refresh";
      btnRefresh.Click += new EventHandler(btnRefresh_Click);
      //
      // btnDBG
      //
      btnDBG.Image = Properties.Resources.img_Debug;
      btnDBG.Location = new Point(381, 8);
      btnDBG.Name = "btnDBG";
      btnDBG.Size = new Size(8, 8);
      btnDBG.TabIndex = 17;
      btnDBG.TabStop = false;
      //
      // ucSchedule
      //
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(btnDBG);
      Controls.Add(rbSch);
      Controls.Add(rbPoll);
      Controls.Add(tlpSch);
      Name = "ucSchedule";
      Size = new Size(494, 221);
      Resize += new EventHandler(ucSchedule_Resize);
      tlpSch.ResumeLayout(false);
      tlpSch.PerformLayout();
      panel2.ResumeLayout(false);
      panel2.PerformLayout();
      ((ISupportInitialize)dg).EndInit();
      tsSch.ResumeLayout(false);
      tsSch.PerformLayout();
      ((ISupportInitialize)btnDBG).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
