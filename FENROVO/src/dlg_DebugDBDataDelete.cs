/*
 * A Windows Forms dialog for picking database tables by checkbox and emptying each picked table.
 * The constructor builds the controls, keeps the passed cG and cDB references and hands the form
 * to g.formInit. Every box starts ticked, and the All box copies its state to all nine table
 * boxes. Delete sends one "delete from" statement per ticked box through db.sqlExe, then closes
 * the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO.Compression;
using System.Data.OleDb;

namespace FENROVO {
  public class dlg_DebugDBDataDelete : Form {
    private IContainer components = null;
    private cDB db;
    private cG g;
    private CheckBox tsd_dept;
    private CheckBox tsd_group1;
    private CheckBox tsd_group2;
    private CheckBox tsd_leavetype;
    private CheckBox tsd_op;
    private CheckBox tsd_opleave;
    private CheckBox tsd_pref;
    private CheckBox tsd_shift;
    private ToolStrip toolStrip1;
    private ToolStripButton btnCreate;
    private ToolStripButton btnDelete;
    private CheckBox cbxAll;
    private CheckBox tsd_oph;

    /// <summary>
    /// The ref parameters are only read, and the form keeps its own copies of both references.
    /// </summary>
    public dlg_DebugDBDataDelete(ref cG pG, ref cDB pDB) {
      this.InitializeComponent();
      db = pDB;
      g = pG;
      g.formInit(this, true);
    }

    private void btnCreate_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// Statements run one at a time in this fixed order, and the arrow cursor comes back only after
    /// the last one returns.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e) {
      this.Cursor = g.CursorWait;
      if (tsd_dept.Checked) db.sqlExe("delete from tsd_dept");
      if (tsd_group1.Checked) db.sqlExe("delete from tsd_group1");
      if (tsd_group2.Checked) db.sqlExe("delete from tsd_group2");
      if (tsd_leavetype.Checked) db.sqlExe("delete from tsd_leavetype");
      if (tsd_op.Checked) db.sqlExe("delete from tsd_op");
      if (tsd_oph.Checked) db.sqlExe("delete from tsd_oph");
      if (tsd_opleave.Checked) db.sqlExe("delete from tsd_opleave");
      if (tsd_pref.Checked) db.sqlExe("delete from tsd_pref");
      if (tsd_shift.Checked) db.sqlExe("delete from tsd_shift");
      this.Cursor = g.CursorArrow;
      this.Close();
    }

    /// <summary>
    /// Unticking All clears every table box, so a subset must be re-ticked one by one afterwards.
    /// </summary>
    private void cbxAll_CheckedChanged(object sender, EventArgs e) {
      bool ck = cbxAll.Checked;
      tsd_dept.Checked = ck;
      tsd_group1.Checked = ck;
      tsd_group2.Checked = ck;
      tsd_leavetype.Checked = ck;
      tsd_op.Checked = ck;
      tsd_oph.Checked = ck;
      tsd_opleave.Checked = ck;
      tsd_pref.Checked = ck;
      tsd_shift.Checked = ck;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(dlg_DebugDBDataDelete));
      this.tsd_dept = new CheckBox();
      this.tsd_group1 = new CheckBox();
      this.tsd_group2 = new CheckBox();
      this.tsd_leavetype = new CheckBox();
      this.tsd_op = new CheckBox();
      this.tsd_opleave = new CheckBox();
      this.tsd_pref = new CheckBox();
      this.tsd_shift = new CheckBox();
      this.toolStrip1 = new ToolStrip();
      this.btnCreate = new ToolStripButton();
      this.btnDelete = new ToolStripButton();
      this.cbxAll = new CheckBox();
      this.tsd_oph = new CheckBox();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tsd_dept
      // 
      this.tsd_dept.AutoSize = true;
      this.tsd_dept.Checked = true;
      this.tsd_dept.CheckState = CheckState.Checked;
      this.tsd_dept.Location = new Point(22, 57);
      this.tsd_dept.Margin = new Padding(4, 5, 4, 5);
      this.tsd_dept.Name = "tsd_dept";
      this.tsd_dept.Size = new Size(98, 24);
      this.tsd_dept.TabIndex = 0;
      this.tsd_dept.Text = "tsd_dept";
      this.tsd_dept.UseVisualStyleBackColor = true;
      // 
      // tsd_group1
      // 
      this.tsd_group1.AutoSize = true;
      this.tsd_group1.Checked = true;
      this.tsd_group1.CheckState = CheckState.Checked;
      this.tsd_group1.Location = new Point(22, 95);
      this.tsd_group1.Margin = new Padding(4, 5, 4, 5);
      this.tsd_group1.Name = "tsd_group1";
      this.tsd_group1.Size = new Size(116, 24);
      this.tsd_group1.TabIndex = 0;
      this.tsd_group1.Text = "tsd_group1";
      this.tsd_group1.UseVisualStyleBackColor = true;
      // 
      // tsd_group2
      // 
      this.tsd_group2.AutoSize = true;
      this.tsd_group2.Checked = true;
      this.tsd_group2.CheckState = CheckState.Checked;
      this.tsd_group2.Location = new Point(22, 134);
      this.tsd_group2.Margin = new Padding(4, 5, 4, 5);
      this.tsd_group2.Name = "tsd_group2";
      this.tsd_group2.Size = new Size(116, 24);
      this.tsd_group2.TabIndex = 0;
      this.tsd_group2.Text = "tsd_group2";
      this.tsd_group2.UseVisualStyleBackColor = true;
      // 
      // tsd_leavetype
      // 
      this.tsd_leavetype.AutoSize = true;
      this.tsd_leavetype.Checked = true;
      this.tsd_leavetype.CheckState = CheckState.Checked;
      this.tsd_leavetype.Location = new Point(22, 172);
      this.tsd_leavetype.Margin = new Padding(4, 5, 4, 5);
      this.tsd_leavetype.Name = "tsd_leavetype";
      this.tsd_leavetype.Size = new Size(133, 24);
      this.tsd_leavetype.TabIndex = 0;
      this.tsd_leavetype.Text = "tsd_leavetype";
      this.tsd_leavetype.UseVisualStyleBackColor = true;
      // 
      // tsd_op
      // 
      this.tsd_op.AutoSize = true;
      this.tsd_op.Checked = true;
      this.tsd_op.CheckState = CheckState.Checked;
      this.tsd_op.Location = new Point(170, 18);
      this.tsd_op.Margin = new Padding(4, 5, 4, 5);
      this.tsd_op.Name = "tsd_op";
      this.tsd_op.Size = new Size(84, 24);
      this.tsd_op.TabIndex = 0;
      this.tsd_op.Text = "tsd_op";
      this.tsd_op.UseVisualStyleBackColor = true;
      // 
      // tsd_opleave
      // 
      this.tsd_opleave.AutoSize = true;
      this.tsd_opleave.Checked = true;
      this.tsd_opleave.CheckState = CheckState.Checked;
      this.tsd_opleave.Location = new Point(170, 95);
      this.tsd_opleave.Margin = new Padding(4, 5, 4, 5);
      this.tsd_opleave.Name = "tsd_opleave";
      this.tsd_opleave.Size = new Size(121, 24);
      this.tsd_opleave.TabIndex = 0;
      this.tsd_opleave.Text = "tsd_opleave";
      this.tsd_opleave.UseVisualStyleBackColor = true;
      // 
      // tsd_pref
      // 
      this.tsd_pref.AutoSize = true;
      this.tsd_pref.Checked = true;
      this.tsd_pref.CheckState = CheckState.Checked;
      this.tsd_pref.Location = new Point(170, 134);
      this.tsd_pref.Margin = new Padding(4, 5, 4, 5);
      this.tsd_pref.Name = "tsd_pref";
      this.tsd_pref.Size = new Size(94, 24);
      this.tsd_pref.TabIndex = 0;
      this.tsd_pref.Text = "tsd_pref";
      this.tsd_pref.UseVisualStyleBackColor = true;
      // 
      // tsd_shift
      // 
      this.tsd_shift.AutoSize = true;
      this.tsd_shift.Checked = true;
      this.tsd_shift.CheckState = CheckState.Checked;
      this.tsd_shift.Location = new Point(170, 172);
      this.tsd_shift.Margin = new Padding(4, 5, 4, 5);
      this.tsd_shift.Name = "tsd_shift";
      this.tsd_shift.Size = new Size(96, 24);
      this.tsd_shift.TabIndex = 0;
      this.tsd_shift.Text = "tsd_shift";
      this.tsd_shift.UseVisualStyleBackColor = true;
      // 
      // toolStrip1
      // 
      this.toolStrip1.Dock = DockStyle.Bottom;
      this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new ToolStripItem[] {
      this.btnCreate,
      this.btnDelete});
      this.toolStrip1.Location = new Point(0, 236);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Padding = new Padding(0, 0, 2, 0);
      this.toolStrip1.Size = new Size(302, 32);
      this.toolStrip1.TabIndex = 6;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // btnCreate
      // 
      this.btnCreate.Alignment = ToolStripItemAlignment.Right;
      this.btnCreate.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.btnCreate.Image = ((Image)(resources.GetObject("btnCreate.Image")));
      this.btnCreate.ImageTransparentColor = Color.WhiteSmoke;
      this.btnCreate.Name = "btnCreate";
      this.btnCreate.Padding = new Padding(0, 0, 10, 0);
      this.btnCreate.Size = new Size(76, 29);
      this.btnCreate.Text = "Create";
      this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.btnDelete.Image = ((Image)(resources.GetObject("btnDelete.Image")));
      this.btnDelete.ImageTransparentColor = Color.WhiteSmoke;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Padding = new Padding(10, 0, 0, 0);
      this.btnDelete.Size = new Size(120, 29);
      this.btnDelete.Text = "Delete from";
      this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
      // 
      // cbxAll
      // 
      this.cbxAll.AutoSize = true;
      this.cbxAll.Checked = true;
      this.cbxAll.CheckState = CheckState.Checked;
      this.cbxAll.Location = new Point(22, 18);
      this.cbxAll.Margin = new Padding(4, 5, 4, 5);
      this.cbxAll.Name = "cbxAll";
      this.cbxAll.Size = new Size(52, 24);
      this.cbxAll.TabIndex = 0;
      this.cbxAll.Text = "All";
      this.cbxAll.UseVisualStyleBackColor = true;
      this.cbxAll.CheckedChanged += new EventHandler(this.cbxAll_CheckedChanged);
      // 
      // tsd_oph
      // 
      this.tsd_oph.AutoSize = true;
      this.tsd_oph.Checked = true;
      this.tsd_oph.CheckState = CheckState.Checked;
      this.tsd_oph.Location = new Point(170, 57);
      this.tsd_oph.Margin = new Padding(4, 5, 4, 5);
      this.tsd_oph.Name = "tsd_oph";
      this.tsd_oph.Size = new Size(93, 24);
      this.tsd_oph.TabIndex = 0;
      this.tsd_oph.Text = "tsd_oph";
      this.tsd_oph.UseVisualStyleBackColor = true;
      // 
      // dlg_DebugDBDataDelete
      // 
      this.AutoScaleDimensions = new SizeF(144F, 144F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.ClientSize = new Size(302, 268);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.tsd_shift);
      this.Controls.Add(this.tsd_pref);
      this.Controls.Add(this.tsd_opleave);
      this.Controls.Add(this.tsd_oph);
      this.Controls.Add(this.tsd_op);
      this.Controls.Add(this.tsd_leavetype);
      this.Controls.Add(this.tsd_group2);
      this.Controls.Add(this.tsd_group1);
      this.Controls.Add(this.cbxAll);
      this.Controls.Add(this.tsd_dept);
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new Padding(4, 5, 4, 5);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "dlg_DebugDBDataDelete";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "DebugDB";
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
