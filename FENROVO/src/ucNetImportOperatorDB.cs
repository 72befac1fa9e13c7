/*
 * Edits and runs the settings of the operator database import. Settings are held in a
 * cNetImportOpDB object: they are copied into the controls, and each user change is written
 * straight back with save(true). oid stays null until _init or _update calls getOID, so those must
 * run before any handler. Actions that reach the external database first check areParmsOK. The
 * Debug menu fills the import table with demo operators, using insert statements built by
 * getOpSQL, and can clear processing history.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucNetImportOperatorDB : UserControl
    {
        /// <summary>
        /// Raised at the end of Import Now and of the debug create-table handler.
        /// </summary>
        public event EventHandler _opUpdate;
        /// <summary>
        /// The Debug menu appears when the app debug flag is set or a file named debugui exists in
        /// the app path; the table-view item appears only with the app debug flag.
        /// </summary>
        public void _debugVis()
        {
            ucSch._debugVis();
            bool debugFile = g.FileExists(g.appPath + "debugui");
            btnDBGMenu.Visible = g.appDebug | debugFile;

            btnDebugTableView.Visible = g.appDebug;
        }

        private cG g;
        private cDB db;
        private cPref p;

        /// <summary>
        /// Replaced by getOID on every refresh and before most actions, so handlers always work on
        /// the newest instance.
        /// </summary>
        private cNetImportOpDB oid;
        /// <summary>
        /// Built from the stored DSN, ID and password each time an action needs the import
        /// database.
        /// </summary>
        private cDBIO dbio;

        /// <summary>
        /// Stops _init from running twice; btnOracle_Click ignores clicks while this is false.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Collects the names of missing connection values for the message shown by areParmsOK.
        /// </summary>
        string err = "";

        /// <summary>
        /// Calls oracle() before any data is loaded, so the Oracle items follow the preference from
        /// the start; the whole control stays disabled unless g.licServer is true.
        /// </summary>
        public ucNetImportOperatorDB(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();

            g = pG;
            g.initUserControl(this);

            db = pDB;
            p = pP;
            oracle();

            this.Name = pName;

            tbIDPW.Font = g.fontNonProp;
            g.tsInit(ts);


            ucSch._init(ref g, ref db, ref p,
                cG.eiType.oid,
                cSchedule.schTyp.opImportDB);

            this.Enabled = g.licServer;

        }
        /// <summary>
        /// Makes a new settings object on every call instead of reusing the old one.
        /// </summary>
        private void getOID()
        {
            oid = new cNetImportOpDB(ref g, ref db, ref p);
        }

        /// <summary>
        /// Runs once; it labels the enable checkbox with the import type's name and reads the
        /// auto-disable preference, whose key is autoDisable followed by the pid text, defaulting
        /// to true.
        /// </summary>
        public void _init()
        {
            if (isLoaded)
                return;
            isLoaded = true;

            getOID();

            cbxEna.Text = "Enable " + g.eiTypToName(oid.pid);

            cbxAutoDisable.Checked = p.getB(cPref.gps.autoDisable.ToString() + oid.pid.ToString(), true);

        }
        /// <summary>
        /// _init runs first so oid exists; isLoaded is cleared around getData so the Oracle handler
        /// drops clicks during the reload.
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
            getOID();

            cbxEna.Checked = oid.proc.ena;

            tbDSN.Text = oid.dsn;
            // The password is never shown; the label only tells whether an ID is set.
            tbIDPW.Text = oid.id == "" ? "Not Required" : "***** / *****";
            tbTableName.Text = oid.tableName;

            cbxTableIsView.Checked = oid.tableIsView;
            cbxDeleteCurNotInImportTable.Checked = oid.deleteCurNotInImportTable;

            cbxAutoAddDepts.Checked = oid.autoAddDept;
            cbxAutoAddShifts.Checked = oid.autoAddShift;
            cbxAutoAddGroup1.Checked = oid.autoAddGroup1;
            cbxAutoAddGroup2.Checked = oid.autoAddGroup2;

            ucSch._dgSchSet();// first set

            // enaDis reads cbxEna.Checked, so it must come after the checkbox is set above.
            enaDis();
            ucSch._cbxAllCheck();

            btnOracle.Checked = oid.isOracle;
            oracle();
        }
        public void _shown()
        {
        }
        /// <summary>
        /// Saves the flag with the status "Manual Enabled" or "Manual Disabled", then reloads
        /// everything so the panel's enabled state follows.
        /// </summary>
        private void cbxEna_Click(object sender, EventArgs e)
        {
            oid.proc.ena = cbxEna.Checked;
            oid.proc.status = "Manual " + (cbxEna.Checked ? "Enabled" : "Disabled");
            oid.proc.save(true);

            getData();
        }
        /// <summary>
        /// Disables the settings panel, the Manage menu and the schedule when the import is off;
        /// History and Debug sit outside these and stay usable.
        /// </summary>
        private void enaDis()
        {
            bool ed = cbxEna.Checked;

            pnl.Enabled = ed;
            btnManage.Enabled = ed;
            ucSch.Enabled = ed;
            ucSch._enaDisSch();
        }
        /// <summary>
        /// Cancel leaves the DSN unchanged; OK saves it at once.
        /// </summary>
        private void btnDSN_Click(object sender, EventArgs e)
        {
            dlgDBDSNSelect d = new dlgDBDSNSelect(ref g);
            if (d.ShowDialog(this) != DialogResult.OK)
                return;
            
            oid.dsn = d._DSN;
            oid.save(true);
            tbDSN.Text = oid.dsn;
        }
        /// <summary>
        /// ID and password are replaced together; an empty ID shows "Not Required" again.
        /// </summary>
        private void btnIDPW_Click(object sender, EventArgs e)
        {
            dlgIDPW d = new dlgIDPW(ref g, oid.id, "Time Clock Import");
            if (d.ShowDialog(this) != DialogResult.OK)
                return;

            oid.id = d._id;
            oid.pw = d._pw;

            oid.save(true);
            tbIDPW.Text = oid.id == "" ? "Not Required" : "***** / *****";
        }
        private void btnTableName_Click(object sender, EventArgs e)
        {
            dlgTextEdit d = new dlgTextEdit(ref g, 
                "Table Name", oid.tableName,
               true);
            if (d.ShowDialog(this) != DialogResult.OK)
                return;

            oid.tableName = d._val;
            oid.save(true);
            tbTableName.Text = oid.tableName;
        }
        /// <summary>
        /// Shared by all six option checkboxes; it writes all six values each time, so one click
        /// saves the whole set.
        /// </summary>
        private void control_Click(object sender, EventArgs e)
        {
            oid.tableIsView = cbxTableIsView.Checked;
            oid.deleteCurNotInImportTable = cbxDeleteCurNotInImportTable.Checked;
            oid.autoAddDept = cbxAutoAddDepts.Checked;
            oid.autoAddShift = cbxAutoAddShifts.Checked;
            oid.autoAddGroup1 = cbxAutoAddGroup1.Checked;
            oid.autoAddGroup2 = cbxAutoAddGroup2.Checked;
            oid.save(true);
        }
        /// <summary>
        /// Binds the import table from oid.dtGet() to a new grid and shows it in the table dialog.
        /// </summary>
        private void btnShowExpTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            getOID();
            DataGridView dg = new DataGridView();
            dg.DataSource = oid.dtGet();
            g.dgInit(dg);
            new dlgEITable(ref g, ref db, ref p, dg, "Import Operators Table",
                cG.eiType.oid, oid.tableName).ShowDialog(this);
        }
        /// <summary>
        /// Runs the import with a wait cursor, then shows this type's process history; errors from
        /// the history dialog are swallowed before the event is raised.
        /// </summary>
        private void btnImporttNow_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            getOID();
            g.cursorWait(this);
            int c = oid.processManual();
            g.cursorArrow(this);

            try
            {
                new dlgProcessHistory(ref g, ref db, ref p, oid.pid).ShowDialog(this);
            }
            catch { }

            _opUpdate(this, e);
        }
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            getOID();
            new dlgEITestAccess(ref g, ref db, ref p, cG.eiType.oid, oid.proc.pid).ShowDialog(this);
        }
        /// <summary>
        /// Example: an empty DSN, a table name set, ID "x" and an empty password give err
        /// "DSN\r\nID\r\n", a message box, and false. An empty ID passes whatever the password.
        /// </summary>
        bool areParmsOK
        {
            get
            {
                err = "";
                if (oid.dsn == "")
                    err += "DSN\r\n";
                if (oid.tableName == "")
                    err += "TableName\r\n";
               
                if ((oid.id != "") && (oid.pw == ""))
                    err += "ID\r\n";

                if (err != "")
                    g.mb("Invalid Database Connection Values:\r\n" + err, "Error");

                return (err == "");
            }
        }
        private void btnHist_Click(object sender, EventArgs e)
        {
            try
            { new dlgProcessHistory(ref g, ref db, ref p, oid.pid).ShowDialog(this); }
            catch { }

        }
        private void btnCreateTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;
            new dlgEITableCreate(ref g, ref db, ref p, "Create Import Operators Table", cG.eiType.oid).ShowDialog(this);
        }
        private void btnViewImporttData_Click(object sender, EventArgs e)
        {
            showEIData();
        }
        /// <summary>
        /// The connection is closed after the viewer, whether or not the dialog threw.
        /// </summary>
        private void showEIData()
        {
            if (!areParmsOK) return;

            dbio = new cDBIO(ref g, oid.dsn, oid.id, oid.pw);

            try
            {
                new dlg_DBTableView(ref g, ref db, ref p, ref dbio, 
                 oid.tableName).ShowDialog(this);
            }
            catch { }
            dbio.close();

        }
        /// <summary>
        /// Saves the Oracle flag only after the control has loaded.
        /// </summary>
        private void btnOracle_Click(object sender, EventArgs e)
        {
            if (!isLoaded) return;

            oid.isOracle = btnOracle.Checked;
            oid.save(true);
        }

        /// <summary>
        /// Shows or hides the separator and the Oracle item together, from the preference.
        /// </summary>
        private void oracle()
        {

            sepOracle.Visible = p.oracleImport;
            btnOracle.Visible = p.oracleImport;
        }
        /// <summary>
        /// Builds one insert for a demo operator. Columns and values come from the same flags in
        /// the same order, so their positions match. Example: with delete off and only UserID and
        /// LastName on, pDelete true gives columns "act, UserID, LastName" and values "D", id, ln.
        /// </summary>
        private string getOpSQL(cOp pOP, bool pDelete)
        {
            string s = "";
            if (!oid.deleteCurNotInImportTable)
                s += "act, ";
            if (oid.colUserID)
                s += cNetImportOpDB.colNames.UserID.ToString() + ", ";
            if (oid.colBadgeID)
                s += cNetImportOpDB.colNames.BadgeID.ToString() + ", ";
            if (oid.colFirstName)
                s += cNetImportOpDB.colNames.FirstName.ToString() + ", ";
            if (oid.colLastName)
                s += cNetImportOpDB.colNames.LastName.ToString() + ", ";
            if (oid.colMiddleName)
                s += cNetImportOpDB.colNames.MiddleName.ToString() + ", ";
            if (oid.colDepartment)
                s += cNetImportOpDB.colNames.Department.ToString() + ", ";
            if (oid.colShift)
                s += cNetImportOpDB.colNames.Shift.ToString() + ", ";
            if (oid.colGroup1)
                s += cNetImportOpDB.colNames.Group1.ToString() + ", ";
            if (oid.colGroup2)
                s += cNetImportOpDB.colNames.Group2.ToString() + ", ";
            if (oid.colEmail)
                s += cNetImportOpDB.colNames.Email.ToString() + ", ";
            if (oid.CertExpireDate)
                s += cNetImportOpDB.colNames.CertExpireDate.ToString() + ", ";
            if (oid.colcolManager)
                s += cNetImportOpDB.colNames.Manager.ToString() + ", ";
            if (oid.colPeriodic)
                s += cNetImportOpDB.colNames.Periodic.ToString() + ", ";
            if (oid.colTestRequired)
                s += cNetImportOpDB.colNames.TestRequired.ToString() + ", ";
            if (oid.colRetestHours)
                s += cNetImportOpDB.colNames.RetestHours.ToString() + ", ";

            List<object> l = new List<object>();
            if (!oid.deleteCurNotInImportTable)
                l.Add(pDelete ? "D" : "");

            if (oid.colUserID)
                l.Add(pOP.id);
            if (oid.colBadgeID)
                l.Add(pOP.id2);
            if (oid.colFirstName)
                l.Add(pOP.fn);
            if (oid.colLastName)
                l.Add(pOP.ln);
            if (oid.colMiddleName)
                l.Add(pOP.mn);
            if (oid.colDepartment)
                l.Add(pOP.dept);
            if (oid.colShift)
                l.Add(pOP.shift);
            if (oid.colGroup1)
                l.Add(pOP.g1);
            if (oid.colGroup2)
                l.Add(pOP.g2);
            if (oid.colEmail)
                l.Add(pOP.email);

            // Overwrites the operator's cert with the current time, so the CertExpireDate column
            // gets the current time as text.
            pOP.cert = g.dtNow;

            if (oid.CertExpireDate)
                l.Add(pOP.cert <= g.dtFirst ? "" : pOP.cert.ToString());
            if (oid.colcolManager)
                l.Add(pOP.mgr ? "Y" : "N");
            if (oid.colPeriodic)
                l.Add(pOP.periodic ? "Y" : "N");
            if (oid.colTestRequired)
                l.Add(pOP.req);
            if (oid.colRetestHours)
                l.Add(pOP.retest);

            // trimEnd drops the final ", "; dbio must already be open because values() is called
            // on it.
            return "insert into " + oid.tableName +
                " (" + g.trimEnd(s, ", ") + ") " +
                    dbio.values(l.ToArray());
        }

        /// <summary>
        /// Takes demo operators in order: the first _del are marked D, the next _noc are unchanged
        /// and the next _mod get "mod" added to the last name. Added rows start at index count+1.
        /// Example: del 2, noc 3, mod 1, start 10, add 2 use indices 0–1, 2–4, 5, then 11 and 12.
        /// </summary>
        private void btnDBG_Click(object sender, EventArgs e)
        {
            cDemoOperators dop = new cDemoOperators(ref g, ref db);
            dlg_DebugOID dd = new dlg_DebugOID(ref g, ref db, ref p);
            if (dd.ShowDialog(this) != DialogResult.OK) return;

            g.cursorWait(this);

            cOpDefaults od = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.newOP);
            int count = dd._del + dd._mod + dd._noc;
            if (count < dd._start)
                count = dd._start;

            // Removes all local operators when the dialog asked for a fresh start.
            if (dd._create)
                db.sqlExe("delete from tsd_op");

            dbio = new cDBIO(ref g, oid.dsn, oid.id, oid.pw);
            // The import table is always emptied, so it holds only the rows generated here.
            dbio.sqlExe("delete from " + oid.tableName);
            //
            // DELETE
            //

            string sql = "";

            int i = 0;
            // j starts at -1 and is increased before each use, so the first row taken is index 0.
            int j = -1;
            while (i < dd._del)
            {
                j++;
                sql = getOpSQL(dop.ops[j], true);
                dbio.sqlExe(sql);
                i++;
            }
            //
            // NO CHANGES
            //
            i = 0;
            while (i < dd._noc)
            {
                j++;
                sql = getOpSQL(dop.ops[j], false);
                dbio.sqlExe(sql);
                i++;
            }
            //
            // MODIFY
            //
            i = 0;
            while (i < dd._mod)
            {
                j++;
                cOp op = dop.ops[j];

                // Changes the cOp in the demo list itself, not a copy made here.
                op.ln += "mod";
                sql = getOpSQL(op, false);
                dbio.sqlExe(sql);
                i++;
            }
            //
            // ADD
            //
            if (dd._add > 0)
            {
                j = count;
                i = 0;
                while (i < dd._add)
                {
                    j++;
                    sql = getOpSQL(dop.ops[j], false);
                    dbio.sqlExe(sql);
                    i++;
                }
            }
            dbio.close();

            // clear out the proc records so it will update again
            if (dd._clearProc)
            {
                db.sqlExe("delete from tsd_proch where pid = '" + cG.eiType.oid.ToString() + "'");
                db.sqlExe("delete from tsd_oph");
            }

            g.cursorArrow(this);

            // Shows the generated table, then raises the update event.
            showEIData();
            _opUpdate(this, e);
        }

        private void btnDBGTableView_Click(object sender, EventArgs e)
        {
            try
            { new dlg_DebugDBDataView(ref g, ref db, ref p, cG.dbTsAuth).ShowDialog(this); }
            catch { }
        }

        /// <summary>
        /// Processes with a separate instance, an empty string and the verbose log preference, then
        /// shows its history.
        /// </summary>
        private void btnDBGProcess_Click(object sender, EventArgs e)
        {
            cNetImportOpDB cOID = new cNetImportOpDB(ref g, ref db, ref p);
            string s = "";
            cOID.process(s, p.getB(cG.bwLog.verbose));

            try
            {
                new dlgProcessHistory(ref g, ref db, ref p, cOID.pid).ShowDialog(this);
            }
            catch { }

        }

        /// <summary>
        /// Sets middlename to NULL on every row of the import table; there is no areParmsOK check
        /// first.
        /// </summary>
        private void nullMiddleNamesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dbio = new cDBIO(ref g, oid.dsn, oid.id, oid.pw);
            object o = dbio.sqlExe("update " + oid.tableName + " set middlename = NULL");
            
        }

        /// <summary>
        /// Stored only as a preference keyed by the import type's pid, not through oid.save.
        /// </summary>
        private void cbxAutoDisable_Click(object sender, EventArgs e)
        {
            p.set(cPref.gps.autoDisable.ToString() + oid.pid.ToString(), cbxAutoDisable.Checked);
        }
    }
}
