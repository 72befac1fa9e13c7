/*
 * Manages the first operator grouping: the upper grid lists type names from tsd_group1 and the
 * lower grid shows the tsd_op operators whose g1 matches the single checked type. The grids stay
 * empty until _init loads them. The field type carries the checked name between _init, _opRefresh
 * and the button handlers. Renames, additions, deletions and membership changes go through cGroup1
 * and cOp, then raise _opUpdate. The display name for the grouping comes from p.g1 and is edited
 * by clicking lCustom.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FENROVO
{
    public partial class ucAdminGroup1s : UserControl
    {
        cG g;
        cDB db;
        cPref p;
        /// <summary>
        /// Name of the checked type, or empty when none is checked; _init uses it to re-check that
        /// row after a reload.
        /// </summary>
        string type = "";

        DataSet.cbxDataTable dtGroups;
        DataSet.cbxDataTable dtOps;
        List<string> opIDs = new List<string>();
        /// <summary>
        /// Set only at the end of _init, so splitter moves that happen before the first load
        /// finishes are not saved through p.splitSet.
        /// </summary>
        bool isLoaded = false;

        public event EventHandler _opUpdate;
        public event EventHandler _groupNameChange;

        public ucAdminGroup1s(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            Name = pName;
            g.tsInit(tsTypes);
            g.tsInit(tsOps);
        }

        public void _debugVis() { btnDBG.Visible = g.appDebug; }

        public void _init()
        {
            btnDBG.Visible = g.appDebug;
            this.Cursor = g.CursorWait;
            p.splitInit(Name, split, 150);

            dtGroups = new DataSet.cbxDataTable();
            db.getDA("select * from tsd_group1 order by name").Fill(dtGroups);

            dgTypes.DataSource = dtGroups;
            // Every row's checkbox starts false after binding; the loop below re-checks only the
            // row whose name equals type.
            cbxClear();
            g.dgInit(dgTypes);
            dgTypes.ColumnHeadersVisible = false;
            g.dgColHeaderText(dgTypes, "name", "Type Name");
            dgTypes.ReadOnly = true;

            getGroupCustomName();

            dgOp.DataSource = null;
            // Lets a reload, such as after New, keep the previous selection and its operator list.
            if (type != "") {
                foreach (DataGridViewRow r in dgTypes.Rows) {
                    if (g.dgGetValS(r, "name") == type) {
                        g.dgSetVal(r, "cbx", true);
                        _opRefresh();
                    }
                }
            }

            dgResize();
            g.dgRowPad(dgTypes);
            g.dgColWidthSet(dgTypes, "cbx", 50);
            isLoaded = true;
            this.Cursor = g.CursorArrow;
        }


        void getGroupCustomName()
        {
            lCustom.Text = p.g1;
            // The title shows the name alone when it is still the default, so p.g1 = "Crew" gives
            // "Group 1 / Crew", and with 5 rows lTitle2 reads "5 Crew Types".
            lTitle1.Text = p.g1 == "Group 1" ? p.g1 : "Group 1 / " + p.g1;
            lTitle2.Text = dgTypes.RowCount.ToString() + " " + p.g1 + " Types";
        }

        void lCustom_Click(object sender, EventArgs e)
        {

            dlgTextEdit d = new dlgTextEdit(ref g, "Group 1", "Enter custom group name", lCustom.Text, true);
            if (d.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            // The new name is stored in preferences before the labels are rebuilt from p.g1 and
            // listeners are told.
            p.set(cPref.gps.group1, d._val);
            getGroupCustomName();
            _groupNameChange(this, e);
        }


        #region dgTypes
        public void _opRefresh()
        {
            lStatus.Text = "";
            btnSelectOperators.Visible = false;
            // Recomputed from the checked name cells; if the result is empty, the status stays
            // blank and the select button stays hidden.
            type = g.dgCheckedAllRowCellVals(dgTypes, "name").ToString();
            if (type != "") {
                foreach (DataGridViewRow r in dgTypes.Rows) {
                    if (g.dgGetValS(r, "name") == type) {
                        g.dgSetVal(r, "cbx", true);
                        dtOps = new DataSet.cbxDataTable();
                        // Doubling single quotes keeps a name like O'Neil inside the SQL literal
                        // as O''Neil.
                        db.getDA("select * from tsd_op where g1 = '" + type.Replace("'", "''") + "'").Fill(dtOps);
                        dgOp.DataSource = dtOps;
                        g.dgInit(dgOp);
                        g.dgColsShow(dgOp, "ln,fn,mn,id,id2,shift,g1,g2");
                        g.dgColHeaderText(dgOp);
                        // Each column moved to index 0 pushes the earlier ones right, so mn, then
                        // fn, then ln leaves the order ln, fn, mn.
                        foreach (string ch in "mn,fn,ln".Split(',')) { g.dgColDisplayIndexSet(dgOp, ch, 0); }
                        g.dgFillLastCol(dgOp);
                    }
                }
                // Counted after the loop; if no row matched, dgOp still shows its previous source.
                lStatus.Text = dgOp.RowCount.ToString() + " " + type + " Operators";
                lStatus.Visible = true;
                btnSelectOperators.Visible = true;
            }
        }

        void cbxClear() { foreach (DataGridViewRow r in dgTypes.Rows) g.dgSetVal(r, "cbx", false); }

        void dgType_SelectionChanged(object sender, EventArgs e) { dgTypes.ClearSelection(); }

        void dgTypeGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int r = e.RowIndex;
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (r < 0) return;
            dlgTextEdit d;
            int c = e.ColumnIndex;
            object o = dgTypes.Rows[r].Cells[c].Value;
            DataGridViewCell cell = dgTypes.Rows[r].Cells[e.ColumnIndex];

            switch (dgTypes.Columns[e.ColumnIndex].Name)
            {
                case "cbx":
                    // Only an unchecked box acts; clicking the checked box leaves it checked,
                    // which keeps exactly one selection.
                    if (o.Equals(false))
                    {
                        cbxClear();
                        g.dgSetVal(dgTypes.Rows[r], "cbx", true);
                        type = g.dgCheckedAllRowCellVals(dgTypes, "name").ToString();
                        _opRefresh();
                    }
                    return;
                case "name":
                    // The clicked row's name becomes type and serves below as the old name for the
                    // rename.
                    type = o.ToString();
                    d = new dlgTextEdit(ref g, p.g1 + " Type Name", type, false );
                    if (d.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
                    break;
                default:
                    return;
            }

            string name = d._val;
            // Case-insensitive, so renaming "Day" to "day" returns without any change.
            if (name.ToLower() == type.ToLower()) { return; }

            // Any existing row with the new name blocks the rename with an error.
            int retVal = db.selInt("select count(*) from tsd_group1 where name = '" + name.Replace("'", "''") + "'");
            if (retVal > 0)
            {
                g.mb("Duplicate " + p.g1 + " Type name.", "Error");
            } else {
                // retVal is reused to count operators under the old name; confirmation is asked
                // only when there are some.
                retVal = db.selInt("select count(*) from tsd_op where g1 = '" + type.Replace("'", "''") + "'");
                if (retVal > 0) {
                    if (g.mbyesno("Do you want to update " + retVal .ToString() + " operators with the new " + p.g1 + " Type name?", "Confirm Update") != DialogResult.Yes) return; 
                }
                // cGroup1 is loaded by the old name to do the rename; the cell is updated in place
                // instead of reloading the grid.
                cGroup1 c1 = new cGroup1(ref g, ref db, type);
                c1.changeName(name);
                cell.Value = name;
                if (retVal > 0) { g.mb(retVal.ToString() + " operator(s) updated  with the new " + p.g1 + " Type name.", "Update Complete"); }
                _opUpdate(this, e);
            }

        }
        /// <summary>
        /// Reading this property also refreshes type from the checked rows and shows a message when
        /// nothing is checked.
        /// </summary>
        bool isSelected
        {
            get
            {
                type = g.dgCheckedAllRowCellVals(dgTypes, "name").ToString();
                if (type == "") { g.mb("Select a " + p.g1 + " Type", "Nothing Selected"); return false; }
                else return true;
            }
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (!isSelected) return;
            // The count comes from dtOps as loaded by the last _opRefresh, while the ids to clear
            // come from c1.ids.
            int cnt = dtOps.Count;
            if (cnt > 0)
            {
                if (g.mbyesno("There are " + cnt.ToString() + " operators(s) in " + type  +".\n\nDo you want to remove operators from " + type +  "?", "Confirm Change") != System.Windows.Forms.DialogResult.Yes) return;
                cGroup1 c1 = new cGroup1(ref g, ref db, type);
                foreach (string s in c1.ids)
                {
                    cOp c = new cOp(ref g, ref db, s, 1);
                    c.g1 = "";
                    c.save();
                }
            }
            // The group is deleted only after its operators have been cleared; declining the
            // prompt returns before this.
            new cGroup1(ref g, ref db, type).delete();
            lStatus.Text = "";
            dtOps = new DataSet.cbxDataTable();
            dgOp.DataSource = new DataSet.cbxDataTable();

            dtGroups = new DataSet.cbxDataTable();
            // type still holds the deleted name, so no row matches and nothing is re-checked.
            _init();
            _opUpdate(this, e);
        }

        void btnNew_Click(object sender, EventArgs e)
        {
            dlgTextEdit d = new dlgTextEdit(ref g, "New Group 1 / " + p.g1, "", false);
            if (d.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            // After the reload, the previously checked type stays checked because type is
            // unchanged.
            new cGroup1(ref g, ref db, d._val).save();
            _init();
            _opUpdate(this, e);
        }
        #endregion


        private void btnSelectOperators_Click(object sender, EventArgs e)
        {
            if (!isSelected) return;
            cGroup1 c = new cGroup1(ref g, ref db, type);

            //create a list of IDs in the operator selector that are not currently in the group
            dlgOpSelect d = new dlgOpSelect(ref g, ref db, ref p, c.ids, "Select " + p.g1 + " Operators", true);
             if (d.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
            // A set difference: group ids {A,B} with dialog ids {B,C} adds C and removes A.
            List<string> addIDs = new List<string>();
            foreach (string s in d._ids)
            {
                if (!c.ids.Contains(s))
                {
                    addIDs.Add(s);
                }
            }
            //create a list of the group custom IDs that are not in the new op selector
            List <string> removeIDs = new List<string>();
            foreach (string s in c.ids)
            {
                if (!d._ids.Contains(s))
                {
                    removeIDs.Add(s);
                }
            }
            if (removeIDs.Count > 0)
            {
                // Declining here returns before any additions; declining the add prompt later
                // leaves the removals saved without raising _opUpdate.
                if (g.mbyesno("Do you want to remove " + removeIDs.Count.ToString() + " Operator(s) from " + type + " group?", "Confirm Delete") != System.Windows.Forms.DialogResult.Yes) return;
                foreach (string s in removeIDs) { 
                    cOp op = new cOp(ref g, ref db, s, 1);
                    op.g1 = "";
                    op.save();
                }
            }
            if (addIDs.Count > 0)
            {
                if (g.mbyesno("Do you want to add " + addIDs.Count.ToString() + " operator(s) to " + type + " group ?", "Confirm Add") != System.Windows.Forms.DialogResult.Yes) return;
                foreach (string s in addIDs)
                {
                    cOp op = new cOp(ref g, ref db, s, 1);
                    op.g1 = type;
                    op.save();
                }
            }
            _opUpdate(this, e);
            _opRefresh();
        }

        #region layout
        private void split_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (!isLoaded) return;
            // The position is stored under this control's Name, the same key p.splitInit reads in
            // _init.
            p.splitSet(Name, split, e.SplitY);
            dgResize();
        }
        private void ucAdminGroup1s_Resize(object sender, EventArgs e) { dgResize(); }
        /// <summary>
        /// Called on resize and splitter moves so both grids refit their panels.
        /// </summary>
        void dgResize()
        {
            g.dgDockFillResize(dgTypes);
            g.dgDockFillResize(dgOp);
        }
        private void btnDBG_Click(object sender, EventArgs e) { g.mb("No Debug code"); }

        #endregion

    }
}
