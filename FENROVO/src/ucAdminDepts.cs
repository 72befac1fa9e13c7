/*
 * Administers departments: a check-box grid lists the tsd_dept rows, and checking one loads its
 * operators (tsd_op rows whose dept equals the name) and its managers (tsd_op rows whose id is
 * listed in tsd_deptmgr for that name) into two tabbed grids. The field deptName carries the
 * checked department between handlers and is re-read from the grid before each action. Changes are
 * written through cDept and cOp objects, after which the grids are reloaded and _opUpdate is
 * raised so owners can refresh. _init must run after the constructor and before any handler, since
 * it builds dtDepts, restores the saved splitter and tab positions and sets isLoaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace FENROVO {
	public partial class ucAdminDepts : UserControl {

		private cG g;
		private cDB db;
		private cPref p;
		/// <summary>
		/// Set only by getDept; btnMoveOperators_Click reads its operator ids.
		/// </summary>
		private cDept dept = null;
		/// <summary>
		/// Each table is replaced by a new instance on every reload. btnDelete_Click reads
		/// dtOps.Count, so it holds the operators of the department last loaded by _opRefresh.
		/// </summary>
		private DataSet.cbxDataTable dtDepts;
		private DataSet.cbxDataTable dtOps;
		private DataSet.cbxDataTable dtMgr;
		/// <summary>
		/// Name of the checked department row; an empty string means none is checked.
		/// </summary>
		private string deptName = "";
		/// <summary>
		/// Raised after any change to departments, operator assignments or managers.
		/// </summary>
		public event EventHandler _opUpdate;
		List<string> opIDs = new List<string>();
		List<string> mgrIDs = new List<string>();
		/// <summary>
		/// Stays false until _init finishes, so layout events raised while the control is built and
		/// its saved layout restored are not written back to preferences or resized.
		/// </summary>
		bool isLoaded = false;

		/// <summary>
		/// pName becomes the control's Name, which is also the key under which p stores the
		/// splitter and tab positions.
		/// </summary>
		public ucAdminDepts( ref cG pG, ref cDB pDB, ref cPref pP, string pName ) {
			InitializeComponent();
			g = pG;
			g.initUserControl( this );
			db = pDB;
			p = pP;
			this.Name = pName;
		}
		/// <summary>
		/// Uses g.appDebug, while _init uses g.appDev for the same button.
		/// </summary>
		public void _debugVis() {
			btnDBG.Visible = g.appDebug;
		}
		/// <summary>
		/// Can be called again after new, delete and sync. Each call re-queries the list and clears
		/// every check box, so callers re-check the row they want afterwards.
		/// </summary>
		public void _init() {
			btnDBG.Visible = g.appDev;
			g.tsInit( tsDepts );
			g.tsInit( tsOps );
			g.tsInit( tsMgr );

			dtDepts = new DataSet.cbxDataTable();
			db.getDA( "select * from tsd_dept order by name" ).Fill( dtDepts );
			dgDept.DataSource = dtDepts;

			// Clears the check boxes after binding so that no department starts checked.
			cbxClear();
			g.dgInit( dgDept );
			dgDept.ColumnHeadersVisible = false;
			// With the grid read-only, a click does not toggle the cbx cell by itself;
			// dgDept_CellClick sets the value.
			dgDept.ReadOnly = true;

			p.splitInit( Name, split, 150 );
			p.tabInit ( Name, tabsDept, 0 );

			g.dgRowPad( dgDept );
			g.dgColWidthSet( dgDept, "cbx", 50 );
			isLoaded = true;
			dgResize ();
		}
		/// <summary>
		/// If no row is checked, only the label and button are reset and the operator and manager
		/// grids keep their contents. Otherwise the matching row is re-checked and its operators
		/// are loaded. For example, a checked "Assembly" row queries tsd_op where dept =
		/// 'Assembly'.
		/// </summary>
		public void _opRefresh() {
			lOpCount.Text = "";
			btnSelectOperators.Visible = false;
			deptName = g.dgCheckedAllRowCellVals( dgDept, "name" ).ToString();
			if ( deptName != "" ) {
				// box checked?
				foreach ( DataGridViewRow r in dgDept.Rows ) {
					if ( g.dgGetValS ( r, "name" ) == deptName ) {
						g.dgSetVal( r, "cbx", true );
						dtOps = new DataSet.cbxDataTable();
						// Doubling single quotes keeps a name such as O'Neil inside the SQL
						// literal.
						db.getDA( "select * from tsd_op where dept = '" + deptName.Replace( "'", "''" ) + "'" ).Fill( dtOps );
						dgOp.DataSource = dtOps;
						g.dgInit( dgOp );
						g.dgColsShow( dgOp, "ln,fn,mn,id,id2,shift,g1,g2" );
						g.dgColHeaderText( dgOp );
						foreach ( string s in "dept,shift,mn,fn,ln".Split( ',' ) ) g.dgColDisplayIndexSet( dgOp, s, 1 );
						g.dgFillLastCol( dgOp );
					}
				}
				// The count appears twice, e.g. "Dept: Assembly, 12 Operator(s)" in the toolbar
				// and "12 Operators" on the tab.
				string opCount = dgOp.RowCount.ToString();
				lOpCount.Text = "Dept: " + deptName + ", " + opCount + " Operator(s)";
				lOpCount.Visible = true;
				tpOps.Text = opCount + " Operators";
				btnSelectOperators.Visible = true;

				// Managers are reloaded only when a department is checked.
				_mgrRefresh();
			}
			dgResize();
		}
		/// <summary>
		/// Reads the deptName field, so callers set it first. A manager is any operator whose id is
		/// listed in tsd_deptmgr for that department.
		/// </summary>
		public void _mgrRefresh() {
			g.cursorWait ( this );
			lMgrCount.Text = "";
			btnSelectManagers.Visible = false;
			dtMgr = new DataSet.cbxDataTable();
			db.getDA( "select * from tsd_op where id in (select id from tsd_deptmgr where dept = '" + deptName.Replace( "'", "''" ) + "')" ).Fill( dtMgr );
			dgMgr.DataSource = dtMgr;
			g.dgInit( dgMgr );
			g.dgColsShow( dgMgr, "ln,fn,mn,id,id2,shift,g1,g2" );
			g.dgColHeaderText( dgMgr );
			foreach ( string s in "dept,shift,mn,fn,ln".Split( ',' ) ) g.dgColDisplayIndexSet( dgMgr, s, 1 );
			g.dgFillLastCol( dgMgr );
			string mgrCount = dgMgr.RowCount.ToString();
			lMgrCount.Text = "Dept: " + deptName + ", " + mgrCount + " Manager(s)";
			lMgrCount.Visible = true;
			tpManagers.Text = mgrCount + " Managers";
			btnSelectManagers.Visible = true;
			g.cursorArrow ( this );
			dgResize();
		}

		/// <summary>
		/// Used before checking a row, so at most one department is checked at a time.
		/// </summary>
		void cbxClear() {
			foreach ( DataGridViewRow r in dgDept.Rows ) {
				g.dgSetVal( r, "cbx", false );
			}
		}
		void dgDept_SelectionChanged( object sender, EventArgs e ) {
			dgDept.ClearSelection();
		}
		/// <summary>
		/// Clicks on the header row (index -1) are ignored. In the cbx column a click checks that
		/// department; in the name column it renames the department.
		/// </summary>
		private void dgDept_CellClick( object sender, DataGridViewCellEventArgs e ) {
			int ri = e.RowIndex; if ( ri < 0 ) return;
			int ci = e.ColumnIndex;
			object o = dgDept.Rows[ri].Cells[ci].Value;
			DataGridViewCell Cell = dgDept.Rows[ri].Cells[e.ColumnIndex];
			switch ( dgDept.Columns[e.ColumnIndex].Name ) {
			case "cbx":
				g.cursorWait ( this );
				// is this already checked?
				if ( o.Equals( false ) ) {
					cbxClear();
					g.dgSetVal( dgDept.Rows[ri], "cbx", true );
					deptName = g.dgCheckedAllRowCellVals ( dgDept, "name" ).ToString();
					_opRefresh();
				} 
				g.cursorArrow ( this );
				break;
			case "name":
				deptName = o.ToString ();
				dlgTextEdit dlg = new dlgTextEdit( ref g, "Dept Name", deptName, false );
				if ( dlg.ShowDialog( this ) != DialogResult.OK ) return;

				// new value
				string newName = dlg._val;
				// The comparison ignores case, so renaming "Assembly" to "ASSEMBLY" is treated as
				// unchanged and returns.
				if ( newName.ToLower() == deptName.ToLower() ) return;

				// check for dup
				int cnt = db.selInt( "select count(*) from tsd_dept where name = '" + newName.Replace( "'", "''" ) + "'" );
				if ( cnt > 0 ) {
					g.mb( "Duplicate dept name.", "Error" );
					return;
				}

				// name change
				cnt = db.selInt( "select count(*) from tsd_op where dept = '" + deptName.Replace( "'", "''" ) + "'" );
				if ( cnt > 0 ) {
					if ( g.mbyesno ( "Do you want to update " + cnt.ToString() + " operators with the new dept name?", "Confirm Update" ) != DialogResult.Yes ) return;
				}
				new cDept( ref g, ref db, ref p, deptName ).changeName( newName );
				// update the displayed name
				Cell.Value = newName;
				if ( cnt > 0 ) g.mb ( cnt.ToString() + " operator(s) updated  with the new Dept name.", "Update Complete" );
				_opUpdate( this, e );
				break;
			}
		}
		/// <summary>
		/// Reading this property also refreshes deptName from the grid and shows a message when
		/// nothing is checked.
		/// </summary>
		bool isSelected {
			get {
				deptName = g.dgCheckedAllRowCellVals ( dgDept, "name" ).ToString();
				if ( deptName == "" ) {
					g.mb ( "Select a Dept", "Nothing Selected" );
					return false;
				}
				return true;
			}
		}
		/// <summary>
		/// A department that has operators can be deleted only after they are moved, and declining
		/// either prompt cancels the delete. Afterwards the list is reloaded and the destination
		/// department is re-checked so its operators show. With no operators, newDept stays empty,
		/// no row is re-checked and _opRefresh only clears the labels.
		/// </summary>
		void btnDelete_Click( object sender, EventArgs e ) {
			string newDept = "";
			if ( !isSelected ) return;
			int cnt = dtOps.Count;
			if ( cnt > 0 ) {
				if ( g.mbyesno ( "There are " + cnt.ToString() + " operators(s) in " + deptName + ".\n\nDo you want to move operator(s) to new Department?", "Confirm Operator Move" ) != DialogResult.Yes ) return;
				dlgDeptSelect ds = new dlgDeptSelect ( ref g, ref db, "Select New Department", deptName, true );
				if ( ds.ShowDialog( this ) != DialogResult.OK ) {
					g.cursorArrow ( this );
					return;
				}
				newDept = ds._dept;
				cOps ops = new cOps( ref g, ref db );
				int ctr = 0;
				// Loads every operator and keeps those whose stored dept equals deptName. ctr
				// therefore counts the moved operators.
				foreach ( string currOpID in ops.opIDs ) {
					cOp o = new cOp( ref g, ref db, currOpID, 1 );
					if ( o.dept == deptName ) {
						ctr++;
						lOpCount.Text = "Updating operator " + ctr.ToString() + " of " + cnt.ToString();
						// Repaints the toolbar immediately; the loop runs on the UI thread, so
						// otherwise the progress text would show only after it ends.
						tsOps.Update();
						o.dept = newDept;
						o.save();
					}
				}
			} else {
				// confirm delete
				if ( g.mbyesno ( "Do you want to remove Dept: " + deptName + "?", "Confirm Delete" ) != DialogResult.Yes ) {
					g.cursorArrow ( this );
					return;
				}
			}
			g.cursorWait ( this );
			new cDept( ref g, ref db, ref p, deptName ).delete();
			_init();
			foreach ( DataGridViewRow r in dgDept.Rows ) {
				if ( g.dgGetValS( r, "name" ) == newDept ) {
					g.dgSetVal( r, "cbx", true );
					deptName = g.dgCheckedAllRowCellVals( dgDept, "name" ).ToString();
					break;
				}
			}
			_opRefresh();
			_opUpdate( this, e );
			g.cursorArrow ( this );
		}
		/// <summary>
		/// After _init every box is clear, so the toggle checks the new row. It is then scrolled
		/// into view and its operators are loaded.
		/// </summary>
		private void btnNew_Click( object sender, EventArgs e ) {
			dlgTextEdit dlg = new dlgTextEdit( ref g, "New Dept.", "", false );
			if ( dlg.ShowDialog( this ) != DialogResult.OK ) return;
			g.cursorWait ( this );
			string s = dlg._val;
			new cDept ( ref g, ref db, ref p ).newDept( s );
			_init();
			foreach ( DataGridViewRow r in dgDept.Rows ) {
				if ( g.dgGetValS( ref dgDept, "name", r.Index ) == s ) {
					g.dgCBXToggle( dgDept, r.Index );
					g.dgFirstDisplayedRow( dgDept, r.Index );
					_opRefresh();
				}
			}
			_opUpdate( this, e );
			g.cursorArrow ( this );
		}
		/// <summary>
		/// The dialog starts from the current members and returns the wanted set. For example,
		/// members A and B with B and C chosen give removeIDs {A}, which must move to another
		/// department, and newIDs {C}. The grids here are not reloaded; only _opUpdate is raised.
		/// </summary>
		private void btnSelectOperators_Click( object sender, EventArgs e ) {
			if ( !isSelected ) return;
			int cnt = 0;
			cDept D = new cDept( ref g, ref db, ref p, deptName );
			// get selection from list
			dlgOpSelect dlg = new dlgOpSelect( ref g, ref db, ref p, D.ids, "Select Department:" + deptName + " Operators", true );
			if ( dlg.ShowDialog( this ) != DialogResult.OK ) return;
			// get IDs to be added
			List<string> newIDs = new List<string>();
			foreach ( string id in dlg._ids ) if ( !D.ids.Contains( id ) ) newIDs.Add( id );
			// get IDs not selected for move
			List<string> removeIDs = new List<string>();
			foreach ( string id in D.ids ) if ( !dlg._ids.Contains( id ) ) removeIDs.Add( id );
			// get new Dept for removed Ops
			if ( removeIDs.Count > 0 ) {
				if ( g.mbyesno ( removeIDs.Count.ToString() + " Operator(s) must be moved to a new Department\n\nDo you want to continue?", "Confirm Dept Move" ) != DialogResult.Yes ) return;

				dlgDeptSelect d = new dlgDeptSelect ( ref g, ref db, "Select New Department", deptName, true );

				if ( d.ShowDialog( this ) != DialogResult.OK ) return;
				string newDept = d._dept;
				cnt = 0;
				foreach ( string i in removeIDs ) {
					cnt++;
					lOpCount.Text = "Moving operator " + cnt.ToString() + " of " + removeIDs.Count .ToString();
					tsOps.Update();
					cOp o = new cOp ( ref g, ref db, i, 1 );
					o.dept = newDept;
					o.save ();
				}
			}
			// add any new
			if ( newIDs.Count > 0 ) {
				// Declining here keeps any moves already saved above.
				if ( g.mbyesno ( "Do you want to add " + newIDs.Count.ToString() + " operator(s) to Dept: " + deptName+ "?", "Confirm Add" ) != DialogResult.Yes ) return;
				foreach ( string i in newIDs ) {
					cOp o = new cOp ( ref g, ref db, i, 1 );
					o.dept = deptName;
					o.save ();
				}
			}
			_opUpdate ( this, e );
		}

		/// <summary>
		/// Removals are saved before the add prompt, so declining the add keeps them. The wait
		/// cursor is set only when managers are added.
		/// </summary>
		private void btnSelectManagers_Click( object sender, EventArgs e ) {
			if ( !isSelected ) return;
			int cnt = 0;
			cDept D = new cDept( ref g, ref db, ref p, deptName ); 

			// get selection from list
			dlgOpSelect dlg = new dlgOpSelect( ref g, ref db, ref p, D.mgrs, "Select " + D + " Managers", true );
			if ( dlg.ShowDialog( this ) != DialogResult.OK ) return;
			cnt = dlg._ids.Count;
			// get IDs to be added
			List<string> newIDs = dlg._ids;

			// get IDs to be deleted
			List<string> deleteIDs = new List<string>();
			foreach ( string s in D.mgrs ) if ( !newIDs.Contains( s ) ) deleteIDs.Add( s );

			// delete any
			if ( deleteIDs.Count > 0 ) {
				if ( g.mbyesno ( "Do you want to remove " + deleteIDs.Count.ToString() + " Manager(s)?", "Confirm Remove" ) != DialogResult.Yes ) return;
				foreach ( string s in deleteIDs ) new cDept( ref g, ref db, ref p, deptName ).managerDelete( s );
			}

			// add new
			List<string> addIDs = new List<string>();
			foreach ( string s in newIDs ) if ( !D.mgrs.Contains( s ) ) addIDs.Add( s );
			if ( addIDs.Count > 0 ) {
				if ( g.mbyesno( "Do you want to add " + addIDs.Count.ToString() + " Manager(s)?", "Confirm Add Managers" ) != DialogResult.Yes ) return;
				g.cursorWait ( this );
				foreach ( string s in addIDs ) new cDept( ref g, ref db, ref p, deptName ).managerAdd( s );
			}

			_mgrRefresh ();
			_opUpdate ( this, e );
			g.cursorArrow ( this );
		}
		/// <summary>
		/// Stores the chosen tab under the control's Name.
		/// </summary>
		private void tabsDept_SelectedIndexChanged( object sender, EventArgs e ) {
			if ( !isLoaded ) return;
			p.tabSet ( Name, tabsDept, tabsDept.SelectedIndex );
		}
		private void split_SplitterMoved( object sender, SplitterEventArgs e ) {
			if ( !isLoaded ) return;
			// The splitter is horizontal, so its position is the Y coordinate.
			p.splitSet( Name, split, e.SplitY );
			dgResize();
		}
		private void ucAdminDepts_Resize( object sender, EventArgs e ) {
			if ( !isLoaded ) return;
			dgResize();
		}
		/// <summary>
		/// Called after every reload and layout change so all three grids refit.
		/// </summary>
		void dgResize() {
			g.dgDockFillResize( dgDept );
			g.dgDockFillResize( dgOp );
			g.dgDockFillResize( dgMgr );
		}
		/// <summary>
		/// Works like isSelected but also builds the cDept into the dept field.
		/// </summary>
		bool getDept() {
			deptName = g.dgCheckedAllRowCellVals( dgDept, "name" ).ToString();
			if ( deptName == "" ) {
				g.mb( "Select a Department", "Nothing Selected" );
				return false;
			}
			dept = new cDept( ref g, ref db, ref p, deptName );
			return true;
		}
		private void btnMoveOperators_Click( object sender, EventArgs e ) {
			if ( !getDept() ) return;
			// get operators to move
			dlgOpSelect dlg = new dlgOpSelect( ref g, ref db, ref p, dept.ids, "Select Operators to Move from Det:" + deptName, false );
			if ( dlg.ShowDialog( this ) != DialogResult.OK ) return;
			List<string> moveIDs = dlg._ids;
			// get new Dept
			dlgDeptSelect ds = new dlgDeptSelect( ref g, ref db, "Select New Department", deptName, true );
			if ( ds.ShowDialog( this ) != DialogResult.OK ) return;
			string newDept = ds._dept;
			cOps ops = new cOps( ref g, ref db );
			int ctr = 0;
			// An id is moved only if its stored dept still equals deptName.
			foreach ( string id in moveIDs ) {
				cOp o = new cOp( ref g, ref db, id, 1 );
				if ( o.dept == deptName ) {
					ctr++;
					lOpCount.Text = "Updating operator " + ctr.ToString() + " of " + moveIDs.Count.ToString();
					tsOps.Update();
					o.dept = newDept;
					o.save();
				}
			}
			_opUpdate( this, e );
		}
		/// <summary>
		/// Finds operators whose department, lowercased, is missing from the lowercased name list,
		/// so a difference in case alone does not count as unknown. The dialog then chooses an
		/// action: add creates the missing departments, and move reassigns the operators. Any other
		/// action does nothing.
		/// </summary>
		private void btnSyncDepts_Click( object sender, EventArgs e ) {
			g.cursorWait ( this );
			List<cOp> unknownOps = new List<cOp>();
			cDepts depts = new cDepts( ref g, ref db );
			cOps ops = new cOps( ref g, ref db );
			// operators with departments not in the list
			foreach ( cOp op in ops.ops() ) {
				if ( !depts.namesLowerCase.Contains( op.dept.ToLower() ) ) unknownOps.Add( op );
			}
			if ( unknownOps.Count < 1 ) {
				g.cursorArrow ( this );
				g.mb( "All Operators are assigned to known Departments", "No Depts to Sync" );
				return;
			}
			dlgOpSelect dlg = new dlgOpSelect( ref g, ref db, ref p, unknownOps, "Operators with unassinged Departments" );
			dlg.syncDepts = true;
			dlg.ShowDialog( this );
			List<string> ids = dlg._ids;
			g.cursorArrow ( this );
			switch ( dlg._action ) {
			case dlgOpSelect.action.add:
				if ( g.mbyesno( "Do you want to add the departments from " + ids.Count.ToString() + " selected operators?", "Confirm Department(s) Add" ) != DialogResult.Yes ) return;
				List<string> added = new List<string>();
				// Duplicate names are skipped with a case-sensitive check. For example, selected
				// operators in "Paint", "Paint" and "Weld" add two departments.
				foreach ( string id in ids ) {
					cOp o = new cOp( ref g, ref db, id, 1 );
					if ( !added.Contains( o.dept ) ) {
						added.Add( o.dept );
						cDept d = new cDept( ref g, ref db, ref p );
						d.name = o.dept;
						d.save();
					}
				}
				g.mb( "Added " + added.Count.ToString() + " new department(s)", "Completed" );
				_init();
				_opUpdate( this, e );
				break;
			case dlgOpSelect.action.move:
				if ( g.mbyesno( "Do you want to move " + ids.Count.ToString() + " to a new department?", "Confirm Operator(s) Department Move" ) != DialogResult.Yes ) return;
				// Passes deptName, which holds the department last read from the grid.
				dlgDeptSelect ds = new dlgDeptSelect( ref g, ref db, "Select New Department", deptName, true );
				if ( ds.ShowDialog( this ) != DialogResult.OK ) return;
				string newDept = ds._dept;
				int ctr = 0;
				foreach ( string id in ids ) {
					ctr++;
					cOp o = new cOp( ref g, ref db, id, 1 );
					o.dept = newDept;
					lOpCount.Text = "Updating operator " + ctr.ToString() + " of " + ids.Count.ToString();
					o.save();
				}
				_opUpdate( this, e );
				break;
			}
		}
		/// <summary>
		/// Starting at the fifth operator in the list, sets each one's dept to "Dept " followed by
		/// o.ln, creates that department, saves the operator and writes the same name into its
		/// tsd_logESD rows.
		/// </summary>
		private void btnDBG_Click( object sender, EventArgs e ) {
			g.cursorWait ( this );
			List<cOp> ops = new cOps( ref g, ref db ).ops();
			for ( int i = 4; i < ops.Count; i++ ) {
				cOp o = ops[i];
				o.dept = "Dept " + o.ln;
				cDept d = new cDept( ref g, ref db, ref p );
				d.name = o.dept;
				d.save();
				o.save();
				db.sqlExe( "update tsd_logESD set dept = '" + o.dept.Replace( "'", "''" ) + "' where opid = '" + o.id.ToString().Replace( "'", "''" ) + "'" );
			}
			_opUpdate( this, e );
			g.cursorArrow ( this );
		}
	}
}
