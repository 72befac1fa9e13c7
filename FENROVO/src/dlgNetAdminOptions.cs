/*
 * Dialog for editing the net admin application's options, its new-operator defaults and its list
 * of administrators. The constructor loads the options from na into the controls. The Shown
 * handler loads tsd_admin into dt, binds it to dg and lets summary format the rows. Grid clicks
 * edit one administrator's password expiry or departments. Toolbar buttons reset passwords, remove
 * administrators, or sync the list with an operator picker, and each ends by re-running summary or
 * getData. Option controls write back to na through options_Changed, but only after isloaded turns
 * true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO {
    public partial class dlgNetAdminOptions : Form {
        private cG g;
        private cDB db;
        private cPref p;
        /// <summary>
        /// Admin table bound to dg; getData replaces it on every reload, and
        /// btnSelAdministrators_Click reads its ids as the current administrator list.
        /// </summary>
        private DataSet.adminDataTable dt;
        private cNetAppOpAdmin na;
        /// <summary>
        /// Stays false until the Shown handler has loaded the grid; options_Changed returns at once
        /// while it is false, so the control changes made by setOptions in the constructor do not
        /// save anything.
        /// </summary>
        private bool isloaded = false;

        public dlgNetAdminOptions(ref cG pG, ref cDB pDB, ref cPref pP) {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            db = pDB;
            p = pP;

            // Timeout choices, read as minutes going by label4; setOptions selects the entry
            // matching na.timeout.
            cbTimeout.Items.AddRange(new object[] {1,2,5,10,30,60});
            cbLanguage.Items.AddRange(new object[] {"English"});

            na = new cNetAppOpAdmin(ref g, ref db, ref p);

            // Every change od reports through _itemChanged is saved at once by
            // eventOpDefaultsChanged; the dialog has no separate save step.
            od._init(ref g, ref db, ref p, cOpDefaults.defaultType.newOP);
            od._itemChanged += new EventHandler(eventOpDefaultsChanged);
            setOptions();
        }
        private void setOptions() {
            cbTimeout.SelectedIndex = g.cbFind(cbTimeout, na.timeout);
            // Only one language is listed, so index 0 is always the selection.
            cbLanguage.SelectedIndex = 0;
            cbxAllowDeleteOp.Checked = na.allowDeleteOp;
            cbxAllowModifyOp.Checked = na.allowModifyOp;
            cbxAllowNewOp.Checked = na.allowNewOp;
            cbxAllowNewDept.Checked = na.allowNewDept;
            cbxAllowNewShift.Checked = na.allowNewShift;
            cbxAllowNewG1.Checked = na.allowNewG1;
            cbxAllowNewG2.Checked = na.allowNewG2;
            cbxAllowLeaveEdit.Checked = na.allowLeaveEdit;
        }

        private void dlgNetAdminOptions_Shown(object sender, EventArgs e) {
            g.tsInit(tsAdmin);
            getData();
            // Set only after getData, so later option edits are saved but the earlier setup is
            // not.
            isloaded = true;
        }

        /// <summary>
        /// Clears every row's cbx flag and fills lnf from a cOp for each admin id before binding;
        /// pw, pwexp, id and depts are hidden but stay in the grid for the handlers to read.
        /// </summary>
        private void getData() {
            cbxAll.Checked = false;
            dt = new DataSet.adminDataTable();
            db.getDA("select * from tsd_admin").Fill(dt);

            foreach (DataSet.adminRow r in dt.Rows) {
                cOp op = new cOp(ref g, ref db, r.id, 1);
                r.lnf = op.lnf;
                r.cbx = false;
            }

            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColHeaderText(dg);
            g.dgColsHide(dg, "pw,pwexp,id,depts");
            g.dgColFont(dg, "pwexpstr", g.fontNonProp);
            g.dgColsCenter(dg, "pwexpstr");
            g.dgColHeaderText(dg, "pwexpstr", "Password Expires");
            summary();
        }
        /// <summary>
        /// Re-applies per-row display each time, after edits, selection changes and sorting. A null
        /// expiry is taken as g.dtFirst, so it shows red. An expiry of yesterday is earlier than
        /// DateTime.Now, so it is also red. A depts value of "A" is shown as All Departments, and
        /// other values are shown as stored.
        /// </summary>
        private void summary() {
            foreach (DataGridViewRow row in dg.Rows) {
                DataGridViewCell c = g.dgGetCell(row, "pwexp");
                DateTime exp = object.Equals(c.Value, g.dbNullVal) ? g.dtFirst : DateTime.Parse(c.Value.ToString());
                c.Style.ForeColor = (exp < DateTime.Now) ? g.colRed : g.colBlack;

                string spipe = g.dgGetValS(row, "depts");
                g.dgSetVal(row, "deptsstr", spipe == "A" ? "All Departments" : spipe);
                row.Cells["pwexpstr"].Value = exp >= g.dtNever ? "Never" : exp.ToString(g.dtStamp);
            }
            dg.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dg.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dg.ColumnHeadersDefaultCellStyle.Padding = new Padding(6, 4, 4, 4);
            g.dgRowPadding(dg, 4, true);
            dg.AutoResizeColumnHeadersHeight();

            // Repositions the select-all checkbox relative to the grid after header heights have
            // changed.
            g.cbxAllLocate(dg, cbxAll);
        }

        private void cbxAll_Click(object sender, EventArgs e) {
            g.cbxAll(dg, cbxAll.Checked);
            summary();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Header row clicks carry a negative RowIndex and are ignored.
            if (e.RowIndex < 0) return;

            DataSet.adminRow r = (DataSet.adminRow)((System.Data.DataRowView)dg.Rows[e.RowIndex].DataBoundItem).Row;
            string id = g.dgGetValS(dg.Rows[e.RowIndex], "id");
            cAdmin u = new cAdmin(ref g, ref db, id);

            DataGridViewCell c = dg.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string field = dg.Columns[e.ColumnIndex].Name;
            switch (field) {
                case "cbx":
                    g.dgCBXToggle(dg, e.RowIndex);
                    summary();
                    return;
                case "pwexpstr":
                    // The new expiry is stored as g.dt2359 of the chosen date, then copied into
                    // the row's pwexp and pwexpstr so the grid matches without a reload.
                    dlgDateEdit dlg = new dlgDateEdit(ref g, ref db, r.pwexp, true, "Select Password Expire Date", true);
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    u.pwExp = g.dt2359(dlg._dt);
                    u.save();
                    r.pwexp = u.pwExp;
                    r.pwexpstr = u.pwExp >= g.dtNever ? "Never" : u.pwExp.ToString(g.dtStamp);
                    c.Value = u.pwExp;
                    summary();
                    return;
                case "deptsstr":
                    DataGridViewCell cD = g.dgGetCell(dg.Rows[e.RowIndex], "depts");
                    dlgDeptMultiSelect dgD;
                    // "A" in depts means all departments; the picker opens in all-departments mode
                    // in that case and with the admin's current list otherwise.
                    if (cD.Value.ToString() == "A") {
                        dgD = new dlgDeptMultiSelect(ref g, ref db, true);
                    } else {
                        dgD = new dlgDeptMultiSelect(ref g, ref db, u.depts);
                    }
                    if (dgD.ShowDialog(this) != DialogResult.OK) return;
                    if (dgD._allDepts) {
                        // When all departments is chosen, the admin is saved only if the stored
                        // value was not already "A".
                        if (cD.Value.ToString() != "A") {
                            u.depts.Clear(); u.depts.Add("A"); u.save();
                        }
                        cD.Value = "A";
                    } else {
                        u.depts.Clear(); u.depts = dgD._depts; u.save();
                        cD.Value = g.listToString(dgD._depts);
                    }
                    summary();
                    return;
            }
        }

        /// <summary>
        /// Needs at least one checked row and a confirmation. Each checked admin gets the password
        /// text "password" and an expiry set to yesterday through g.dt2359. That puts the expiry
        /// before now, so summary shows it red.
        /// </summary>
        private void btnPWReset_Click(object sender, EventArgs e) {
            int cnt = g.dgCBXCount(dg);
            if (cnt < 1) { g.mb("Select one or more administrators", "Error"); return; }
            if (g.mbyesno("Reset " + cnt.ToString() + " administrator passwords?\n\nPassword will be reset to lower case (password).\nPassword change required at next log in.", "Confirm") != DialogResult.Yes) return;

            foreach (DataGridViewRow row in dg.Rows) {
                if (g.dgCbxRowChecked(row)) {
                    cAdmin adm = new cAdmin(ref g, ref db, g.dgGetValS(row, "id"));
                    adm.pw = "password";
                    adm.pwExp = g.dt2359(DateTime.Now.AddDays(-1));
                    adm.save();
                    g.dgSetVal(row, "pwexp", adm.pwExp);
                }
            }
            summary();
        }

        private void dg_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) {
                this.Cursor = g.CursorArrow;
            } else {
                try {
                    // Column names are lower-cased before matching, and both editable columns show
                    // the hand cursor; any exception while reading the column is swallowed,
                    // leaving the cursor unchanged.
                    switch (dg.Columns[e.ColumnIndex].Name.ToLower()) {
                        case "pwexpstr":
                            case "deptsstr":
                            this.Cursor = g.CursorHand;
                            break;
                        default:
                            this.Cursor = g.CursorArrow;
                            break;
                    }
                } catch { }
            }
        }

        private void dg_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {
            this.Cursor = g.CursorArrow;
        }

        /// <summary>
        /// Deletes every checked admin by id, doubling single quotes inside the SQL literal, then
        /// reloads the grid and clears all checks through getData.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e) {
            int cnt = g.dgCBXCount(dg);
            if (cnt < 1) { g.mb("Select one or more administrators", "Error"); return; }
            if (g.mbyesno("Remove " + cnt.ToString() + " administrators?", "Confirm Remove") != DialogResult.Yes) return;
            foreach (DataGridViewRow row in dg.Rows) {
                if (g.dgCbxRowChecked(row)) {
                    db.sqlExe("delete from tsd_admin where id = '" + g.dgGetValS(row, "id").Replace("'", "''") + "'");
                }
            }
            getData();
        }

        /// <summary>
        /// Syncs tsd_admin with the picker's result. Current ids missing from the result are
        /// deleted. Ids new to the result get the password "password", an expiry of yesterday and
        /// all departments ("A"). For example, current {a,b} and picked {b,c} deletes a and adds c,
        /// so newCnt is 1.
        /// </summary>
        private void btnSelAdministrators_Click(object sender, EventArgs e) {
            List<string> curr = new List<string>();
            if (dt != null) foreach (DataSet.adminRow r in dt.Rows) curr.Add(r.id);
            dlgOpSelect dlg = new dlgOpSelect(ref g, ref db, ref p, curr, "Select Administrators", true);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            foreach (string id in curr) {
                if (!dlg._ids.Contains(id)) {
                    db.sqlExe("delete from tsd_admin where id = '" + id.Replace("'", "''") + "'");
                }
            }
            int newCnt = 0;
            foreach (string id in dlg._ids) {
                if (!curr.Contains(id)) {
                    newCnt += 1;
                    cOp op = new cOp(ref g, ref db, id, 1);
                    cAdmin a = new cAdmin(ref g, ref db, id);
                    a.id = id; a.pw = "password";
                    a.pwExp = g.dt2359(DateTime.Now.AddDays(-1));
                    a.depts.Add("A");
                    a.save();
                }
            }
            getData();
            if (newCnt > 0) g.mb(newCnt.ToString() + " New Administrators.\nPasswords = (password) lower case.\nPassword change required at next log in.", "New Administrators");
        }
        private void eventOpDefaultsChanged(object sender, EventArgs e) {
            // Re-posts itself onto the form's thread when raised from another thread, so od._save
            // always runs on the UI thread.
            if (this.InvokeRequired) {
                EventHandler wt = new EventHandler(eventOpDefaultsChanged);
                this.Invoke(wt, new object[] { sender, e });
            } else {
                od._save();
            }
        }

        private void dlgNetAdminOptions_FormClosing(object sender, FormClosingEventArgs e) {
            // The caller always receives OK, however the dialog was closed.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies the controls into na and saves. When New, Delete and Modify Operator are all
        /// unchecked, it shows an error and reloads na from storage. It then puts those values back
        /// into the controls and returns without saving at that point.
        /// </summary>
        private void options_Changed(object sender, EventArgs e) {
            if (!isloaded) return;
            na.timeout = g.toInt(cbTimeout.Text);
            na.allowDeleteOp = cbxAllowDeleteOp.Checked;
            na.allowModifyOp = cbxAllowModifyOp.Checked;
            na.allowNewOp = cbxAllowNewOp.Checked;
            na.allowNewDept = cbxAllowNewDept.Checked;
            na.allowNewShift = cbxAllowNewShift.Checked;
            na.allowNewG1 = cbxAllowNewG1.Checked;
            na.allowNewG2 = cbxAllowNewG2.Checked;

            if (!na.allowDeleteOp && !na.allowModifyOp && !na.allowNewOp) {
                g.mb("One of the following privileges is required\n( New Operator, Delete Operator, Modify Operator)", "Error");
                na = new cNetAppOpAdmin(ref g, ref db, ref p);
                setOptions();
                return;
            }
            // Leave-edit privilege is applied only after the required-privilege check has passed.
            na.allowLeaveEdit = cbxAllowLeaveEdit.Checked;
            na.save(true);
        }

        /// <summary>
        /// Sorting reorders the rows, so summary re-applies the per-row colors and text.
        /// </summary>
        private void dg_Sorted(object sender, EventArgs e) {
            summary();
        }
    }
}
