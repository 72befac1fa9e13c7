/*
 * Manages the Group 2 types and their operators. The upper grid lists the rows of tsd_group2 with
 * a check column "cbx", and checking one type loads the operators whose g2 equals that name into
 * the lower grid. Renaming, creating and deleting types, and changing operator membership, go
 * through cGroup2 and cOp, then raise _opUpdate. The custom group name lives in preferences and
 * raises _groupNameChange when edited. The constructor must run before _init, which loads the
 * grids using the g, db and p it stored; the field type carries the checked type name across
 * reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DataSet;

namespace FENROVO {
	public partial class ucAdminGroup2s : UserControl {

	// ****** Private Data Members ******
	cG g;
	cDB db;
	cPref p;
	cbxDataTable dtGroups;
	cbxDataTable dtOps;

	public event EventHandler _opUpdate;
	public event EventHandler _groupNameChange;
	/// <summary>
	/// Survives _init reloads, so the same type is re-checked and its operators reshown after a
	/// refresh.
	/// </summary>
	string type = "";					// Saved name of selected Type (in type list)
	List<string> opIDs = new List<string>();

	/// <summary>
	/// Set only at the end of _init, so splitter moves made while the layout is first prepared are
	/// not saved as preferences.
	/// </summary>
	bool isLoaded = false;

	// ****** _Init ******
	public ucAdminGroup2s(ref cG pG, ref cDB pDB, ref cPref pP, string pName) {
		this.InitializeComponent();

		// Stores the shared objects that every later call uses; _init depends on them.
		g = pG; g.initUserControl(this); 
		db = pDB;
		p = pP;
		this.Name=pName;

		g.tsInit(tsTypes);
		g.tsInit(tsOps);
		}
	public void _debugVis(){
		btnDBG.Visible = g.appDebug;
		}
	public void _init() {
		btnDBG.Visible = g.appDebug;

		this.Cursor = g.CursorWait;

		// Prep splitter Panels
		p.splitInit(this.Name, split, 150);

		// ******** Group 2 Type List *********
		dtGroups = new cbxDataTable();
		db.getDA("select * from tsd_group2 order by name").Fill(dtGroups);
		dgTypes.DataSource = dtGroups;
		// Starts with no type checked; the block below re-checks only the saved type.
		cbxClear();

		g.dgInit(dgTypes);
		dgTypes.ColumnHeadersVisible = false;
		g.dgColHeaderText(dgTypes, "name", "Type Name");
		dgTypes.ReadOnly = true;
			
		getGroupCustomName();		// Show current Group 2 Custom group name in UI

		// ******** Operator List *********
		dgOp.DataSource = null;		// blank it out first
		if (type != "") {
			foreach (DataGridViewRow r in dgTypes.Rows) {
				if (g.dgGetValS(r, "name") == type) {
					g.dgSetVal(r, "cbx", true);
					_opRefresh();
					}
				}
			}

		// ******** Visuals *********
		g.dgDockFillResize(dgTypes);
		g.dgDockFillResize(dgOp);
		g.dgRowPad(dgTypes);
		g.dgColWidthSet(dgTypes, "cbx", 50);
		isLoaded = true;
		this.Cursor = g.CursorArrow;
		} // _init


	// ****** Local Functions ******

	// ---- getGroupCustomName ----
	private void getGroupCustomName() {
		lCustom.Text = p.g2;
		// With p.g2 "Shift" the title reads "Group 2 / Shift"; with the default "Group 2" it is
		// not repeated.
		lTitle1.Text = (p.g2 == "Group 2") ? p.g2 : "Group 2 / " + p.g2;
		// Uses the grid row count, so it must run after dgTypes is bound, for example "5 Shift
		// Types".
		lTitle2.Text = dgTypes.RowCount.ToString() + " " + p.g2 + " Types";
		}

	private void lCustom_Click(object sender, EventArgs e) {
		dlgTextEdit dlg = new dlgTextEdit(ref g, "Group 2", 
			"Enter custom group name", lCustom.Text, true);
		if (!(dlg.ShowDialog(this) == DialogResult.OK)) return;
		p.set(cPref.gps.group2, dlg._val);

		getGroupCustomName();
		_groupNameChange(this, e);
		}


	public void _opRefresh() {
		// Fill Op List 
		lStatus.Text = "";
		btnSelectOperators.Visible = false;

		// Re-reads the name from the checked rows; when nothing is checked it is empty and the
		// operator grid and button stay hidden.
		type = g.dgCheckedAllRowCellVals(dgTypes, "name").ToString();
		if (type != "") {
			foreach (DataGridViewRow r in dgTypes.Rows) {
				if (g.dgGetValS(r, "name") == type) {
					g.dgSetVal(r, "cbx", true);

					dtOps = new cbxDataTable();
					db.getDA("select * from tsd_op where g2 = '" + type.Replace("'", "''") + "'").Fill(dtOps);
					dgOp.DataSource = dtOps;

					g.dgInit(dgOp);
					// Only these columns are shown.
					g.dgColsShow(dgOp, "ln,fn,mn,id,id2,shift,g2,g2");
					g.dgColHeaderText(dgOp);
					// Each column in turn is moved to display index 1, pushing the earlier ones
					// right, so they end in the order ln, fn, mn, shift, dept.
					foreach (string c in "dept,shift,mn,fn,ln".Split(',')) {
						g.dgColDisplayIndexSet(dgOp, c, 1);
						}
					g.dgFillLastCol(dgOp);
					}
				}
			lStatus.Text = dgOp.RowCount.ToString() + " " + type + " Operators";
			lStatus.Visible = true;
			btnSelectOperators.Visible = true;
			}
		}

	private void cbxClear() {
		// clear all cbx
		foreach (DataGridViewRow r in dgTypes.Rows) {
			g.dgSetVal(r, "cbx", false);
			}
		} // cbxClear

	private void dgType_SelectionChanged(object sender, EventArgs e) {
		dgTypes.ClearSelection();
		}

	// ---- dgTypeGroup_CellClick ----
	// check box selects the type and refreshes Op list
	// name cell renames the type
	private void dgTypeGroup_CellClick(object sender, DataGridViewCellEventArgs e) {
		int row = e.RowIndex;
		if (row < 0) return;

		int col = e.ColumnIndex;
		object val = dgTypes.Rows[row].Cells[col].Value;
		DataGridViewCell cell = dgTypes.Rows[row].Cells[e.ColumnIndex];
		switch (dgTypes.Columns[e.ColumnIndex].Name) {
			case "cbx":
				// Only an unchecked box acts: every box is cleared first so at most one type is
				// checked, then operators are reloaded. Clicking a checked box does nothing.
				if (val.Equals(false)) {
					cbxClear();
					g.dgSetVal(dgTypes.Rows[row], "cbx", true);
					type = g.dgCheckedAllRowCellVals(dgTypes, "name").ToString();
					_opRefresh();
					}
				break;

			case "name":
				// rename name
				type = val.ToString();
				dlgTextEdit dlg = new dlgTextEdit(ref g, p.g2 + " Type Name", type, false);
				if (!(dlg.ShowDialog(this) == DialogResult.OK)) return;
				// rename table
				string newName = dlg._val;
				// A change only in letter case is treated as no change and nothing is renamed.
				if (newName.ToLower() == type.ToLower()) return;
				int rows = db.selInt("select count(*) from tsd_group2 where name = '" + newName.Replace("'", "''") + "'");
				if (rows > 0) {
					g.mb("Duplicate " + p.g2 + " Type name.", "Error");
					return;
					}

				// Counts operators still holding the old name so the user can confirm before
				// cGroup2.changeName runs.
				rows = db.selInt("select count(*) from tsd_op where g2 = '" + type.Replace("'", "''") + "'");
				if (rows > 0) {
					if (!(g.mbyesno("Do you want to update " + rows.ToString()
							+ " operators with the new " + p.g2 + " Type name?",
							"Confirm Update") == DialogResult.Yes)) return;
					}

				cGroup2 tmp = new cGroup2(ref g, ref db, type);
				tmp.changeName(newName);
				// Updates the grid cell directly instead of reloading the table.
				cell.Value = newName;

				if (rows > 0) {
					g.mb( 
					rows.ToString()
					+ " operator(s) updated  with the new " + p.g2 + " Type name.",
					 	"Update Complete");
					}
				_opUpdate(this, e);
				break;
			} // switch
		} // dgTypeGroup_CellClick
	

	#region User Functions

	// ---- IsSelected ----
	private bool isSelected {
		// Refreshes type from the checked row as a side effect, and shows a message when none is
		// checked.
		get{
			type = g.dgCheckedAllRowCellVals(dgTypes, "name").ToString();
			if (type == "") {
				g.mb("Select a " + p.g2 + " Type", "Nothing Selected");
				return false;
				}
			return true;
			}
		}


	// ---- btnDelete_Click ----
	private void btnDelete_Click(object sender, EventArgs e) {
		if (!isSelected) return;
		// Uses the operator table loaded for the checked type as the count to confirm.
		int rows = dtOps.Count;
		if (rows > 0) {
			if (!(g.mbyesno("There are " + rows.ToString()
				+ " operators(s) in " + type + ".\n\n"
				+ "Do you want to remove operators from " + type + "?",
				"Confirm Change") == DialogResult.Yes)) return;
			// remove operators from group
			cGroup2 tmp = new cGroup2(ref g, ref db, type);
			// Each member is cleared of its g2 and saved before the group row itself is deleted.
			foreach (string id in tmp.ids) {
				cOp tmpOp = new cOp(ref g, ref db, id, 1);
				tmpOp.g2 = "";
				tmpOp.save();
				}
			}
			// remove group
		cGroup2 g2 = new cGroup2(ref g, ref db, type);
		g2.delete();

		// refresh
		lStatus.Text = "";
		dtOps = new cbxDataTable();
		dgOp.DataSource = new cbxDataTable();
		dtGroups = new cbxDataTable();
		// Rebuilds both grids from the database after the deletion.
		_init();
		_opUpdate(this,e);
		}

	// ---- btnNew_Click ----
	private void btnNew_Click(object sender, EventArgs e) {
		dlgTextEdit dlg = new dlgTextEdit(ref g, "New Group 2 / " + p.g2, "", false);
		if (!(dlg.ShowDialog(this) == DialogResult.OK)) return;
		cGroup2 tmp = new cGroup2(ref g, ref db, dlg._val);
		tmp.save();
		_init();
		_opUpdate(this, e);
		}

	// ---- btnSelectOperators_Click ----
	private void btnSelectOperators_Click(object sender, EventArgs e) {
		if (!isSelected) return;
		cGroup2 grp = new cGroup2(ref g, ref db, type);

		dlgOpSelect dlg = new dlgOpSelect(ref g, ref db, ref p, grp.ids, "Select " + p.g2 + " Operators", true);
		if (!(dlg.ShowDialog(this) == DialogResult.OK)) return;
		// find those ops added
		List<string> ida = new List<string>();
		foreach (string id in dlg._ids) {
			// Set difference in both directions: with group ids {A,B} and dialog ids {B,C}, ida is
			// {C} and idr is {A}.
			if (!grp.ids.Contains(id)) ida.Add(id);
			}
		// find those ops removed
		List<string> idr = new List<string>();
		foreach (string id in grp.ids) {
			if (!dlg._ids.Contains(id)) idr.Add(id);
			}
		// Removals are confirmed first; answering No returns here and also skips the additions.
		if (idr.Count > 0) {
			if (!(g.mbyesno("Do you want to remove " + idr.Count.ToString() + " Operator(s) from " + type + " group?",
				"Confirm Delete") == DialogResult.Yes)) return;
			foreach (string id in idr) {
				cOp op = new cOp(ref g, ref db, id, 1);
				op.g2 = "";
				op.save();
				}
			}
		if (ida.Count > 0) {
			if (!(g.mbyesno("Do you want to add " + ida.Count.ToString() + " operator(s) to " + type + " group ?",
				"Confirm Add") == DialogResult.Yes)) return;
			foreach (string id in ida) {
				cOp op = new cOp(ref g, ref db, id, 1);
				op.g2 = type;
				op.save();
				}
			}
		_opUpdate(this, e);
		// Reloads the operator grid so the new membership and count are shown.
		_opRefresh();		// refresh user list
		} // btnSelectOperators_Click
	#endregion User Functions

	private void split_SplitterMoved(object sender, SplitterEventArgs e) {
		if (!isLoaded) return;
		// Saves the new splitter position under this control's Name, the same key _init passes to
		// splitInit.
		p.splitSet(this.Name, split, e.SplitY);
		dgResize();
		}

	private void ucAdminGroup2s_Resize(object sender, EventArgs e) {
		dgResize();
		}

	private void dgResize() {
		g.dgDockFillResize(dgTypes);
		g.dgDockFillResize(dgOp);
		}

	private void btnDBG_Click(object sender, EventArgs e) {
		g.mb("No Debug code");
		}
		} // ucAdminGroup2s class
	} // FENROVO namespace
