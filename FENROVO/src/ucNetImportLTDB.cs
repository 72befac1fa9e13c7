/*
 * Edits and runs a leave-time import that reads from an external database table, with the settings
 * held in one cNetImportLTDB object (`lid`). The constructor wires shared references and the
 * schedule control, but loads no data; `_init` must run to load it. `getData` rebuilds `lid` from
 * storage and copies its values into the controls, and `enaDis` applies the enable checkbox to the
 * panel, menu and schedule. Each settings handler writes one value into `lid` and saves it at once
 * with `save(true)`. The action handlers first check the connection settings through `areParmsOK`,
 * then open a dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucNetImportLTDB : UserControl
    {
        cG g;
        cDB db;
        cDBIO dbio;
        cPref p;

        /// <summary>
        /// Replaced by a new instance on each `getLID` call, so edits saved earlier are re-read
        /// from storage rather than kept in memory.
        /// </summary>
        cNetImportLTDB lid;

        public void _debugVis() { btnDBG.Visible = g.appDebug; }

        //----------
        //UC Startup
        //----------
        private bool isLoaded = false;
        /// <summary>
        /// Built up by `areParmsOK` and reset on every read of that property.
        /// </summary>
        private string err = "";

        /// <summary>
        /// Raised by `btnNew_Click` with no null check, so a handler must be attached before that
        /// click can succeed.
        /// </summary>
        public event EventHandler _opUpdate;

        /// <summary>
        /// The whole control is disabled when `g.licServer` is false; the field values stay empty
        /// until `_init` is called.
        /// </summary>
        public ucNetImportLTDB(ref cG pG,ref cDB pDB,ref cPref pP,string pName)
        {
            InitializeComponent();
            g = pG;btnDBG.Visible=g.appDebug;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            this.Name = pName;

            tbIDPW.Font = g.fontNonProp;

            g.tsInit(ts);

            ucSch._init(ref g, ref db, ref p, cG.eiType.lid, cSchedule.schTyp.leaveTimeImportDB);
            this.Enabled = g.licServer;
        }

        private void getLID()
        {
            lid = new cNetImportLTDB(ref g, ref db, ref p);
        }

        /// <summary>
        /// Loads data only on the first call; later calls return at once, so a reload goes through
        /// `_update`.
        /// </summary>
        public void _init()
        {
            if (isLoaded) return;

            isLoaded = true;

            getData();
            cbxEna.Text = "Enable " + g.eiTypToName(lid.pid);
        }

        /// <summary>
        /// Calling `_init` first makes a first call also set the enable caption. While `getData`
        /// repopulates the controls, `isLoaded` is false, so `cbControl_Click` ignores any clicks
        /// in that window.
        /// </summary>
        public void _update()
        {
            _init();

            isLoaded = false;

            getData();

            isLoaded = true;
        }

        private void getData()
        {
            getLID();

            // Must be set before `enaDis`, which reads `cbxEna.Checked`.
            cbxEna.Checked = lid.proc.ena;
            tbDSN.Text = lid.dsn;
            // Credentials are never shown. An empty id means no login is used.
            tbIDPW.Text = lid.id == "" ? "Not Required" : "***** / *****";
            tbTableName.Text = lid.tableName;
            cbxTableIsView.Checked = lid.tableIsView;

            ucSch._dgSchSet();

            enaDis();
            ucSch._cbxAllCheck();

            cbxNoImportUnknownLeaveTypes.Checked = lid.noImportUnknownLeaveTypes;

            cLeaveTypes leaveTypes = new cLeaveTypes(ref g, ref db);
            // The list is cleared before refilling, so repeated reloads do not duplicate entries.
            cbDefaultLeaveType.Items.Clear();
            cbDefaultLeaveType.Items.AddRange(g.listToArray(leaveTypes.leaveTypes));
            g.cbSel(cbDefaultLeaveType, lid.defaultLeaveType);
        }

        public void _shown()
        {
        }

        //----------------
        // General Control
        //----------------
        private void cbxEna_Click(object sender, EventArgs e)
        {
            // The click has already toggled `Checked`. After saving, `getData` reloads `lid` and
            // reapplies `enaDis`.
            lid.proc.ena = cbxEna.Checked;
            lid.proc.status = "Manual " + (cbxEna.Checked ? "Enabled" : "Disabled");
            lid.proc.save(true);
            getData();
        }

        private void enaDis()
        {
            bool ena = cbxEna.Checked;
            pnl.Enabled = ena;
            btnManage.Enabled = ena;
            ucSch.Enabled = ena;
            ucSch._enaDisSch();
        }

        //--------------
        // UCControl
        //--------------

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Cancelling leaves everything unchanged. A name already in the list is not added
            // again, but it still becomes the default.
            dlgTextEdit d = new dlgTextEdit(ref g, "New Leave Type", "", false);
            if (d.ShowDialog(this) != DialogResult.OK) return;
            cLeaveTypes leaveTypes = new cLeaveTypes(ref g, ref db);
            if (!leaveTypes.leaveTypes.Contains(d._val))
            {
                leaveTypes.add(d._val);
            }
            lid.defaultLeaveType = d._val;
            lid.save(true);
            // Reloads the combo so the new type is listed and selected.
            _update();
            _opUpdate(this, e);
        }

        private void cbControl_Click(object sender, EventArgs e)
        {
            if (!isLoaded) return;

            // Both settings are saved together, whichever control was clicked. The default comes
            // from the combo text.
            lid.noImportUnknownLeaveTypes = cbxNoImportUnknownLeaveTypes.Checked;
            lid.defaultLeaveType = cbDefaultLeaveType.Text;
            lid.save(true);
            _update();
        }

        //--------------
        // Lid
        //--------------
        private void btnDSN_Click(object sender, EventArgs e)
        {
            dlgDBDSNSelect d = new dlgDBDSNSelect(ref g);

            // On cancel, `lid` keeps its old values; on OK the value is saved before the label is
            // updated.
            if (d.ShowDialog(this) != DialogResult.OK) return;
            lid.dsn = d._DSN;
            lid.save(true);
            tbDSN.Text = lid.dsn;
        }

        private void btnIDPW_Click(object sender, EventArgs e)
        {
            dlgIDPW d = new dlgIDPW(ref g, lid.id, "Time Clock Import");

            if (d.ShowDialog(this) != DialogResult.OK) return;
            lid.id = d._id;
            lid.pw = d._pw;
            lid.save(true);
            tbIDPW.Text = lid.id == "" ? "Not Required" : "***** / *****";
        }

        private void btnTableName_Click(object sender, EventArgs e)
        {
            dlgTextEdit d = new dlgTextEdit(ref g, "Table Name", lid.tableName, true);
            if (d.ShowDialog(this) != DialogResult.OK) return;
            lid.tableName = d._val;
            lid.save(true);
            tbTableName.Text = lid.tableName;
        }


        private void cbxTableIsView_Click(object sender, EventArgs e)
        {
            // The checkbox already shows the new state, so nothing is redrawn.
            lid.tableIsView = cbxTableIsView.Checked;
            lid.save(true);
        }

        private void btnShowExpTable_Click(object sender, EventArgs e)
        {
            // Checks the values in the current `lid`, then reloads `lid` from storage before
            // reading the table.
            if (!areParmsOK) return;
            getLID();

            DataGridView dg = new DataGridView();
            dg.DataSource = lid.dtGet();
            g.dgInit(dg);

            dlgEITable t = new dlgEITable(ref g, ref db, ref p, dg, "Import Leave Time Table",cG.eiType.lid, lid.tableName);
            t.ShowDialog(this);
        }

        private void btnImporttNow_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;
            getLID();

            // The wait cursor covers the import run. Its outcome is then shown through the process
            // history dialog, and any exception from that dialog is swallowed.
            g.cursorWait(this);
            int x = lid.processManual();
            g.cursorArrow(this);

            try { new dlgProcessHistory(ref g, ref db, ref p, lid.pid).ShowDialog(this); }
            catch { }
        }

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;
            getLID();

            dlgEITestAccess d = new dlgEITestAccess(ref g, ref db, ref p, cG.eiType.lid, lid.proc.pid);
            d.ShowDialog(this);
        }

        /// <summary>
        /// Example: with `dsn` and `tableName` both empty, `err` becomes "DSN\r\nTableName\r\n" and
        /// a message box lists them. An id without a password also fails, while an empty id passes
        /// whatever the password is. Each read can show the message box.
        /// </summary>
        private bool areParmsOK
        {
            get
            {
                err = "";

                if (lid.dsn == "") { err += "DSN\r\n"; }

                if (lid.tableName == "") { err += "TableName\r\n"; }

                if (lid.id != "" && lid.pw == "") { err += "ID\r\n"; }

                if (err != "") { g.mb("Invalid Database Connection Values:\r\n" + err, "Error"); }

                return err == "";
            }
        }

        private void btnHist_Click(object sender, EventArgs e) 
        { 
            if (!areParmsOK) return;
            try 
            {
                dlgProcessHistory d = new dlgProcessHistory(ref g, ref db, ref p, lid.pid);
                d.ShowDialog(this);
            }
            catch { }
        }

        private void btnCreateTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;
            dlgEITableCreate t = new dlgEITableCreate(ref g, ref db, ref p, "Create Import Leave Time Table", cG.eiType.lid);
             t.ShowDialog(this);
        }

        private void btnViewImporttData_Click(object sender, EventArgs e)
        {
            showEIData();
        }

        private void showEIData()
        {
            if (!areParmsOK) return;

            // A new connection is opened for each view and closed afterwards, even when the dialog
            // throws.
            dbio = new cDBIO(ref g, lid.dsn, lid.id, lid.pw);

            try { new dlg_DBTableView(ref g, ref db, ref p, ref dbio, lid.tableName).ShowDialog(this); }
            catch
            {
            }

            dbio.close();
        }

        //debug
        private void btnDBG_Click(object sender, EventArgs e)
        {
            // Empties the import table, then fills it with test rows.
            dbio = new cDBIO(ref g, lid.dsn, lid.id, lid.pw);
            dbio.sqlExe("delete from " + lid.tableName);

            DateTime d = g.dt0000(g.dtNow);

            cLeaveTypes l = new cLeaveTypes(ref g, ref db);
            // Four sample leave types are created only when none exist.
            if (l.leaveTypes.Count < 1)
            {
                foreach (string t in "Military,Education,Training,Personal".Split(','))
                {
                    l.add(t);
                }
            }

            // For i from 1 to 4, user "100i" gets i rows dated d+1 through d+i, so 10 rows in all.
            // `ndx` cycles through the leave types and wraps to 0 past the end. For example, i=3
            // gives three rows for "1003" with `leaveTypes[2]` when at least three types exist.
            int ndx = -1;
            for (int i = 1; i < 5; i++)
            {
                ndx++;
                if (ndx >= l.leaveTypes.Count) ndx = 0;
                
                for (int j = 1; j <= i; j++)
                {
                    string s = "insert into " + lid.tableName + " (LT_IDUSER, LT_DT, LT_TYPE)";
                    s += dbio.values(new object[] { (1000 + i).ToString(), d.AddDays(j).ToString(), l.leaveTypes[ndx] });
                    // A failed insert is ignored and the loop goes on.
                    if (!dbio.sqlExe(s)) { }
                }
            }


            dbio.close();
            // Opens its own fresh connection to show the rows just inserted.
            showEIData();
        }
    }
}
