/*
 * A dialog that builds a support ZIP from the log folder and a copy of the database file. The
 * constructor restores the last chosen option from a stored preference. The create button saves
 * the new choice and runs backupComplete, with or without masking, or backupSettings. Both paths
 * copy the live database into the log folder and open a second cDB, which the status text calls
 * the database copy. They then rewrite or delete rows in it, disconnect, zip the log folder into
 * the Support folder and delete the working files. Progress rows go to the Status grid through
 * status and statusErr, and failed masking statements go to the Exceptions tab through logError.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public class dlg_SupportZIP : Form
    {
        private cG g;
        private cGDlg gd;
        private cDB db;
        /// <summary>
        /// Rows shown in the Status grid: pref holds the step text and val holds its state or
        /// progress, such as "OK" or "3 of 12".
        /// </summary>
        private DataSet.prefvalDataTable dt = new DataSet.prefvalDataTable();
        /// <summary>
        /// Rows shown in the Exceptions grid: pref holds the database error and val holds the SQL
        /// that failed. logError binds it to dge on first use.
        /// </summary>
        private DataSet.prefvalDataTable dte = new DataSet.prefvalDataTable();
        private cPref p;
        /// <summary>
        /// Preference key for the chosen option. backupComplete also passes it as the caller
        /// argument when it writes errors.txt.
        /// </summary>
        private string prefString = "dlg_SupportZIP.cs";
        private TableLayoutPanel tlp;
        private ToolStrip ts;
        private ToolStripButton btnCreateZIPFile;
        private Panel panel1;
        private Label rb2;
        private Label label4;
        private DataGridView dg;
        private ToolStripButton btnOpen;
        private ToolStripButton btnClose;
        private ToolStripSeparator sep;
        private ToolStripButton btnCopy;
        private TabControl tabs;
        private TabPage tpStatus;
        private TabPage tp2;
        private ToolStrip ts2;
        private ToolStripButton btnCopyExceptions;
        private DataGridView dge;
        /// <summary>
        /// Each entry is an error and its SQL joined by a tab. A non-empty list at the end of
        /// masking causes errors.txt to be written.
        /// </summary>
        private List<string> errors = new List<string>();
        /// <summary>
        /// Text of the step in progress. Every status call for a step reuses it, so later updates
        /// overwrite that step's row. The catch in backupComplete reports it as the step that
        /// failed.
        /// </summary>
        private string itm = "";
        private TableLayoutPanel tlpError;
        private RadioButton rbPrefOnly;
        private RadioButton rbCompleteMask;
        private RadioButton rbComplete;
        private Label label2;
        /// <summary>
        /// Bare database file name. It is joined to the database and log folder paths and used as
        /// the stem of the stamped .backup copy.
        /// </summary>
        private string fileDB = "FENROVO.sdf";
        /// <summary>
        /// The three arguments are only stored for later use. The constructor sets up the form and
        /// picks the starting option; no file or database work happens until the create button is
        /// clicked.
        /// </summary>
        public dlg_SupportZIP(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            ClientSize = new Size(ClientSize.Width, 277);   // tlp's fixed rows: 10, 27, 190, 10, 10, 30
            // The Status grid stays hidden until backupComplete starts, which makes it visible.
            dg.Visible = false;
            // The designer checks rbComplete by default. All three are cleared first so that only
            // the stored option ends up checked.
            rbComplete.Checked = false;
            rbCompleteMask.Checked = false;
            rbPrefOnly.Checked = false;
            // Stored values "1", "2" and "3" select the full, masked and settings-only options.
            // Any other value leaves all three unchecked, and the create button then takes the
            // settings-only branch.
            switch(p.get(prefString, "1"))
            {
                case "1":
                    rbComplete.Checked = true; 
                    break;
                case "2":
                    rbCompleteMask.Checked = true;
                    break;
                case "3":
                    rbPrefOnly.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Grid and tab setup waits for Shown. The header renames address dt's pref and val
        /// columns, so they depend on dt's schema.
        /// </summary>
        private void dlg_SupportZIP_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
            g.tsInit(ts2);
            p.tabInit(Name, tabs, 0, 0, true);
            g.dgFormat(dg, ref dt, false);
            g.dgColHeaderText(dg, "pref", "Item");
            g.dgColHeaderText(dg, "val", "Status");
            g.formSetFixed(this);
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien. Null becomes an empty literal.
        /// </summary>
        private static string sqlEsc(string pValue)
        {
            return pValue == null ? "" : pValue.Replace("'", "''");
        }
        /// <summary>
        /// Used for failures that end a run: the message is shown, and the same item and text are
        /// also written to the Status grid.
        /// </summary>
        private void statusErr(string pItem, string pValue)
        {
            g.mb(pItem + "\r\n" + pValue, "Error");
            status(pItem, pValue);
        }
        /// <summary>
        /// Keeps one grid row per item text: a repeated item overwrites its Status cell instead of
        /// adding a row. The work runs on the UI thread, so DoEvents lets the grid repaint between
        /// steps.
        /// </summary>
        private void status(string pItem, string pValue)
        {
            bool exists = false;
            if(dt.Rows.Count>0)
            {
                foreach(DataSet.prefvalRow r in dt.Rows)
                {
                    // Matching is an exact, case-sensitive string compare. Two steps with the same
                    // text therefore share one row, which backupSettings relies on when it reuses
                    // an item text.
                    if(r.pref==pItem)
                    {
                        exists = true;
                        r.val = pValue;
                        break;
                    }
                }
            }
            if(!exists)
            { 
                // A new item is appended, so it becomes the last row, which the next line scrolls
                // into view.
                dt.AddprefvalRow(pItem, pValue);
            }
            // At least one row exists here, because the row was either found or just added.
            dg.FirstDisplayedCell = dg.Rows[dg.RowCount - 1].Cells[0];
            dg.Update();
            Application.DoEvents();
        }
        /// <summary>
        /// Each failure is kept in the errors list and in the Exceptions grid. The grid is bound
        /// and its columns are set up only on the first call.
        /// </summary>
        private void logError(string pError, string pSQL)
        {
            // The error and its SQL are joined by a tab. Any commas inside them later become line
            // breaks, because errors.txt is written with every comma replaced.
            errors.Add(pError + "\t" + pSQL);
            // The tab caption counts the failures; after the third logged error it reads
            // "Exceptions:: 3". Refresh calls repaint it while the run is still busy on the UI
            // thread.
            tp2.Text = "Exceptions:: " + errors.Count.ToString();
            tp2.Refresh();
            tabs.Refresh();
            dte.AddprefvalRow(pError, pSQL);
            if (dge.DataSource==null)
            {
                dge.DataSource = dte;
                g.dgInit(dge);
                DataGridViewColumn dgCol = dge.Columns["pref"];
                dgCol.HeaderText = "Error";
                dgCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // The Error column is fixed at half the grid width, and the SQL column is then
                // stretched to fill the rest.
                dgCol.Width = dge.Width / 2;
                g.dgColHeaderText(dge, "val", "SQL");
                g.dgFillLastVisibleCol(dge);
            }
        }

        /// <summary>
        /// DialogResult is set to OK before any work starts. The choice is saved before the backup
        /// runs, so a failed run still remembers it. When a backup returns false the form stays
        /// open with the Status grid showing the failed step.
        /// </summary>
        private void btnCreateZIPFile_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            if (rbComplete.Checked)
            {
                p.set(prefString, "1");
                if (backupComplete(false))
                {
                    Close();
                }
            }
            else if (rbCompleteMask.Checked)
            {
                p.set(prefString, "2");
                if (backupComplete(true))
                {
                    Close();
                }
            }
            else
            {
                p.set(prefString, "3");
                if (backupSettings())
                {
                    Close();
                }
            }
        }
        /// <summary>
        /// Opens the Support folder, where both backup paths write the ZIP. The button appears only
        /// after a successful run.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        { 
            g.FileExplore(g.appPathSupport);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult= DialogResult.OK; 
            Close();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dg);
        }

        /// <summary>
        /// Both grids are resized only when the user finishes a resize, not on each intermediate
        /// size.
        /// </summary>
        private void dlg_SupportZIP_ResizeEnd(object sender, EventArgs e)
        {
            g.dgDockFillResize(dg);
            g.dgDockFillResize(dge);
        }

        private void btnCopyExceptions_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dge);
        }
        /// <summary>
        /// Saves the selected tab under the form name; the tabInit call in Shown reads it back with
        /// its tabInit arguments.
        /// </summary>
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            p.tabSet(Name, tabs, tabs.SelectedIndex);
        }
        /// <summary>
        /// Runs the full backup. When pMask is true, operator, email and log data in the copy are
        /// masked before zipping. Returns false after a reported failure, so the caller keeps the
        /// form open. A failed copy of the stamped file throws instead, and that exception is not
        /// caught here.
        /// </summary>
        private bool backupComplete(bool pMask)
        {
            // Empties the Support folder so the ZIP built later holds only this run's output.
            if (g.dirExists(g.appPathSupport)) g.dirDelete(g.appPathSupport, true, cG.threadType.ui, "dlg_SupportZIP:btnCreateZIPFile_Click");
            // The grid is made visible here because the complete path is the first to write
            // progress rows.
            dg.Visible = true;
            itm = "Diconnect from Current Database";
            status(itm, "");
            // The live database file is copied below, so the connection must really be closed.
            // Otherwise the run stops before any file is touched.
            db.disconnect();
            if(db.isConnected())
            {
                statusErr(itm, "Failed to Disconnect from Database");
                return false;
            }
            else
            {
                status(itm, "OK");
            }
            // The folder was deleted above, so it is normally recreated here before the ZIP is
            // written into it.
            if(!g.dirExists(g.appPathSupport))
            {
                itm = "Creating Support Folder";
                status(itm, "");
                g.dirCreate(g.appPathSupport);
                status(itm, "OK");
            }
            string caller = "dlg_SupportZIP";
            // Both names point to the working copy in the log folder. fileDest is the copy target
            // and is also the source of the stamped copy made later.
            string fileSource = g.appPathLog + "FENROVO.sdf";
            string fileCopy= g.appPathLog + "FENROVO.sdf";
            string fileDest = fileCopy;
            itm = "Deleteing Previous ZIP";
            status(itm, fileDest);
            // Copy to Database to Log Folder
            if (!g.FileDelete(fileDest, cG.threadType.ui, caller))
            {
                statusErr(itm, "Unable to delete previous backup..\n\n" + fileDest);
                return false;
            }
            else
            {
                status(itm, "OK");
            }
            // The live database file in the database folder is the source of the copy.
            string fileSource2 = g.appPathDB + "FENROVO.sdf";
            itm = "Copy Current Database";
            status(itm, "");
            if (!g.FileCopy(fileSource2, fileDest, cG.threadType.ui, caller))
            {
                statusErr(itm, "Unable to create copy of current database");
                return false;
            }
            else
            {
                status(itm, "OK");
            }
            itm = "Connect to Database Copy";
            status(itm, "");
            cDB dbLocal = new cDB(ref g, true);
            // The connection is opened here with no check or catch, so a failed open throws out of
            // the method.
            dbLocal.cn.Open();
            status(itm, "OK");
            int i = 0;
            string sql = "";
            string id = "";
            string email = "";
            string emailOrig = "";
            string zipFile = "";
            string zipSource= "";
            string sqlAdmin = "";
            DataSet.opID2sDataTable dt2;
            // Masking
            if (pMask)
            {
                // The cipher instance is used only to encode the masked password that is written
                // into tsd_admin.
                cCipher c = new cCipher();
                // Mask Operator Tables
                try
                {
                    // Update Operator ID
                    cOps ops = new cOps(ref g, ref dbLocal);
                    i = 0;
                    // Both passes below iterate this same list, and the second relies on idOrig
                    // and the new id having been set by the first.
                    List<cOp> opsAll = ops.ops();
                    itm = "Masking Operator IDs";
                    // Pass one gives every operator a sequential ID, 1-based and padded to seven
                    // digits. The third operator becomes "ID0000003". idOrig keeps the old value
                    // because every later update in other tables matches on it.
                    for (int iMain=0; iMain < opsAll.Count; iMain++)
                    {
                        i+= 1;
                        opsAll[iMain].idOrig = opsAll[iMain].id;
                        opsAll[iMain].id = "ID" + i.ToString("0000000");
                        // The new ID contains only letters and digits, so only the old ID is
                        // escaped.
                        sql = "update tsd_op set id='" + opsAll[iMain].id + "' where id ='" + sqlEsc(opsAll[iMain].idOrig) + "'";
                        // A failure on the operator table itself throws and aborts the whole run.
                        // Failures on the dependent tables further down are only logged, and the
                        // loop goes on.
                        if(!dbLocal.sqlExe(sql))
                        {
                            throw new Exception(dbLocal.err);
                        }
                        status(itm, i.ToString()+ " of " + opsAll.Count.ToString());
                }
                    // Pass two rewrites each operator's personal fields and propagates the change
                    // to the tables that reference the operator.
                    i = 0;
                    // Update rest of mapped data
                    foreach (cOp o in opsAll)
                    {
                        i += 1;
                        itm = "Masking Operators";
                        status(itm, i.ToString() + " of " + opsAll.Count.ToString());
                        System.Threading.Thread.Sleep(1);  // Give a chance to catch the error in Ansi Conversion
                        id = o.id2;
                        // The original address is kept before the masking below overwrites
                        // o.email, because alert email rows are found by that address.
                        emailOrig = o.email;
                        // Keeps the first letter and appends the counter, e.g. "Smith" for the
                        // first operator gives "S00001". First and last names must be non-empty:
                        // Substring(0, 1) on an empty string throws, which the catch below turns
                        // into an aborted run.
                        o.fn = o.fn.Substring(0, 1) + i.ToString("00000");
                        o.ln = o.ln.Substring(0, 1) + i.ToString("00000");
                        // A blank middle name or email stays blank instead of getting a
                        // placeholder.
                        if (o.mn.Length > 0) o.mn = o.mn.Substring(0, 1) + i.ToString("00000");
                        if (o.email.Length > 0) o.email = i.ToString("00000") + "@company.com";
                        // Every operator gets the same PIN and password, so the masked copy holds
                        // no real credentials.
                        o.pin = "0000";
                        o.pw = "password";
                        // id2 becomes the bare counter, e.g. "7". The deleted-operator queries
                        // below compare log opid2 values against these new id2 values.
                        o.id2 = i.ToString();
                        // Phone numbers become a fixed prefix plus the counter: the seventh
                        // operator gets "5555500007".
                        o.sms = "55555" + i.ToString("00000");
                        sql = "";
                        sql += "  fn='" + sqlEsc(o.fn) + "'";
                        sql += ", ln='" + sqlEsc(o.ln) + "'";
                        sql += ", mn='" + sqlEsc(o.mn) + "'";
                        sql += ", email='" + o.email + "'";
                        sql += ", pin='" + o.pin + "'";
                        sql += ", pw='" + o.pw + "'";
                        sql += ", id2='" + o.id2 + "'";
                        sql += ", sms='" + o.sms + "'";
                        sql += " where id='" + sqlEsc(o.id) + "'";
                        // tsd_op is matched on the new ID here, because pass one has already
                        // renamed the key in that table.
                        if (!dbLocal.sqlExe("update tsd_op set" + sql))
                        {
                            throw new Exception(dbLocal.err);
                        }
                        // This SET fragment is reused for the log tables. Its "where id =" keeps a
                        // space before "=" while "id2=" has none. That lets the two Replace calls
                        // below rename only the key to opid and only id2 to opid2.
                        sql = "";
                        sql += "  fn='" + sqlEsc(o.fn) + "'";
                        sql += ", ln='" + sqlEsc(o.ln) + "'";
                        sql += ", mn='" + sqlEsc(o.mn) + "'";
                        sql += ", id2='" + o.id2 + "'";
                        // The log tables still hold the old ID, so this fragment matches on idOrig
                        // rather than the new ID.
                        sql += " where id ='" + sqlEsc(o.idOrig) + "'";
                        // Admin
                        sqlAdmin = "update tsd_admin set id = '" + o.id + "', pw = '" + sqlEsc(c._enc(o.pw)) + "' where id = '" + sqlEsc(o.idOrig) + "'";
                        if (!dbLocal.sqlExe(sqlAdmin)) logError(dbLocal.err, sql);
                        // Alert email rows are tied to an operator only through the address, so
                        // they are updated only when the operator had one.
                        if (emailOrig != "")
                        {
                            sqlAdmin = "update tsd_alertemail set name = '" + sqlEsc(o.lnf) + "', email = '" + o.email + "' where email = '" + sqlEsc(emailOrig) + "'";
                            if (!dbLocal.sqlExe(sqlAdmin)) logError(dbLocal.err, sqlAdmin);
                        }
                        // Logs
                        sqlAdmin = "update tsd_logac set opid = '" + o.id + "'," + sql.Replace("id =", "opid =").Replace("id2", "opid2");
                        if (!dbLocal.sqlExe(sqlAdmin)) logError(dbLocal.err, sqlAdmin);
                        // The department manager and leave tables key the operator by id, not
                        // opid, so they get a plain key rename.
                        sqlAdmin = "update tsd_deptmgr set id = '" + o.id + "' where id ='" + sqlEsc(o.idOrig) + "'";
                        if (!dbLocal.sqlExe(sqlAdmin)) logError(dbLocal.err, sqlAdmin);
                        sqlAdmin = "update tsd_opleave set id = '" + o.id + "' where id ='" + sqlEsc(o.idOrig) + "'";
                        if (!dbLocal.sqlExe(sqlAdmin)) logError(dbLocal.err, sqlAdmin);
                        // The ESD and time clock logs get the same rewrite as the access control
                        // log: new opid, masked names and opid2.
                        sqlAdmin = "update tsd_logESD set opid = '" + o.id + "'," + sql.Replace("id =", "opid =").Replace("id2", "opid2");
                        if (!dbLocal.sqlExe(sqlAdmin)) logError(dbLocal.err, sqlAdmin);
                        sqlAdmin = "update tsd_logtc set opid = '" + o.id + "'," + sql.Replace("id =", "opid =").Replace("id2", "opid2");
                        if (!dbLocal.sqlExe(sqlAdmin)) logError(dbLocal.err, sqlAdmin);
                        sqlAdmin = "update tsd_opleave set id = '" + o.id + "' where id = '" + sqlEsc(o.idOrig) + "'";
                        if (!dbLocal.sqlExe(sqlAdmin)) logError(dbLocal.err, sqlAdmin);
                    }
                    status(itm, opsAll.Count.ToString() + " Operators Masked");
                    itm = "Masking Deleted Operators";
                    // Mask remaing Deleted Operator
                    // Access Control
                    status(itm, "Access Control Log");
                    // A fresh table is created for each query so that results from one log table
                    // do not carry over into the next.
                    dt2 = new DataSet.opID2sDataTable();
                    // Finds log entries whose opid2 matches no operator still in tsd_op. This must
                    // run after the operator loop, since by then both sides carry the masked id2
                    // values.
                    dbLocal.getDA("select distinct(opid2) from tsd_logac where opid2 not in (select distinct(id2) from tsd_op )").Fill(dt2);
                    i = 0;
                    // All rows of each unmatched opid2 get fn, ln and mn set to the same
                    // D-prefixed code, so names of operators no longer in tsd_op are replaced too.
                    foreach (DataSet.opID2sRow r in dt2.Rows)
                    {
                        id = "D" + i.ToString("00000");
                        sql = "update tsd_logac set fn = '" + id + "', ln = '" + id + "', mn='" + id + "' where opid2 ='" + sqlEsc(r.opid2) + "'";
                        if (!dbLocal.sqlExe(sql)) logError(dbLocal.err, sql);
                    }
                    // ESD Test Log
                    status(itm, "ESD Test Log");
                    dt2 = new DataSet.opID2sDataTable();
                    // Same unmatched-opid2 lookup and name overwrite as above, applied to the ESD
                    // test log.
                    dbLocal.getDA("select distinct(opid2) from tsd_logESD where opid2 not in (select distinct(id2) from tsd_op )").Fill(dt2);
                    i = 0;
                    foreach (DataSet.opID2sRow r in dt2.Rows)
                    {
                        id = "D" + i.ToString("00000");
                        sql = "update tsd_logESD set fn = '" + id + "', ln = '" + id + "', mn='" + id + "' where opid2 ='" + sqlEsc(r.opid2) + "'";
                        if (!dbLocal.sqlExe(sql)) logError(dbLocal.err, sql);
                    }
                    // Time Clock
                    status(itm, "Time Clock Log");
                    dt2 = new DataSet.opID2sDataTable();
                    // Same unmatched-opid2 lookup and name overwrite, applied to the time clock
                    // log.
                    dbLocal.getDA("select distinct(opid2) from tsd_logtc where opid2 not in (select distinct(id2) from tsd_op )").Fill(dt2);
                    i = 0;
                    foreach (DataSet.opID2sRow r in dt2.Rows)
                    {
                        id = "D" + i.ToString("00000");
                        sql = "update tsd_logtc set fn = '" + id + "', ln = '" + id + "', mn='" + id + "' where opid2 ='" + sqlEsc(r.opid2) + "'";
                        if (!dbLocal.sqlExe(sql)) logError(dbLocal.err, sql);
                    }
                    status(itm, "OK");
                    itm = "Removing Operator History";
                    status(itm, "");
                    // Operator history is removed outright instead of masked.
                    sql = "delete from tsd_oph";
                    if (!dbLocal.sqlExe(sql)) logError(dbLocal.err, sql);
                    status(itm, "OK");
                    itm = "Masking Alert Email";
                    status(itm, "");
                    // Remove Email
                    DataSet.alertemailDataTable dt3 = new DataSet.alertemailDataTable();
                    // All rows are read into memory before any update, so each row's original name
                    // and address are still known when it is rewritten.
                    dbLocal.getDA("select * from tsd_alertemail").Fill(dt3);
                    i = 0;
                    foreach(DataSet.alertemailRow r in dt3.Rows)
                    {
                        i += 1;
                        // A "Last, First" name keeps both initials plus the counter: "Smith, John"
                        // at row 1 gives "SJ00001". A name without a comma gets only the counter,
                        // "00001". Text after the comma must not be blank, or Substring throws and
                        // the run aborts.
                        if (r.name.Contains(','))
                        {
                            id = r.name.Substring(0, 1) + r.name.Split(',')[1].Trim().Substring(0, 1) + i.ToString("00000");
                        }
                        else
                        {
                            id = i.ToString("00000");
                        }
                        email = id + "@company.com";
                        // Rows are matched by their original address. If several rows share one
                        // address, the first update rewrites all of them, and the later updates
                        // match nothing.
                        sql = "update tsd_alertemail set name ='" + sqlEsc(id) + "', email = '" + sqlEsc(email) + "' where email = '" + sqlEsc(r.email) + "'";
                        if (!dbLocal.sqlExe(sql)) logError(dbLocal.err, sql);
                    }
                    status(itm, "OK");
                    itm = "Masking External Email";
                    status(itm, "");
                    // External email rows follow the same naming rule as alert email: initials
                    // from a "Last, First" name plus the row counter. Rows are matched by their
                    // original address.
                    DataSet.emailexternalDataTable dt4 = new DataSet.emailexternalDataTable();
                    dbLocal.getDA("select * from tsd_emailext").Fill(dt4);
                    i = 0;
                    foreach (DataSet.emailexternalRow r in dt4.Rows)
                    {
                        i += 1;
                        if (r.name.Contains(','))
                        {
                            id = r.name.Substring(0, 1) + r.name.Split(',')[1].Trim().Substring(0, 1) + i.ToString("00000");
                        }
                        else
                        {
                            id = i.ToString("00000");
                        }
                        email = id + "@company.com";
                        sql = "update tsd_emailext set name ='" + sqlEsc(id) + "', email = '" + sqlEsc(email) + "' where email = '" + sqlEsc(r.email) + "'";
                        if (!dbLocal.sqlExe(sql)) logError(dbLocal.err, sql);
                    }
                    status(itm, "OK");
                    itm = "Email List Members";
                    status(itm, "");
                    // Email list members are masked with the same rule and matched the same way,
                    // by original address.
                    DataSet.emaillistmembersDataTable dt5 = new DataSet.emaillistmembersDataTable();
                    dbLocal.getDA("select * from tsd_emaillistmember").Fill(dt5);
                    i = 0;
                    foreach (DataSet.emaillistmembersRow r in dt5.Rows)
                    {
                        i += 1;
                        if (r.name.Contains(','))
                        {
                            id = r.name.Substring(0, 1) + r.name.Split(',')[1].Trim().Substring(0, 1) + i.ToString("00000");
                        }
                        else
                        {
                            id = i.ToString("00000");
                        }
                        email = id + "@company.com";
                        sql = "update tsd_emaillistmember set name ='" + sqlEsc(id) + "', email = '" + sqlEsc(email) + "' where email = '" + sqlEsc(r.email) + "'";
                        if (!dbLocal.sqlExe(sql)) logError(dbLocal.err, sql);
                    }
                    status(itm, "OK");
                }
                catch (Exception ex)
                {
                    statusErr(itm, ex.Message);
                    return false;
                }
            }
            // Write Log
            if (errors.Count > 0) 
            {
                tabs.SelectedTab = tabs.TabPages["tp2"];
                // errors.txt is written into the log folder, which is the folder zipped below, so
                // the exceptions travel with the ZIP.
                g.FileWriteAllText(g.appPathLog + "errors.txt", g.listToString(errors).Replace(",", "\r\n"), cG.threadType.ui, prefString);
            }
            // Disconnect Database
            itm = "Disconnect from Masked Database";
            status(itm, "");
            // The copy's connection is closed before the file is copied and zipped.
            dbLocal.disconnect();
            status(itm, "OK");
            // Copy to Database to Support Folder
            itm = "Creating ZIP File";
            status(itm, "");
            fileSource = fileDest;
            // The copy is named after the database plus a 12-digit yyMMddHHmmss stamp and
            // ".backup".
            fileCopy= g.appPathLog + fileDB+"." + DateTime.Now.ToString("yyMMddHHmmss") + ".backup";
            fileDest = fileCopy;
            // This failure throws instead of going through statusErr. The exception is not caught
            // in this method or in the click handler.
            if (!g.FileCopy(fileSource, fileDest, cG.threadType.ui, caller))
            {
                throw new Exception("Unable to copy file: " + fileCopy);
            }
            status(itm, "OK");
            // Zippy Fun 
            zipFile = g.appPathSupport + "PRIROREL_support.zip";
            zipSource = g.appPathLog;
            // CreateFromDirectory throws if the target ZIP already exists, so the old one is
            // removed first.
            g.FileDelete(zipFile, cG.threadType.ui, caller);
            // Every file matching *.backup in the log folder is deleted before the archive is
            // built.
            string[] f = g.dirGetFiles(g.appPathLog, "*.backup", cG.threadType.ui, this);
            foreach (string s in f)
            {
                g.FileDelete(s, cG.threadType.ui, this);
            }
            // With includeBaseDirectory true, every entry sits under the log folder's own name
            // inside the ZIP.
            System.IO.Compression.ZipFile.CreateFromDirectory(zipSource, zipFile, CompressionLevel.Optimal, true);
            // The working copy is removed from the log folder once it is inside the ZIP.
            g.FileDelete(g.appPathLog + "FENROVO.sdf", cG.threadType.ui, caller);
            g.FileDelete(fileDest, cG.threadType.ui, this);
            // Once the ZIP is made, creating another is hidden; opening the folder, closing and
            // copying the status log are offered instead.
            btnCreateZIPFile.Visible = false;
            sep.Visible = true;
            btnOpen.Visible = true;
            btnClose.Visible = true;
            btnCopy.Visible = true;
            btnCreateZIPFile.Visible = false;
            // The form is resized to fit the grid, grown by 30 pixels and centred again on its
            // parent.
            g.formResize(this, dg);
            Height += 30;
            g.formCenterToParent(this);
            // The status row and the message box both show the full path of the new ZIP.
            itm = "Support ZIP file created\n\n";
            status(itm, zipFile);
            g.mb("Support file..\n" + zipFile, itm);
            return true;

        }
        /// <summary>
        /// Settings-only backup: copies the database to the log folder and runs the
        /// operator-clearing statements against the copy. It then zips the log folder the same way
        /// as backupComplete.
        /// </summary>
        private bool backupSettings()
        {
            // Unlike backupComplete, this path does not clear the Support folder or disconnect the
            // main database before copying.
            string fileSource = g.appPathDB + fileDB;
            string fileDest = "";
            string zipFile = "";
            string caller = "backupSettings";
            itm = "Copy database file";
            status(itm, "");

            string zipSource = g.appPathLog;
            // The Support folder is created when missing, but its existing contents are kept.
            if (!g.dirExists(g.appPathSupport)) g.dirCreate(g.appPathSupport);
            fileDest = g.appPathLog + fileDB;
            // A failed copy throws here instead of reporting through statusErr, so the click
            // handler gets the exception.
            if (!g.FileCopy(fileSource, fileDest, cG.threadType.ui, caller))
            {
                throw new Exception("Unable to copy file: " + fileDest);
            }
            status(itm, "OK");
            itm = "Connect to Database Copy";
            status(itm, "");
            cDB dbLocal = new cDB(ref g, true);
            // Opens the connection only if constructing cDB left it closed, because the delete
            // statements below need it open.
            if (dbLocal.cn.State!=System.Data.ConnectionState.Open)
            {
                dbLocal.cn.Open();
            }
            status(itm, "OK");
            itm = "Delete From Operator Tables";
            // opsClearSQL supplies the statements that are run against the copy in the loop below.
            string[] sql = dbLocal.opsClearSQL().ToArray();
            // The results of these statements are not checked, so a failed delete does not stop
            // the backup.
            foreach (string s in sql)
            {
                dbLocal.sqlExe(s);
            }
            status(itm, "OK");
            // The item text repeats the previous step's, so the "OK" that follows overwrites the
            // same grid row instead of adding one.
            itm = "Delete From Operator Tables";
            
            // A failed disconnect stops here, before any ZIP is made, and tells the user the
            // backup is incomplete.
            if (dbLocal.disconnect() == false)
            {
                g.mb(dbLocal.err +"\n\nDatabase backup is incomplete.","DB Disconnect Error");
                return false;
            }
            status(itm, "OK");
            // Copy to Database to Support Folder
            itm = "Creating ZIP File";
            status(itm, "");
            fileSource = g.appPathLog + fileDB;
            // A timestamped copy of the working file is made in the log folder; this copy's result
            // is not checked.
            fileDest = g.appPathLog + fileDB+"." + DateTime.Now.ToString("yyMMddHHmmss") + ".backup";
            g.FileCopy(fileSource, fileDest, cG.threadType.ui, this);
            // Zippy Fun 
            zipFile = g.appPathSupport + "PRIROREL_support.zip";
            // Removes an earlier ZIP first, since CreateFromDirectory will not overwrite one.
            if(g.FileExists(zipFile)) g.FileDelete(zipFile, cG.threadType.ui, caller);
            // The working copy is deleted before zipping, so the archive holds the stamped .backup
            // file along with the rest of the log folder.
            g.FileDelete(fileSource, cG.threadType.ui, this);
            System.IO.Compression.ZipFile.CreateFromDirectory(zipSource, zipFile, CompressionLevel.Optimal, true);
            g.FileDelete(g.appPathLog + "FENROVO.sdf", cG.threadType.ui, caller);
            // The stamped copy is removed once the ZIP exists, which leaves the log folder as it
            // was before the run.
            g.FileDelete(fileDest, cG.threadType.ui, this);
            status(itm, "OK");
            btnCreateZIPFile.Visible = false;
            sep.Visible = true;
            btnOpen.Visible = true;
            btnClose.Visible = true;
            btnCopy.Visible = true;
            btnCreateZIPFile.Visible = false;
            // The form gets the same resize, 30-pixel growth and recentering as at the end of
            // backupComplete.
            g.formResize(this, dg);
            Height += 30;
            g.formCenterToParent(this);
            itm = "Support ZIP file created\n\n";
            status(itm, zipFile);

            g.mb("Support file..\n" + zipFile, itm);
            return true;
        }

        /// <summary>
        /// Clicking the description label under an option selects that option, as if its radio
        /// button had been clicked.
        /// </summary>
        private void rb3_Click(object sender, EventArgs e)
        {
            rbPrefOnly.Checked = true;
            rbCompleteMask.Checked = false;
            rbComplete.Checked = false;
        }

        /// <summary>
        /// Clicking the label under the masked option selects that option. The full backup option
        /// has no clickable label.
        /// </summary>
        private void rb2_Click(object sender, EventArgs e)
        {
            rbPrefOnly.Checked = false;
            rbCompleteMask.Checked = true;
            rbComplete.Checked = false;
        }

        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A seven-row, three-column table holds the title label, the options panel, the Status and
        /// Exceptions tabs, and a bottom toolbar that spans all three columns. Open, Close, the
        /// separator and Copy start hidden; both backup paths reveal them and hide Create after a
        /// successful run. Only the two description labels, the tabs and the toolbar buttons are
        /// wired to handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp = new TableLayoutPanel();
            this.label4 = new Label();
            this.panel1 = new Panel();
            this.rbPrefOnly = new RadioButton();
            this.rbCompleteMask = new RadioButton();
            this.rbComplete = new RadioButton();
            this.label2 = new Label();
            this.rb2 = new Label();
            this.tabs = new TabControl();
            this.tpStatus = new TabPage();
            this.dg = new DataGridView();
            this.tp2 = new TabPage();
            this.tlpError = new TableLayoutPanel();
            this.ts2 = new ToolStrip();
            this.btnCopyExceptions = new ToolStripButton();
            this.dge = new DataGridView();
            this.ts = new ToolStrip();
            this.btnCreateZIPFile = new ToolStripButton();
            this.btnOpen = new ToolStripButton();
            this.btnClose = new ToolStripButton();
            this.sep = new ToolStripSeparator();
            this.btnCopy = new ToolStripButton();
            this.tlp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tp2.SuspendLayout();
            this.tlpError.SuspendLayout();
            this.ts2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dge)).BeginInit();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.label4, 1, 1);
            this.tlp.Controls.Add(this.panel1, 1, 2);
            this.tlp.Controls.Add(this.tabs, 1, 4);
            this.tlp.Controls.Add(this.ts, 0, 6);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 7;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 190F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(444, 481);
            this.tlp.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.LightSteelBlue;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Margin = new Padding(0);
            this.label4.Name = "label4";
            this.label4.Padding = new Padding(10, 0, 0, 0);
            this.label4.Size = new System.Drawing.Size(424, 27);
            this.label4.TabIndex = 0;
            this.label4.Text = "Create a ZIP File to send to PRIROREL Support";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.rbPrefOnly);
            this.panel1.Controls.Add(this.rbCompleteMask);
            this.panel1.Controls.Add(this.rbComplete);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.rb2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(10, 37);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 190);
            this.panel1.TabIndex = 1;
            // 
            // rbPrefOnly
            // 
            this.rbPrefOnly.AutoSize = true;
            this.rbPrefOnly.Cursor = Cursors.Hand;
            this.rbPrefOnly.Location = new System.Drawing.Point(30, 129);
            this.rbPrefOnly.Name = "rbPrefOnly";
            this.rbPrefOnly.Size = new System.Drawing.Size(162, 17);
            this.rbPrefOnly.TabIndex = 2;
            this.rbPrefOnly.Text = "Preferences and Settings Only";
            this.rbPrefOnly.UseVisualStyleBackColor = true;
            // 
            // rbCompleteMask
            // 
            this.rbCompleteMask.AutoSize = true;
            this.rbCompleteMask.Cursor = Cursors.Hand;
            this.rbCompleteMask.Location = new System.Drawing.Point(30, 63);
            this.rbCompleteMask.Name = "rbCompleteMask";
            this.rbCompleteMask.Size = new System.Drawing.Size(271, 17);
            this.rbCompleteMask.TabIndex = 2;
            this.rbCompleteMask.Text = "Complete Backup with Masked Operator Information";
            this.rbCompleteMask.UseVisualStyleBackColor = true;
            // 
            // rbComplete
            // 
            this.rbComplete.AutoSize = true;
            this.rbComplete.Checked = true;
            this.rbComplete.Cursor = Cursors.Hand;
            this.rbComplete.Location = new System.Drawing.Point(30, 25);
            this.rbComplete.Name = "rbComplete";
            this.rbComplete.Size = new System.Drawing.Size(109, 17);
            this.rbComplete.TabIndex = 2;
            this.rbComplete.TabStop = true;
            this.rbComplete.Text = "Complete Backup";
            this.rbComplete.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = Cursors.Hand;
            this.label2.Location = new System.Drawing.Point(46, 149);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(281, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Alerts, Reports Settings, SmartLogssettings, System Logs. ";
            this.label2.Click += new EventHandler(rb3_Click);
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Cursor = Cursors.Hand;
            this.rb2.Location = new System.Drawing.Point(46, 86);
            this.rb2.Margin = new Padding(2, 0, 2, 0);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(288, 26);
            this.rb2.TabIndex = 1;
            this.rb2.Text = "Name (First Last Middle),  Email,  Operator ID, Badge #\r\nPassword,  PIN,  SMS (Tex" +
    "t Number), Admin ID / Password\r\n";
            this.rb2.Click += new EventHandler(rb2_Click);
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tpStatus);
            this.tabs.Controls.Add(this.tp2);
            this.tabs.Dock = DockStyle.Fill;
            this.tabs.ItemSize = new Size(150, 25);
            this.tabs.Location = new System.Drawing.Point(10, 237);
            this.tabs.Margin = new Padding(0);
            this.tabs.Name = "tabs";
            this.tabs.Padding = new Point(0, 0);
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(424, 204);
            this.tabs.SizeMode = TabSizeMode.Fixed;
            this.tabs.TabIndex = 2;
            this.tabs.SelectedIndexChanged += new EventHandler(tabs_SelectedIndexChanged);
            // 
            // tpStatus
            // 
            this.tpStatus.BackColor = Color.WhiteSmoke;
            this.tpStatus.Controls.Add(this.dg);
            this.tpStatus.Location = new System.Drawing.Point(4, 29);
            this.tpStatus.Margin = new Padding(0);
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.Size = new System.Drawing.Size(416, 171);
            this.tpStatus.TabIndex = 0;
            this.tpStatus.Text = "Status";
            // 
            // dg
            // 
            this.dg.BackgroundColor = Color.WhiteSmoke;
            this.dg.BorderStyle = BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = DockStyle.Fill;
            this.dg.GridColor = Color.White;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.Margin = new Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(416, 171);
            this.dg.TabIndex = 7;
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.tlpError);
            this.tp2.Location = new System.Drawing.Point(4, 29);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new Padding(3);
            this.tp2.Size = new System.Drawing.Size(416, 171);
            this.tp2.TabIndex = 1;
            this.tp2.Text = "Exceptions";
            this.tp2.UseVisualStyleBackColor = true;
            // 
            // tlpError
            // 
            this.tlpError.ColumnCount = 1;
            this.tlpError.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpError.Controls.Add(this.ts2, 0, 1);
            this.tlpError.Controls.Add(this.dge, 0, 0);
            this.tlpError.Dock = DockStyle.Fill;
            this.tlpError.Location = new System.Drawing.Point(3, 3);
            this.tlpError.Margin = new Padding(0);
            this.tlpError.Name = "tlpError";
            this.tlpError.RowCount = 2;
            this.tlpError.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpError.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpError.Size = new System.Drawing.Size(410, 165);
            this.tlpError.TabIndex = 9;
            // 
            // ts2
            // 
            this.ts2.Dock = DockStyle.Fill;
            this.ts2.GripMargin = new Padding(0);
            this.ts2.GripStyle = ToolStripGripStyle.Hidden;
            this.ts2.Items.AddRange(new ToolStripItem[]{ this.btnCopyExceptions});
            this.ts2.Location = new System.Drawing.Point(0, 135);
            this.ts2.Name = "ts2";
            this.ts2.Size = new System.Drawing.Size(410, 30);
            this.ts2.TabIndex = 0;
            this.ts2.Text = "toolStrip1";
            // 
            // btnCopyExceptions
            // 
            this.btnCopyExceptions.Alignment = ToolStripItemAlignment.Right;
            this.btnCopyExceptions.Image = FENROVO.Properties.Resources.img_copy;
            this.btnCopyExceptions.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCopyExceptions.ImageTransparentColor = Color.WhiteSmoke;
            this.btnCopyExceptions.Name = "btnCopyExceptions";
            this.btnCopyExceptions.Padding = new Padding(0, 0, 15, 0);
            this.btnCopyExceptions.Size = new System.Drawing.Size(126, 27);
            this.btnCopyExceptions.Text = "Copy Exceptions";
            this.btnCopyExceptions.Click += new EventHandler(btnCopyExceptions_Click);
            // 
            // dge
            // 
            this.dge.BackgroundColor = Color.WhiteSmoke;
            this.dge.BorderStyle = BorderStyle.None;
            this.dge.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dge.Dock = DockStyle.Fill;
            this.dge.Location = new System.Drawing.Point(3, 3);
            this.dge.Name = "dge";
            this.dge.Size = new System.Drawing.Size(404, 129);
            this.dge.TabIndex = 2;
            // 
            // ts
            // 
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = DockStyle.Fill;
            this.ts.GripMargin = new Padding(0);
            this.ts.GripStyle = ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new ToolStripItem[] {this.btnCreateZIPFile,this.btnOpen,this.btnClose, sep, this.btnCopy});
            this.ts.Location = new System.Drawing.Point(0, 451);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(444, 30);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            // 
            // btnCreateZIPFile
            // 
            this.btnCreateZIPFile.Alignment = ToolStripItemAlignment.Right;
            this.btnCreateZIPFile.Image = FENROVO.Properties.Resources.img_lock;
            this.btnCreateZIPFile.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCreateZIPFile.ImageTransparentColor = Color.WhiteSmoke;
            this.btnCreateZIPFile.Name = "btnCreateZIPFile";
            this.btnCreateZIPFile.Size = new System.Drawing.Size(95, 27);
            this.btnCreateZIPFile.Text = "Create Zip File";
            this.btnCreateZIPFile.Click += new EventHandler(btnCreateZIPFile_Click);
            //
            // btnOpen
            // 
            this.btnOpen.Image = FENROVO.Properties.Resources.img_fileOpen;
            this.btnOpen.ImageScaling = ToolStripItemImageScaling.None;
            this.btnOpen.ImageTransparentColor = Color.WhiteSmoke;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Padding = new Padding(15, 0, 0, 0);
            this.btnOpen.Size = new System.Drawing.Size(138, 27);
            this.btnOpen.Text = "Open ZIP Location";
            this.btnOpen.Visible = false;
            this.btnOpen.Click += new EventHandler(btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.Image = FENROVO.Properties.Resources.img_close;
            this.btnClose.ImageScaling = ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = Color.WhiteSmoke;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 27);
            this.btnClose.Text = "Close";
            this.btnClose.Visible = false;
            this.btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // sep
            // 
            this.sep.Name = "sep";
            this.sep.Size = new System.Drawing.Size(6, 30);
            this.sep.Visible = false;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = FENROVO.Properties.Resources.img_copy;
            this.btnCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = Color.WhiteSmoke;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Padding = new Padding(0, 0, 10, 0);
            this.btnCopy.Size = new System.Drawing.Size(84, 27);
            this.btnCopy.Text = "Copy Log";
            this.btnCopy.Visible = false;
            this.btnCopy.Click += new EventHandler(btnCopy_Click);
            // 
            // dlg_SupportZIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(444, 481);
            this.Controls.Add(this.tlp);
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlg_SupportZIP";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Support Backup";
            this.Shown += new EventHandler(dlg_SupportZIP_Shown);
            this.ResizeEnd += new EventHandler(dlg_SupportZIP_ResizeEnd);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.tpStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tp2.ResumeLayout(false);
            this.tlpError.ResumeLayout(false);
            this.tlpError.PerformLayout();
            this.ts2.ResumeLayout(false);
            this.ts2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dge)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
