/*
 * Lets the user pick one department, shift or group name from a drop-down list, add a new one, or,
 * for every type except department, choose none. The constructor builds the controls, then init
 * stores the shared objects and sets the type label. The list is filled only when the form is
 * shown, from the collection that matches the dialog type. A preset value passed to the
 * constructor picks its entry; when it is empty, the value comes from the cOp object made in init
 * instead. Save, No, and adding a shift or group all set _value and close with OK, while adding a
 * department keeps the dialog open with the new name selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO {
  /// <summary>
  /// Picks or adds a department, shift or one of two groups for a staff member. The caller reads
  /// the chosen text from _value after the dialog returns OK.
  /// </summary>
  public class dlgDeptShiftGroupEdit: Form {
    private cG g;
    private cDB db;
    private cPref p;
    public enum dialogType { dept, shift, group1, group2}
    private dialogType dlgTyp;
    private cOp op;
    private ComboBox cbSel;
    private ToolStrip ts;
    private ToolStripButton bntAdd;
    private ToolStripButton bntSave;
    private ToolStripSeparator sep1;
    private ToolStripButton btnNone;
    private TableLayoutPanel tlp;
    private Panel panel1;
    private IContainer components = null;
    /// <summary>
    /// _value is set after init, so the preset is still there when the Shown handler fills the list
    /// and selects it.
    /// </summary>
    public dlgDeptShiftGroupEdit(ref cG pG, ref cDB pDB, ref cPref pP, dialogType pDlgType, string pVal) {
      this.InitializeComponent();
      this.init(ref pG, ref pDB, ref pP, pDlgType);
      _value = pVal;
    }

    /// <summary>
    /// Group types take their label from the preferences, so titles and button texts follow the
    /// user's own group names.
    /// </summary>
    private void init(ref cG pG, ref cDB pDB, ref cPref pP, dialogType pDlgType) {
      g = pG;
      g.formInit(this, true);
      db = pDB;
      p = pP;
      dlgTyp = pDlgType;
      // cOp gets the g and db references stored just above, so this must stay after those
      // assignments.
      op = new cOp(ref g, ref db);
      switch (dlgTyp) {
      case dialogType.dept:
        typeName = "Dept";
        break;
      case dialogType.shift:
        typeName = "Shift";
        break;
      case dialogType.group1:
        typeName = p.g1;
        break;
      case dialogType.group2:
        typeName = p.g2;
        break;
      }
    }

    /// <summary>
    /// Runs when the form is first shown and uses typeName from init for the labels. For shift this
    /// gives "Add Shift", "No Shift" and the title "Select Shift", and group types also get "
    /// Group" added to the title.
    /// </summary>
    private void dlgDeptShiftGroupExit_Shown(object sender, EventArgs e) {
      g.tsInit(this.ts);
      this.bntAdd.Text = "Add " + typeName;
      this.btnNone.Text = "No " + typeName;
      this.Text = "Select " + typeName;
      if (dlgTyp == dialogType.group1 || dlgTyp == dialogType.group2) { this.Text += " Group"; }
      ts.Focus();
      switch (dlgTyp) {
      case dialogType.dept:
        cDepts depts = new cDepts(ref g, ref db);
        foreach (string s in depts.names) {
          cbSel.Items.Add(s);
        }
        if (op != null && string.IsNullOrEmpty(_value)) { _value = op.dept; }
        // A department cannot be cleared here, so the No button and its separator are hidden for
        // dept only.
        sep1.Visible = false;
        btnNone.Visible = false;
        break;
      case dialogType.shift:
        cShifts shifts = new cShifts(ref g, ref db);
        foreach (cShift s in shifts.shifts) {
          cbSel.Items.Add(s.name);
        }
        if (op != null && string.IsNullOrEmpty(_value)) { _value = op.shift; }
        break;
      case dialogType.group1:
        cGroup1s group1s = new cGroup1s(ref g, ref db);
        foreach (string s in group1s.names) {
          cbSel.Items.Add(s);
        }
        if (op != null && string.IsNullOrEmpty(_value)) { _value = op.g1; }
        break;
      case dialogType.group2:
        cGroup2s group2s = new cGroup2s(ref g, ref db);
        foreach (string s in group2s.names) {
          cbSel.Items.Add(s);
        }
        if (op != null && string.IsNullOrEmpty(_value)) { _value = op.g2; }
        break;
      }
      // Runs after the fallback from op, so either the preset or op's stored value is looked up
      // and selected in the filled list; for a preset "Night" the Night item is selected if it is
      // listed.
      cbSel.SelectedIndex = g.cbFind(cbSel, _value);
      // With zero or one item there is nothing to choose from, so the list opens by itself only
      // when it holds two or more.
      if (cbSel.Items.Count > 1) { this.cbSel.DroppedDown = true; }
      g.formSetFixed(this);


    }

    /// <summary>
    /// Save closes with OK even when nothing is selected, which returns an empty string just like
    /// No.
    /// </summary>
    private void bntSave_Click(object sender, EventArgs e) {
      // The combo box is a drop-down list, so Text is the selected item's text, or empty when
      // nothing is selected.
      _value = cbSel.Text;
      this.DialogResult = DialogResult.OK;
      Close();
    }

    private void btnNone_Click(object sender, EventArgs e) {
      // An empty string stands for no value.
      _value = "";
      this.DialogResult = DialogResult.OK;
      Close();
    }

    private void bntAdd_Click(object sender, EventArgs e) {
      this.add();
    }

    private void cbSel_Click(object sender, EventArgs e) {
      // The list style allows no typing, so when the list is empty a click goes straight to adding
      // a new entry.
      if (cbSel.Items.Count < 1) {
        this.add();
      }
    }

    /// <summary>
    /// Called from the Add button, and also from a click on the empty list.
    /// </summary>
    private void add() {
      this.Text = "Select " + typeName;
      if (dlgTyp == dialogType.group1 || dlgTyp == dialogType.group2) { this.Text += " Group"; }
      dlgTextEdit dl;
      switch (dlgTyp) {
      case dialogType.dept:
        dl = new dlgTextEdit(ref g, "New Department", "", false);
        // A new department is added only if its name is not listed yet, and the dialog stays open.
        // The other types close with OK right after adding.
        if (dl.ShowDialog(this) == DialogResult.OK) {
          _value = dl._val;
          cDepts depts = new cDepts(ref g, ref db);
          // A name that is already listed is neither stored again nor added to the list a second
          // time, but it is still selected below.
          if (!(depts.names.Contains(_value))) {
            depts.add(_value);
            cbSel.Items.Add(_value);
          }
          cbSel.SelectedIndex = g.cbFind(cbSel, _value);
        }
        break;
      case dialogType.shift:
        dl = new dlgTextEdit(ref g, "New Shift", "", false);
        if (dl.ShowDialog(this) == DialogResult.OK) {
          _value = dl._val;
          cShifts shifts = new cShifts(ref g, ref db);
          // The new shift is stored and handed back through _value without being added to cbSel,
          // because the dialog closes right away.
          shifts.add(_value);
          this.DialogResult = DialogResult.OK;
          this.Close();
        }
        break;
      case dialogType.group1:
        dl = new dlgTextEdit(ref g, "New " + p.g1, "", false);
        if (dl.ShowDialog(this) == DialogResult.OK) {
          _value = dl._val;
          cGroup1s group1s = new cGroup1s(ref g, ref db);
          group1s.add(_value);
          this.DialogResult = DialogResult.OK;
          this.Close();
        }
        break;
      case dialogType.group2:
        dl = new dlgTextEdit(ref g, "New " + p.g2, "", false);
        if (dl.ShowDialog(this) == DialogResult.OK) {
          _value = dl._val;
          cGroup2s group2s = new cGroup2s(ref g, ref db);
          group2s.add(_value);
          this.DialogResult = DialogResult.OK;
          this.Close();
        }
        break;
      }
    }
    /// <summary>
    /// Set once in init and used in titles and button texts.
    /// </summary>
    private string typeName = "";

    /// <summary>
    /// Holds the preset going in and the result coming out. The caller should read it only after
    /// OK, and an empty string means no value.
    /// </summary>
    public string _value = "";

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a table with 10-pixel margins. The combo box sits centred in the middle cell
    /// (Anchor None), and the tool strip spans all three columns in the 27-pixel bottom row, with
    /// Save pushed to the right.
    /// </summary>
    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgDeptShiftGroupEdit));
      this.cbSel = new ComboBox();
      this.ts = new ToolStrip();
      this.bntAdd = new ToolStripButton();
      this.bntSave = new ToolStripButton();
      this.sep1 = new ToolStripSeparator();
      this.btnNone = new ToolStripButton();
      this.tlp = new TableLayoutPanel();
      this.panel1 = new Panel();
      this.ts.SuspendLayout();
      this.tlp.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // cbSel
      // 
      this.cbSel.Anchor = AnchorStyles.None;
      this.cbSel.BackColor = Color.White;
      this.cbSel.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbSel.FormattingEnabled = true;
      this.cbSel.Location = new Point(40, 41);
      this.cbSel.Name = "cbSel";
      this.cbSel.Size = new Size(227, 21);
      this.cbSel.TabIndex = 0;
      this.cbSel.Click += new EventHandler(this.cbSel_Click);
      // 
      // ts
      // 
      this.tlp.SetColumnSpan(this.ts, 3);
      this.ts.Dock = DockStyle.Fill;
      this.ts.GripStyle = ToolStripGripStyle.Hidden;
      this.ts.Items.AddRange(new ToolStripItem[] {
      this.bntAdd,
      this.bntSave,
      this.sep1,
      this.btnNone});
      this.ts.Location = new Point(0, 116);
      this.ts.Name = "ts";
      this.ts.Size = new Size(321, 27);
      this.ts.TabIndex = 8;
      this.ts.Text = "toolStrip1";
      // 
      // bntAdd
      // 
      this.bntAdd.Image = FENROVO.Properties.Resources.img_new;
      this.bntAdd.ImageScaling = ToolStripItemImageScaling.None;
      this.bntAdd.ImageTransparentColor = Color.WhiteSmoke;
      this.bntAdd.Name = "bntAdd";
      this.bntAdd.Padding = new Padding(10, 0, 0, 0);
      this.bntAdd.Size = new Size(55, 24);
      this.bntAdd.Text = "Add";
      this.bntAdd.Click += new EventHandler(this.bntAdd_Click);
      // 
      // bntSave
      // 
      this.bntSave.Alignment = ToolStripItemAlignment.Right;
      this.bntSave.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bntSave.Image = ((Image)(resources.GetObject("bntSave.Image")));
      this.bntSave.ImageTransparentColor = Color.WhiteSmoke;
      this.bntSave.Name = "bntSave";
      this.bntSave.Padding = new Padding(0, 0, 10, 0);
      this.bntSave.Size = new Size(45, 24);
      this.bntSave.Text = "Save";
      this.bntSave.Click += new EventHandler(this.bntSave_Click);
      // 
      // sep1
      // 
      this.sep1.Name = "sep1";
      this.sep1.Size = new Size(6, 27);
      // 
      // btnNone
      // 
      this.btnNone.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.btnNone.Image = ((Image)(resources.GetObject("btnNone.Image")));
      this.btnNone.ImageTransparentColor = Color.WhiteSmoke;
      this.btnNone.Name = "btnNone";
      this.btnNone.Padding = new Padding(10, 0, 0, 0);
      this.btnNone.Size = new Size(37, 24);
      this.btnNone.Text = "No";
      this.btnNone.Click += new EventHandler(this.btnNone_Click);
      // 
      // tlp
      // 
      this.tlp.ColumnCount = 3;
      this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
      this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
      this.tlp.Controls.Add(this.panel1, 1, 1);
      this.tlp.Controls.Add(this.ts, 0, 3);
      this.tlp.Dock = DockStyle.Fill;
      this.tlp.Location = new Point(0, 0);
      this.tlp.Margin = new Padding(0);
      this.tlp.Name = "tlp";
      this.tlp.RowCount = 4;
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
      this.tlp.Size = new Size(321, 143);
      this.tlp.TabIndex = 16;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.cbSel);
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new Point(10, 10);
      this.panel1.Margin = new Padding(0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(301, 96);
      this.panel1.TabIndex = 0;
      // 
      // dlgDeptShiftGroupEdit
      // 
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.BackColor = Color.WhiteSmoke;
      this.ClientSize = new Size(321, 143);
      this.Controls.Add(this.tlp);
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "dlgDeptShiftGroupEdit";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "dlgDeptShiftGroupExit";
      this.Shown += new EventHandler(this.dlgDeptShiftGroupExit_Shown);
      this.ts.ResumeLayout(false);
      this.ts.PerformLayout();
      this.tlp.ResumeLayout(false);
      this.tlp.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
