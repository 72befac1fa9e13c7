/*
 * Developer and test actions, each meant to be called from a form: they seed or wipe local tables
 * and external import/export databases, switch import/export and app processors on or off, run
 * manual polls, send commands to one SmartLog, and fill in demo operators, reports and ESD
 * records. The g, db and p references and the owner form given to the constructor are shared by
 * every method, and most methods build fresh helper objects per call and persist them through
 * save(). pollOnceEI stores its worker in bwEIDebug, which pollMessages then reads, so pollOnceEI
 * has to run first. dbReCreateAllTables raises _updateUI so the form can refresh.
 */
using System;
using System.Windows.Forms;
using System.IO.Compression;
using System.Management;
using System.Data.SqlServerCe;

namespace FENROVO
{
    public class c_debug
    {
        cG g;
        cDB db;
        cPref p;
        /// <summary>
        /// Set only by pollOnceEI; it stays null until then, so pollMessages depends on pollOnceEI
        /// having been called earlier on this instance.
        /// </summary>
        cBWExportImport bwEIDebug;
        System.Windows.Forms.Form form;
        /// <summary>
        /// Raised by dbReCreateAllTables with no null check, so a handler must be attached before
        /// that method is called.
        /// </summary>
        public event System.EventHandler _updateUI;
        System.EventArgs e = new System.EventArgs();

        /// <summary>
        /// The ref parameters are copied into fields, so the fields hold the same objects the
        /// caller passed, but reassigning the caller's variables afterwards does not change them.
        /// The owner form is used as the parent of modal dialogs and as the target of the cursor
        /// changes.
        /// </summary>
        public c_debug(ref cG pG, ref cDB pDB, ref cPref pP, System.Windows.Forms.Form pForm)
        {
            g = pG;
            db = pDB;
            p = pP;
            form = pForm;
            // Later methods build processor folders and dirNet paths by appending to
            // appPathDebugESD, so the base folder is made here once, when it is missing.
            if (!g.dirExists(g.appPathDebugESD))
            {
                g.dirCreate(g.appPathDebugESD);
            }

        }

        public void aTest()
        {
            g.sLogDebug("c_debug", "aTest", "start");


            g.sLogDebug("c_debug", "aTest", "end");

        }

        public void btnDEVAtest(object sender, EventArgs e)
        {
            g.sLogDebug("c_debug", "btnDEVAtest", "start");


            g.sLogDebug("c_debug", "btnDEVAtest", "end");
        }

        /// <summary>
        /// Trims tsd_logESD so that only the newest transactions remain, counted back from the
        /// highest txid. Example: highest txid 1000 and an entry of 100 give a cutoff of 900, so
        /// every row with txid below 900 is deleted and 900 through 1000 are kept.
        /// </summary>
        public void reduceESDTXs()
        {
            g.sLogDebug("c_debug", "reduceESDTXs", "start");
            // The dialog is seeded with "100", which becomes the default number of transactions
            // kept back from the highest txid.
            dlgTextEdit dlg = new dlgTextEdit(ref g, "Transaction Count Max", "Transaction Count Max", "100", false, true);
            // Cancelling leaves the table untouched and returns before the end log line.
            if (dlg.ShowDialog(form) != DialogResult.OK)
            {
                return;
            }
            string val = dlg._val;
            int maxtxid = db.selInt("select max(txid) from tsd_logESD");
            // A highest txid below 1 ends the method with nothing deleted.
            if (maxtxid < 1) return;
            // When the entry is at least the highest txid, the cutoff is zero or negative, so rows
            // with positive txids are all kept.
            maxtxid = maxtxid - g.toInt(val);
            string sql = "delete from tsd_logESD where txid < " + maxtxid.ToString();
            db.sqlExe(sql);
            // The count shown is read back after the delete, so it reflects what actually remains
            // rather than the number requested.
            g.mb(db.selInt("select count(*) from tsd_logESD").ToString(), "ESD TX Count");
            g.sLogDebug("c_debug", "reduceESDTXs", "end");
        }

        public void logESDTest()
        {
            g.sLogDebug("c_debug", "logESDTest", "start");
            // The test dialog is opened only when db reports at least one operator and at least
            // one SmartLog; otherwise an error message is shown and nothing opens.
            if (db.opCount < 1 || db.slCount < 1)
            {
                g.mb("create SmartLogs first", "Error");
                return;
            }
            try
            {
                // Show is modeless, so this method carries on and writes its end log while the
                // dialog is still open. Any exception from building or showing the dialog is
                // swallowed, and the end log is written either way.
                new dlg_DebugLogTest(ref g, ref db, ref p, form).Show();
            }
            catch { }
            g.sLogDebug("c_debug", "logESDTest", "end");
        }

        public System.Windows.Forms.DialogResult dbNewDemoData()
        {
            g.sLogDebug("c_debug", "dbNewDemoData", "start");
            // The dialog is built here and shown only by the return statement below, so the end
            // log is written before the user interacts with it.
            dlg_DemoData dlg = new dlg_DemoData(ref g, ref db, ref p);

            g.sLogDebug("c_debug", "dbNewDemoData", "end");
            // The caller receives the dialog's result and decides what to do next.
            return dlg.ShowDialog(form);
        }

        public void dbDataView()
        {
            g.sLogDebug("c_debug", "dbDataView", "start");
            try
            {
                // Opened modally with an empty string as the last argument. Exceptions from the
                // dialog are swallowed, so the end log is written even when it fails.
                new dlg_DebugDBDataView(ref g, ref db, ref p, "").ShowDialog(form);
            }
            catch
            {

            }
            g.sLogDebug("c_debug", "dbDataView", "end");
        }

        public void dbReCreateAllTables(bool pShowMsg)
        {
            g.sLogDebug("c_debug", "dbReCreateAllTables", "start");
            DateTime dt = DateTime.Now;
            // Each database goes through createTables and then a disconnect and reconnect, so
            // queries that follow use a connection opened after the schema work. The main database
            // is handled first, then a fresh archive database object.
            db.createTables();
            db.disconnect();
            db.connect();
            cDBArchive dba = new cDBArchive(ref g);
            dba.createTables();
            dba.disconnect();
            dba.connect();
            // Raised after both databases are rebuilt so the form redraws from the new tables; it
            // throws if no handler is attached.
            _updateUI(this, new EventArgs());
            // pShowMsg only controls the confirmation box; the tables are rebuilt either way.
            if (pShowMsg) g.mb("All Tables Re-Created", "Done");
            g.sLogDebug("c_debug", "dbReCreateAllTables", "end");
        }

        /// <summary>
        /// Runs the same steps as dbReCreateSelectedTables and writes that method's name into its
        /// log lines. The dialog does the table work; on OK the main connection is closed and
        /// reopened, and on cancel it returns before the end log.
        /// </summary>
        public void dbClearSelectedTables()
        {
            g.sLogDebug("c_debug", "dbReCreateSelectedTables", "start");
            dlg_DebugDBCreate dlg = new dlg_DebugDBCreate(ref g, ref db, ref p);
            if (dlg.ShowDialog(form) != DialogResult.OK) return;
            db.disconnect(); db.connect();
            g.sLogDebug("c_debug", "dbReCreateSelectedTables", "end");
        }

        public void dbReCreateSelectedTables()
        {
            g.sLogDebug("c_debug", "dbReCreateSelectedTables", "start");
            dlg_DebugDBCreate dlg = new dlg_DebugDBCreate(ref g, ref db, ref p);
            // The reconnect happens only after OK, so a cancelled dialog leaves the existing
            // connection as it was.
            if (dlg.ShowDialog(form) != DialogResult.OK) return;
            db.disconnect(); db.connect();
            g.sLogDebug("c_debug", "dbReCreateSelectedTables", "end");
        }

        public void dbNewArchiveDatabase()
        {
            g.sLogDebug("c_debug", "dbNewArchiveDatabase", "start");
            // Unlike dbReCreateAllTables, this connects before calling createTables and leaves the
            // archive connection open when it returns.
            cDBArchive dba = new cDBArchive(ref g);
            dba.connect();
            dba.createTables();
            g.mb("New Archive Database Created", "Completed");
            g.sLogDebug("c_debug", "dbNewArchiveDatabase", "end");
        }

        public void bdbTestCreateSQ()
        {
            g.sLogDebug("c_debug", "bdbTestCreateSQ", "start");

            g.sLogDebug("c_debug", "bdbTestCreateSQ", "end");
            // Shows db.err as it stands after the start and end log calls; when db.err is empty
            // the message reads "No Errors" with an empty caption, otherwise the caption is
            // "Error".
            g.mb(db.err == "" ? "No Errors" : "DB Error = " + db.err, db.err == "" ? "" : "Error");
        }

        public void dbUIDBDelete()
        {
            g.sLogDebug("c_debug", "dbUIDBDelete", "start");

            // The external operator import table is reached through the DSN, id and password held
            // by a cNetImportOpDB, so the same settings decide where the rows go.
            cNetImportOpDB ni = new cNetImportOpDB(ref g, ref db, ref p);
            cDBIO dbio = new cDBIO(ref g, ni.dsn, ni.id, ni.pw);

            // The table is emptied first, so the single inserted row is the only one the viewer
            // shows.
            dbio.sqlExe("delete from " + ni.tableName);

            string sql = "insert into " + ni.tableName + " (act,userid,badgeid,firstname,lastname,middlename,department) ";
            // The "D" in the first column fills the act field; the six values after it match the
            // remaining six columns of the insert list in order.
            sql += db.values(new object[] { "D", "12345001", "1", "ALICE", "SAMPLE ONE", "", "100" });
            dbio.sqlExe(sql);
            // The viewer receives the open dbio by reference, so dbio is closed only after the
            // modal dialog returns.
            var dlg = new dlg_DBTableView(ref g, ref db, ref p, ref dbio, ni.tableName);
            dlg.ShowDialog(form);
            dbio.close();
            g.sLogDebug("c_debug", "dbUIDBDelete", "end");
        }

        public void dbUIDBInit()
        {
            g.sLogDebug("c_debug", "dbUIDBInit", "start");

            cNetImportOpDB ni = new cNetImportOpDB(ref g, ref db, ref p);
            cDBIO dbio = new cDBIO(ref g, ni.dsn, ni.id, ni.pw);

            dbio.sqlExe("delete from " + ni.tableName);

            // Each record is a comma list whose first field is empty, which leaves act blank,
            // followed by userid, badgeid, first name, last name, middle name and department. The
            // last record has no trailing '|', so the split gives exactly ten records.
            string sqlData = "";
            sqlData += ",12345001,1,ALICE,SAMPLE ONE,,100|";
            sqlData += ",12345002,2,BRENDA,SAMPLE TWO,,200|";
            sqlData += ",12345003,3,CAROL,SAMPLE THREE,,300|";
            sqlData += ",12345004,4,DIANA,SAMPLE,,400|";
            sqlData += ",12345005,5,EMMA,SAMPLE FIVE,,500|";
            sqlData += ",12345006,6,FIONA,SAMPLE SIX,,600|";
            sqlData += ",12345007,7,GRACE,SAMPLE SEVEN,,700|";
            sqlData += ",12345008,8,HELEN,SAMPLE,,800|";
            sqlData += ",12345009,9,IRIS,SAMPLE NINE,,900|";
            sqlData += ",12345010,10,JANE,TEST,SAMPLE,,100";

            string sql = "insert into " + ni.tableName + " (act,userid,badgeid,firstname,lastname,middlename,department) ";
            // One insert statement is sent per record rather than one batch, each built from the
            // shared column-list prefix plus db.values of the split fields.
            foreach (string s in sqlData.Split('|'))
            {
                string sql1 = sql + db.values(s.Split(','));
                dbio.sqlExe(sql1);
            }

            var dlg = new dlg_DBTableView(ref g, ref db, ref p, ref dbio, ni.tableName);
            dlg.ShowDialog(form);
            dbio.close();
            g.sLogDebug("c_debug", "dbUIDBInit", "end");
        }

        public void dbClearOPIDs()
        {
            g.sLogDebug("c_debug", "dbClearOPIDs", "start");
            ccIPFns ip = new ccIPFns(ref g);

            string s = ""; int cnt = 0;
            // The SmartLog is loaded with the fixed id "6"; its location and IP address label the
            // result message.
            cSmartLog sl = new cSmartLog(ref g, ref db, ref p, "6");
            string v = sl.loc + " (" + sl.ip + ")";
            // Sends the userclear command to that SmartLog's IP on g.slpPortSync. The message
            // reports OK or failure according to the boolean that sockSR returns.
            if (ip.sockSR(ccDataTypes.ipCMD.userclear, sl.ip, g.slpPortSync))
            {
                cnt++;
                s += "Deleted OK - " + v;
            }
            else
            {
                s += "Failed - " + v;
            }
            g.mb(s, "Delete Result");
            g.sLogDebug("c_debug", "dbClearOPIDs", "end");
        }

        public void dbOpsClear(bool pShowmsg)
        {
            g.sLogDebug("c_debug", "dbOpsClear", "start");
            // Deletes all rows from the three operator tables in sequence; pShowmsg only controls
            // whether the statements are echoed back in a message box.
            db.sqlExe("delete from tsd_op");
            db.sqlExe("delete from tsd_opd");
            db.sqlExe("delete from tsd_oph");
            if (pShowmsg) g.mb("delete from tsd_op\ndelete from tsd_opd\ndelete from tsd_oph", "Deleted");
            g.sLogDebug("c_debug", "dbOpsClear", "end");
        }

        public void procLastProcessed()
        {
            g.sLogDebug("c_debug", "procLastProcessed", "start");
            // x starts at 0 and drops by one before each use, so the first schedule gets now minus
            // 1 minute, the second now minus 2, and so on. DateTime.Now is read again on every
            // pass.
            int x = 0;
            cNetImportTCDB ees = new cNetImportTCDB(ref g, ref db, ref p);
            foreach (cSchedule s in ees.schs.schs)
            {
                x--;
                s.dtlastproc = DateTime.Now.AddMinutes(x);
                // Each schedule is saved on its own pass, so an exception partway through leaves
                // the earlier schedules already updated.
                s.save();
            }
            g.sLogDebug("c_debug", "procLastProcessed", "end");
        }

        public void pollOnceAll()
        {
            g.sLogDebug("c_debug", "pollOnceAll", "start");
            // The wait cursor is set before the polls and restored after the worker is started.
            g.cursorWait(form);
            // Built with pollTypes.pollSync even though both the TX poll and the sync poll are
            // then run on it, TX first.
            cBWPoll bwep = new cBWPoll(ref g, ref db, ref p, cBWPoll.pollTypes.pollSync);
            bwep.pollTXManual();
            bwep.pollSyncManual();
            cBWExportImport bwei = new cBWExportImport(ref g, ref db, ref p);
            // After both polls, a new export/import worker is created and started; it is not
            // stored, unlike the one made in pollOnceEI.
            bwei._start();
            g.cursorArrow(form);
            g.sLogDebug("c_debug", "pollOnceAll", "end");
        }

        public void pollOnceEI()
        {
            g.cursorWait(form);
            // Kept in bwEIDebug so pollMessages can later read its _msgDebug text.
            bwEIDebug = new cBWExportImport(ref g, ref db, ref p);
            // The debug flag is set before _start so the run started below sees it.
            bwEIDebug._debugPollOnce = true;
            bwEIDebug._start();
            g.cursorArrow(form);
            // The message reports that the poll was started; it does not report a result.
            g.mb("Poll Started", "");
        }

        public void pollMessages()
        {
            g.sLogDebug("c_debug", "pollMessages", "start");
            // Reads _msgDebug from the worker stored by the most recent pollOnceEI call on this
            // instance.
            g.mb(bwEIDebug._msgDebug, "poll messages");
            g.sLogDebug("c_debug", "pollMessages", "end");
        }

        public void pollOnceSync()
        {
            g.sLogDebug("c_debug", "pollOnceSync", "start");
            g.cursorWait(form);
            cBWPoll bwep = new cBWPoll(ref g, ref db, ref p, cBWPoll.pollTypes.pollSync);
            bwep.pollSyncManual();
            g.cursorArrow(form);
            g.sLogDebug("c_debug", "pollOnceSync", "end");
        }

        public void pollOnceTX()
        {
            g.sLogDebug("c_debug", "pollOnceTX", "start");
            g.cursorWait(form);
            // Built with pollTypes.pollSync like the other poll helpers here, but only
            // pollTXManual is called.
            cBWPoll bwep = new cBWPoll(ref g, ref db, ref p, cBWPoll.pollTypes.pollSync);
            bwep.pollTXManual();
            g.cursorArrow(form);
            g.sLogDebug("c_debug", "pollOnceTX", "end");
        }

        public void alertTest()
        {
            g.sLogDebug("c_debug", "alertTest", "start");
            // Requires at least one SmartLog in the database; the first entry of the loaded list
            // supplies the IP address written into every generated record.
            if (db.slCount < 1) { g.mb("create SmartLogs first", "Error"); return; }
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            cSmartLog sl = sls.sls[0];

            // Saves the outgoing mail server and sender address that the alert email will use.
            cEmailServer esrv = new cEmailServer(ref g, ref p);
            esrv.server = "mail.charter.net";
            esrv.from = "sender@mail.example";
            esrv.save();

            // tsd_emailext is emptied first, so the single external address saved below is the
            // only entry left.
            db.sqlExe("delete from tsd_emailext");
            cEmailAddress ea = new cEmailAddress();
            ea.email = "admin@team.example";
            ea.name = "DA";

            cEmailExternal ee = new cEmailExternal(ref g, ref db);
            ee.email = ea.email;
            ee.name = ea.name;
            ee.save();

            cEmailList el = new cEmailList(ref g, ref db, "System Administrators");
            // The list's members are cleared before the one address is added, so after saving the
            // list holds exactly that one recipient.
            el.members.Clear();
            el.addMember(ea);
            el.save();

            // All existing ESD records are deleted so that only the five generated below are
            // present when the alert is checked.
            db.sqlExe("delete from tsd_logESD");
            DateTime dt = DateTime.Now.AddMinutes(-10);

            // x runs from 1 to 5 off a base of now minus 10 minutes, so the records are stamped 9,
            // 8, 7, 6 and 5 minutes ago, oldest first. Five records equal the maxFails value set
            // below.
            for (int x = 1; x < 6; x++)
            {
                DateTime dt1 = dt.AddMinutes(x);
                // A new cOp for id "1" is loaded on every pass; its id and id2 fill the ids fields
                // of the record string.
                cOp op = new cOp(ref g, ref db, "1", 2);
                // A comma-separated key=value string in the format that parseDemo reads; dt and
                // the start of v5raw are filled with the same timestamp in yyMMddHHmmss form.
                string s = "type=ESD,dt=" + dt1.ToString("yyMMddHHmmss") +
                ",ids=HID,id1=" + op.id + ",id2=" + op.id2 +
                ",ip=" + sl.ip + ",v5raw=" + dt1.ToString("yyMMddHHmmss") + "0000000243,dat=,e1=0,e2=0,el=1,er=1,eq=2," +
                "a1=<50 K,a2=<50 K,al=512 K,ar=512 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1," +
                "rh=35%,temp=72°F ,xiraw=00110000000002310231,overall=Low";

                cTXESD e = new cTXESD(ref g, ref db, ref p);
                e.parseDemo(s);
                e.save();
            }
            // Alerts are switched on in the preferences before the alert is saved.
            p.alertEna = true;
            cAlertOpMaxConsecutiveFails alert = new cAlertOpMaxConsecutiveFails(ref g, ref db, ref p);
            alert.maxFails = 5;
            // dtLast is set to g.dtFirst and the alert is configured to email the list, with a
            // threshold of 5 consecutive fails.
            alert.alert.dtLast = g.dtFirst;
            alert.emailList = true;
            alert.save();
            g.sLogDebug("c_debug", "alertTest", "end");
        }

        public int eiOIDSync()
        {
            g.sLogDebug("c_debug", "eiOIDSync", "start");
            cNetImportOpDB ni = new cNetImportOpDB(ref g, ref db, ref p);
            // The value returned by processManual is passed straight back to the caller.
            int i = ni.processManual();
            g.sLogDebug("c_debug", "eiOIDSync", "end");
            return i;
        }

        public void eiDisableAllEIs()
        {
            g.sLogDebug("c_debug", "eiDisableAllEIs", "start");


            // For each of the sixteen processors built here, enaOrig is set true, ena false and
            // status is cleared. Every object is configured before any of them is saved.
            cNetExportESDLogDB neelDB = new cNetExportESDLogDB(ref g, ref db, ref p);
            neelDB.proc.enaOrig = true; neelDB.proc.ena = false; neelDB.proc.status = "";

            cNetExportESDLogFile neelFile = new cNetExportESDLogFile(ref g, ref db, ref p);
            neelFile.proc.enaOrig = true; neelFile.proc.ena = false; neelFile.proc.status = "";


            cNetExportESDStatusDB needDB = new cNetExportESDStatusDB(ref g, ref db, ref p);
            needDB.proc.enaOrig = true; needDB.proc.ena = false; needDB.proc.status = "";

            cNetExportESDStatusFile needFile = new cNetExportESDStatusFile(ref g, ref db, ref p);
            needFile.proc.enaOrig = true; needFile.proc.ena = false; needFile.proc.status = "";


            cNetExportTCFile tceeFile = new cNetExportTCFile(ref g, ref db, ref p);
            tceeFile.proc.enaOrig = true; tceeFile.proc.ena = false; tceeFile.proc.status = "";

            cNetExportTCDB tceeDB = new cNetExportTCDB(ref g, ref db, ref p);
            tceeDB.proc.enaOrig = true; tceeDB.proc.ena = false; tceeDB.proc.status = "";

            cNetImportACDB neimDB = new cNetImportACDB(ref g, ref db, ref p);
            neimDB.proc.enaOrig = true; neimDB.proc.ena = false; neimDB.proc.status = "";

            cNetImportACFile neimFile = new cNetImportACFile(ref g, ref db, ref p);
            neimFile.proc.enaOrig = true; neimFile.proc.ena = false; neimFile.proc.status = "";


            cNetImportLTDB ttimDB = new cNetImportLTDB(ref g, ref db, ref p);
            ttimDB.proc.enaOrig = true; ttimDB.proc.ena = false; ttimDB.proc.status = "";

            cNetImportLTFile ttimFile = new cNetImportLTFile(ref g, ref db, ref p);
            ttimFile.proc.enaOrig = true; ttimFile.proc.ena = false; ttimFile.proc.status = "";



            cNetImportOpDB neoimDB = new cNetImportOpDB(ref g, ref db, ref p);
            neoimDB.proc.enaOrig = true; neoimDB.proc.ena = false; neoimDB.proc.status = "";

            cNetImportOpFile neoimFile = new cNetImportOpFile(ref g, ref db, ref p, cNetImportOpFile.importTypes.automaticOpImportFile);
            neoimFile.proc.enaOrig = true; neoimFile.proc.ena = false; neoimFile.proc.status = "";


            cNetImportTCDB tcimDB = new cNetImportTCDB(ref g, ref db, ref p);
            tcimDB.proc.enaOrig = true; tcimDB.proc.ena = false; tcimDB.proc.status = "";

            cNetImportTCFile tcimFile = new cNetImportTCFile(ref g, ref db, ref p);
            tcimFile.proc.enaOrig = true; tcimFile.proc.ena = false; tcimFile.proc.status = "";



            cNetWebOpStatus webStatus = new cNetWebOpStatus(ref g, ref db, ref p);
            webStatus.proc.enaOrig = true; webStatus.proc.ena = false; webStatus.proc.status = "";

            cNetWebTestLog webLog = new cNetWebTestLog(ref g, ref db, ref p);
            webLog.proc.enaOrig = true; webLog.proc.ena = false; webLog.proc.status = "";






            // Each configured processor is saved with save(true), in an order that differs from
            // the order they were created; the last two are the web processors.
            neimDB.save(true);
            neimFile.save(true);
            neelDB.save(true);
            neelFile.save(true);
            ttimDB.save(true);
            ttimFile.save(true);
            neoimDB.save(true);
            neoimFile.save(true);
            needDB.save(true);
            needFile.save(true);
            tceeDB.save(true);
            tceeFile.save(true);
            tcimDB.save(true);
            tcimFile.save(true);
            webLog.save(true);
            webStatus.save(true);
            g.sLogDebug("c_debug", "eiDisableAllEIs", "end");
            g.mb("All EIs Disabled", "Done");
        }

        public void eiEenableAllEIs()
        {
            // The first block configures the four app processors and logs under the name
            // eiEenableAllApps; the import/export block after it writes its own start and end
            // lines.
            g.sLogDebug("c_debug", "eiEenableAllApps", "start");
            cNetAppOpAdmin ra = new cNetAppOpAdmin(ref g, ref db, ref p);
            // Each app processor gets a dirNet path appended directly to appPathDebugESD, and its
            // ena flag is set to true before saving.
            ra.dirNet = g.appPathDebugESD + "ra"; ra.proc.ena = true;
            ra.save(true);

            cNetAppOpEnroll en = new cNetAppOpEnroll(ref g, ref db, ref p);
            en.dirNet = g.appPathDebugESD + "_en"; en.proc.ena = true;
            en.save(true);

            cNetAppOpStatus rs = new cNetAppOpStatus(ref g, ref db, ref p);
            rs.dirNet = g.appPathDebugESD + "rs"; rs.proc.ena = true;
            // The only save in this method called without the true argument.
            rs.save();

            cNetAppOpStatusDisplay sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            sd.dirNet = g.appPathDebugESD + "_sd"; sd.proc.ena = true;
            sd.save(true);
            g.sLogDebug("c_debug", "eiEenableAllApps", "end");


            g.sLogDebug("c_debug", "eiEenableAllEIs", "start");

            // Database processors receive the "T6 Export" or "T6 Import" DSN and a short table
            // name; eiCreateAllEITables and eiDropAllEITables use the same DSN and table pairs.
            cNetExportESDLogDB neel = new cNetExportESDLogDB(ref g, ref db, ref p);
            neel.dsn = "T6 Export";
            neel.tableName = "led";
            neel.proc.enaOrig = false; neel.proc.ena = true; neel.proc.ena = true;


            // File processors are given a folder under the debug path and a fixed file name, and
            // the folder is created right after so the path exists when the processor runs.
            cNetExportESDLogFile neelf = new cNetExportESDLogFile(ref g, ref db, ref p);
            neelf.dir = g.appPathDebugESD + "lef\\"; neelf.fileName = "lef_file.txt";
            // Export file processors set fileNameStatic; the AC, LT and TC import file processors
            // below set importAllTxt instead.
            neelf.proc.enaOrig = false; neelf.proc.ena = true; neelf.proc.ena = true; neelf.fileNameStatic = true;
            g.dirCreate(neelf.dir);

            cNetExportESDStatusDB need = new cNetExportESDStatusDB(ref g, ref db, ref p);
            need.dsn = "T6 Export";
            need.tableName = "sed";
            need.proc.enaOrig = false; need.proc.ena = true; need.proc.ena = true;

            cNetExportESDStatusFile needf = new cNetExportESDStatusFile(ref g, ref db, ref p);
            needf.dir = g.appPathDebugESD + "sef\\"; needf.fileName = "sef_file.txt";
            needf.proc.enaOrig = false; needf.proc.ena = true; needf.proc.ena = true; needf.fileNameStatic = true;
            g.dirCreate(needf.dir);


            cNetExportTCDB tcee = new cNetExportTCDB(ref g, ref db, ref p);
            tcee.dsn = "T6 Export";
            tcee.tableName = "ted";
            tcee.proc.enaOrig = false; tcee.proc.ena = true; tcee.proc.ena = true;

            cNetExportTCFile tceef = new cNetExportTCFile(ref g, ref db, ref p);
            tceef.dir = g.appPathDebugESD + "tef\\"; tceef.fileName = "tef_file.txt";
            tceef.proc.enaOrig = false; tceef.proc.ena = true; tceef.proc.ena = true; tceef.fileNameStatic = true;
            g.dirCreate(tceef.dir);


            cNetImportACDB neim = new cNetImportACDB(ref g, ref db, ref p);
            neim.dsn = "T6 Import";
            neim.tableName = "aid";
            neim.proc.enaOrig = false; neim.proc.ena = true; neim.proc.ena = true;

            cNetImportACFile neimf = new cNetImportACFile(ref g, ref db, ref p);
            neimf.dir = g.appPathDebugESD + "aif\\"; neimf.fileName = "aif_file.txt";
            neimf.proc.enaOrig = false; neimf.proc.ena = true; neimf.proc.ena = true; neimf.importAllTxt = true;
            g.dirCreate(neimf.dir);

            cNetImportLTDB ttim = new cNetImportLTDB(ref g, ref db, ref p);
            ttim.dsn = "T6 Import";
            ttim.tableName = "lid";
            ttim.proc.enaOrig = false; ttim.proc.ena = true; ttim.proc.ena = true;

            cNetImportLTFile ttimf = new cNetImportLTFile(ref g, ref db, ref p);
            ttimf.dir = g.appPathDebugESD + "lif\\"; ttimf.fileName = "lif_file.txt";
            ttimf.proc.enaOrig = false; ttimf.proc.ena = true; ttimf.proc.ena = true; ttimf.importAllTxt = true;
            g.dirCreate(ttimf.dir);

            cNetImportOpDB neoim = new cNetImportOpDB(ref g, ref db, ref p);
            neoim.dsn = "T6 Import";
            neoim.tableName = "oid";
            // This processor is the only one in this block where just ena is set, leaving enaOrig
            // untouched.
            neoim.proc.ena = true;

            cNetImportOpFile neoimf = new cNetImportOpFile(ref g, ref db, ref p, cNetImportOpFile.importTypes.automaticOpImportFile);
            // The operator import file uses the name oif_init.txt and sets fileNameStatic, unlike
            // the other import files, which set importAllTxt.
            neoimf.dir = g.appPathDebugESD + "oif\\"; neoimf.fileName = "oif_init.txt";
            neoimf.proc.enaOrig = false; neoimf.proc.ena = true; neoimf.proc.ena = true; neoimf.fileNameStatic = true;
            g.dirCreate(neoimf.dir);


            cNetImportTCDB tcim = new cNetImportTCDB(ref g, ref db, ref p);
            tcim.dsn = "T6 Import";
            tcim.tableName = "tid";
            tcim.proc.enaOrig = false; tcim.proc.ena = true; tcim.proc.ena = true;

            cNetImportTCFile tcimf = new cNetImportTCFile(ref g, ref db, ref p);
            tcimf.dir = g.appPathDebugESD + "tif\\"; tcimf.fileName = "tif_file.txt";
            tcimf.proc.enaOrig = false; tcimf.proc.ena = true; tcimf.proc.ena = true; tcimf.importAllTxt = true;
            g.dirCreate(tcimf.dir);



            // The web processors get dirNet folders under the debug path; those folders are not
            // created here.
            cNetWebOpStatus webStatus = new cNetWebOpStatus(ref g, ref db, ref p);
            webStatus.dirNet = g.appPathDebugESD + "ws";
            webStatus.proc.enaOrig = false; webStatus.proc.ena = true; webStatus.proc.ena = true; webStatus.proc.ena = true;

            cNetWebTestLog webLog = new cNetWebTestLog(ref g, ref db, ref p);
            webLog.dirNet = g.appPathDebugESD + "wl";
            webLog.proc.enaOrig = false; webLog.proc.ena = true; webLog.proc.ena = true; webLog.proc.ena = true;

            // Every processor is saved with save(true) in the same order used by eiDisableAllEIs.
            neim.save(true);
            neimf.save(true);
            neel.save(true);
            neelf.save(true);
            ttim.save(true);
            ttimf.save(true);
            neoim.save(true);
            neoimf.save(true);
            need.save(true);
            needf.save(true);
            tcee.save(true);
            tceef.save(true);
            tcim.save(true);
            tcimf.save(true);
            webLog.save(true);
            webStatus.save(true);
            g.sLogDebug("c_debug", "eiEenableAllEIs", "end");
            g.mb("All EIs Enabled", "Done");
        }

        public void eiCreateAllEIFiles()
        {
            //create aif_file.txt
            cNetImportACFile neimf = new cNetImportACFile(ref g, ref db, ref p);
            // Only the AC import file processor is configured here; it is not saved, its folder is
            // created, and debugCreteImportFile is then called on it.
            neimf.dir = g.appPathDebugESD + "aif\\"; neimf.fileName = "aif_file.txt";
            neimf.proc.enaOrig = false; neimf.proc.ena = true; neimf.proc.ena = true; neimf.importAllTxt = true;
            g.dirCreate(neimf.dir);
            neimf.debugCreteImportFile();
        }

        public void eiCreateAllEITables()
        {
            g.sLogDebug("c_debug", "eiCreateAllEITables", "start");

            // These seven database processors are set up in memory only and never saved; they
            // serve to supply a DSN, a table name and the sqlDrop and sqlCreateString texts.
            cNetImportACDB neim = new cNetImportACDB(ref g, ref db, ref p);
            neim.dsn = "T6 Import";
            neim.tableName = "aid";
            neim.proc.ena = true;

            cNetExportESDLogDB neem = new cNetExportESDLogDB(ref g, ref db, ref p);
            neem.dsn = "T6 Export";
            neem.tableName = "led";
            neem.proc.ena = true;

            cNetImportLTDB ttim = new cNetImportLTDB(ref g, ref db, ref p);
            ttim.dsn = "T6 Import";
            ttim.tableName = "lid";
            ttim.proc.ena = true;

            cNetImportOpDB neim1 = new cNetImportOpDB(ref g, ref db, ref p);
            neim1.dsn = "T6 Import";
            neim1.tableName = "oid";
            neim1.proc.ena = true;

            cNetExportESDStatusDB need = new cNetExportESDStatusDB(ref g, ref db, ref p);
            need.dsn = "T6 Export";
            need.tableName = "sed";
            need.proc.ena = true;

            cNetExportTCDB tcee = new cNetExportTCDB(ref g, ref db, ref p);
            tcee.dsn = "T6 Export";
            tcee.tableName = "ted";
            tcee.proc.ena = true;

            cNetImportTCDB tcim = new cNetImportTCDB(ref g, ref db, ref p);
            tcim.dsn = "T6 Import";
            tcim.tableName = "tid";
            tcim.proc.ena = true;

            cDBIO dbio;
            // For each table a separate connection is opened, the drop statement runs before the
            // create statement so a rerun replaces the table, and then the connection is closed.
            // Only the led table connection passes the processor's id and password; the others
            // pass empty credentials.
            dbio = new cDBIO(ref g, neim.dsn, "", "");
            dbio.sqlExe(neim.sqlDrop);
            dbio.sqlExe(neim.sqlCreateString);
            dbio.close();

            dbio = new cDBIO(ref g, neem.dsn, neem.id, neem.pw);
            dbio.sqlExe(neem.sqlDrop);
            dbio.sqlExe(neem.sqlCreateString);
            dbio.close();

            dbio = new cDBIO(ref g, ttim.dsn, "", "");
            dbio.sqlExe(ttim.sqlDrop);
            dbio.sqlExe(ttim.sqlCreateString);
            dbio.close();

            dbio = new cDBIO(ref g, neim1.dsn, "", "");
            dbio.sqlExe(neim1.sqlDrop);
            dbio.sqlExe(neim1.sqlCreateString);
            dbio.close();

            dbio = new cDBIO(ref g, need.dsn, "", "");
            dbio.sqlExe(need.sqlDrop);
            dbio.sqlExe(need.sqlCreateString);
            dbio.close();

            dbio = new cDBIO(ref g, tcee.dsn, "", "");
            dbio.sqlExe(tcee.sqlDrop);
            dbio.sqlExe(tcee.sqlCreateString);
            dbio.close();

            dbio = new cDBIO(ref g, tcim.dsn, "", "");
            dbio.sqlExe(tcim.sqlDrop);
            dbio.sqlExe(tcim.sqlCreateString);
            dbio.close();
            g.sLogDebug("c_debug", "eiCreateAllEITables", "end");
            g.mb("All EIs Tables Created", "Done");
        }

        public void eiDropAllEITables()
        {
            g.sLogDebug("c_debug", "eiDropAllEITables", "start");
            // Drops by literal name the three export tables and the four import tables that
            // eiCreateAllEITables creates, using one connection per DSN.
            cDBIO dbio = new cDBIO(ref g, "T6 Export", "", "");
            dbio.sqlExe("drop table led");
            dbio.sqlExe("drop table sed");
            dbio.sqlExe("drop table ted");
            dbio.close();

            dbio = new cDBIO(ref g, "T6 Import", "", "");
            dbio.sqlExe("drop table aid");
            dbio.sqlExe("drop table lid");
            dbio.sqlExe("drop table oid");
            dbio.sqlExe("drop table tid");
            dbio.close();
            g.sLogDebug("c_debug", "eiDropAllEITables", "end");
            g.mb("All EIs Tables Dropped", "Done");
        }

        public void slOPSLSync()
        {
            g.sLogDebug("c_debug", "slOPSLSync", "start");
            g.cursorWait(form);
            cBWPoll bwep = new cBWPoll(ref g, ref db, ref p, cBWPoll.pollTypes.pollSync);
            bwep.pollSyncManual();
            g.cursorArrow(form);
            g.sLogDebug("c_debug", "slOPSLSync", "end");
        }

        public void slGetIDCountFromSL()
        {
            g.sLogDebug("c_debug", "slGetIDCountFromSL", "start");
            ccIPFns ip = new ccIPFns(ref g);

            cSmartLog sl = new cSmartLog(ref g, ref db, ref p, "6");
            string v = sl.loc + " (" + sl.ip + ")";
            // On a reply, the idcount and uidcount values are read from the received text and
            // shown together. The success path returns before the end log line.
            if (ip.sockSR(ccDataTypes.ipCMD.syncGet, sl.ip, g.slpPortSync))
            {
                g.mb("Badge ID Count = " + g.getS(ip.rcvS, "idcount") + "\r\n" + "Operator ID Count = " + g.getS(ip.rcvS, "uidcount"), "ID Count");
                return;
            }
            g.sLogDebug("c_debug", "slGetIDCountFromSL", "end");
            g.mb("The SmartLog did not respond.", "Error");
        }

        public void UIDBDBSync()
        {
            g.sLogDebug("c_debug", "UIDBDBSync", "start");
            cNetImportOpDB ni = new cNetImportOpDB(ref g, ref db, ref p);
            // Same call as eiOIDSync, except the count returned by processManual is discarded.
            ni.processManual();
            g.sLogDebug("c_debug", "UIDBDBSync", "end");
        }

        public void UIDBSLSync()
        {
            g.sLogDebug("c_debug", "UIDBSLSync", "start");
            cBWPoll bwep = new cBWPoll(ref g, ref db, ref p, cBWPoll.pollTypes.pollSync);
            // Same sync poll as pollOnceSync, but the cursor is left unchanged.
            bwep.pollSyncManual();
            g.sLogDebug("c_debug", "UIDBSLSync", "end");
        }

        public void UIDBOpClear()
        {
            g.sLogDebug("c_debug", "UIDBOpClear", "start");
            db.sqlExe("delete from tsd_op");
            db.sqlExe("delete from tsd_opd");
            db.sqlExe("delete from tsd_oph");
            // Same deletes as dbOpsClear, with the confirmation message always shown.
            g.mb("delete from tsd_op\ndelete from tsd_opd\ndelete from tsd_oph", "Deleted");
            g.sLogDebug("c_debug", "UIDBOpClear", "end");
        }

        public void UIDBAddOne()
        {
            g.sLogDebug("c_debug", "UIDBAddOne", "start");
            cNetImportOpDB ni = new cNetImportOpDB(ref g, ref db, ref p);
            cDBIO dbio = new cDBIO(ref g, ni.dsn, ni.id, ni.pw);

            dbio.sqlExe("delete from " + ni.tableName);

            string sqlData = "";
            // The string ends with '|', so splitting on '|' gives the record followed by an empty
            // final element.
            sqlData += ",12345001,1,ALICE,SAMPLE ONE,,100|";

            string sql = "insert into " + ni.tableName + " (act,userid,badgeid,firstname,lastname,middlename,department) ";
            foreach (string s in sqlData.Split('|'))
            {
                string sql1 = sql + db.values(s.Split(','));
                dbio.sqlExe(sql1);
            }

            var dlg = new dlg_DBTableView(ref g, ref db, ref p, ref dbio, ni.tableName);
            dlg.ShowDialog(form);
            dbio.close();
            g.sLogDebug("c_debug", "UIDBAddOne", "end");
        }

        public void UIDBInit()
        {
            g.sLogDebug("c_debug", "UIDBInit", "start");
            cNetImportOpDB ni = new cNetImportOpDB(ref g, ref db, ref p);
            cDBIO dbio = new cDBIO(ref g, ni.dsn, ni.id, ni.pw);

            dbio.sqlExe("delete from " + ni.tableName);

            string sqlData = "";
            sqlData += ",12345001,1,ALICE,SAMPLE ONE,,100|";
            sqlData += ",12345002,2,BRENDA,SAMPLE TWO,,200|";
            sqlData += ",12345003,3,CAROL,SAMPLE THREE,,300|";
            sqlData += ",12345004,4,DIANA,SAMPLE,,400|";
            sqlData += ",12345005,5,EMMA,SAMPLE FIVE,,500|";
            sqlData += ",12345006,6,FIONA,SAMPLE SIX,,600|";
            sqlData += ",12345007,7,GRACE,SAMPLE SEVEN,,700|";
            sqlData += ",12345008,8,HELEN,SAMPLE,,800|";
            sqlData += ",12345009,9,IRIS,SAMPLE NINE,,900|";
            sqlData += ",12345010,10,JANE,TEST,SAMPLE,,100";

            string sql = "insert into " + ni.tableName + " (act,userid,badgeid,firstname,lastname,middlename,department) ";
            foreach (string s in sqlData.Split('|'))
            {
                string sql1 = sql + db.values(s.Split(','));
                dbio.sqlExe(sql1);
            }

            var dlg = new dlg_DBTableView(ref g, ref db, ref p, ref dbio, ni.tableName);
            dlg.ShowDialog(form);
            dbio.close();
            g.sLogDebug("c_debug", "UIDBInit", "end");
        }

        public void UIDBDelete()
        {
            g.sLogDebug("c_debug", "UIDBDelete", "start");
            cNetImportOpDB ni = new cNetImportOpDB(ref g, ref db, ref p);
            cDBIO dbio = new cDBIO(ref g, ni.dsn, ni.id, ni.pw);

            // Same sequence as dbUIDBDelete: empty the table, insert one row with act "D", then
            // show it and close the connection once the viewer returns.
            dbio.sqlExe("delete from " + ni.tableName);

            string sql = "insert into " + ni.tableName + " (act,userid,badgeid,firstname,lastname,middlename,department) ";
            sql += db.values(new object[] { "D", "12345001", "1", "ALICE", "SAMPLE ONE", "", "100" });
            dbio.sqlExe(sql);
            var dlg = new dlg_DBTableView(ref g, ref db, ref p, ref dbio, ni.tableName);
            dlg.ShowDialog(form);
            dbio.close();
            g.sLogDebug("c_debug", "UIDBDelete", "end");
        }

        public void UIDBClearIDs()
        {
            g.sLogDebug("c_debug", "UIDBClearIDs", "start");
            ccIPFns ip = new ccIPFns(ref g);

            string s = ""; int cnt = 0;
            cSmartLog sl = new cSmartLog(ref g, ref db, ref p, "6");
            string v = sl.loc + " (" + sl.ip + ")";
            // Same userclear request as dbClearOPIDs, except the end log is written before the
            // result message.
            if (ip.sockSR(ccDataTypes.ipCMD.userclear, sl.ip, g.slpPortSync))
            {
                cnt++;
                s += "Deleted OK - " + v;
            }
            else
            {
                s += "Failed - " + v;
            }
            g.sLogDebug("c_debug", "UIDBClearIDs", "end");
            g.mb(s, "Delete Result");
        }

        public void UIDBSLIDCount()
        {
            g.sLogDebug("c_debug", "UIDBSLIDCount", "start");
            ccIPFns ip = new ccIPFns(ref g);
            cSmartLog sl = new cSmartLog(ref g, ref db, ref p, "6");
            string v = sl.loc + " (" + sl.ip + ")";
            // Same syncGet exchange as slGetIDCountFromSL; the end log line is written only when
            // the SmartLog gives no response.
            if (ip.sockSR(ccDataTypes.ipCMD.syncGet, sl.ip, g.slpPortSync))
            {
                g.mb("Badge ID Count = " + g.getS(ip.rcvS, "idcount") + "\r\n" + "Operator ID Count = " + g.getS(ip.rcvS, "uidcount"), "ID Count");
                return;
            }
            g.sLogDebug("c_debug", "UIDBSLIDCount", "end");
            g.mb("The SmartLog did not respond.", "Error");
        }

        public void slSetPB()
        {
            // Looks up the id of the SmartLog whose IP equals g.ipDev[1], the second entry, so
            // g.ipDev needs at least two entries.
            string s = db.sel("select id from tsd_smartlog where ip ='" + g.ipDev[1] + "'");
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            foreach (cSmartLog sl in sls.sls)
            {
                // SmartLogs whose IP appears anywhere in g.ipDev are kept; every other one is
                // deleted.
                if (g.ipDev.Contains(sl.ip)) continue;
                sl.delete(false);
                // The deleted SmartLog's id is still held in memory after delete, so its ESD
                // records can be moved to the kept SmartLog's id and IP address.
                db.sqlExe("update tsd_logESD set slid = '" + s + "', ip = '" + g.ipDev[1] + "' where slid ='" + sl.id + "'");
            }
        }

        public void opAddOneOperator()
        {
            g.sLogDebug("c_debug", "opAddOneOperator", "start");
            cNetImportOpDB ni = new cNetImportOpDB(ref g, ref db, ref p);
            cDBIO dbio = new cDBIO(ref g, ni.dsn, ni.id, ni.pw);

            // Same steps as UIDBAddOne: the operator import table is emptied and the one-record
            // string is inserted before the viewer opens.
            dbio.sqlExe("delete from " + ni.tableName);

            string sqlData = "";
            sqlData += ",12345001,1,ALICE,SAMPLE ONE,,100|";

            string sql = "insert into " + ni.tableName + " (act,userid,badgeid,firstname,lastname,middlename,department) ";
            foreach (string s in sqlData.Split('|'))
            {
                string sql1 = sql + db.values(s.Split(','));
                dbio.sqlExe(sql1);
            }

            var dlg = new dlg_DBTableView(ref g, ref db, ref p, ref dbio, ni.tableName);
            dlg.ShowDialog(form);
            dbio.close();
            g.sLogDebug("c_debug", "opAddOneOperator", "end");
        }

        public void opEmailRENRETIX()
        {
            cOps ops = new cOps(ref g, ref db);
            foreach (string s in ops.opIDs)
            {
                cOp op = new cOp(ref g, ref db, s, 1);
                op.email = op.fn + "." + op.ln + "@team.example";
                op.save();
            }
        }

        public void opPBDept500()
        {
            // Department "500" is saved first, before any operator is assigned to it.
            cDept depts = new cDept(ref g, ref db, ref p);
            depts.name = "500";
            depts.save();
            cOps ops = new cOps(ref g, ref db);
            foreach (string s in ops.opIDs)
            {
                cOp op = new cOp(ref g, ref db, s, 1);
                // Every operator first loses manager status and all managed departments, so only
                // the ones matched below end up as managers.
                op.mgrDept.Clear();
                op.mgr = false;
                // StartsWith("A") is case-sensitive, so only last names starting with a capital A
                // match; they move to department 500 as its manager and their email domain is
                // replaced.
                if (op.ln.StartsWith("A"))
                {
                    op.email = op.email.Replace("company.com", "team.example");
                    op.dept = "500";
                    op.mgr = true;
                    op.mgrDept.Add("500");
                }
                op.save();
            }
            // Stores the comma-separated list of column keys under colHidepageOpEdit; the trailing
            // comma is part of the stored value.
            p.set("colHidepageOpEdit", "imgleave,req,shift,g1,g2,leave,pin,pinexp,idexp,admin,keypad,pw,pwexp,sms,smscarrier,mdt,ustring,pinretries,cdt,syncid,");
        }

        public void emailServerSetPB()
        {
            cEmailServer esrv = new cEmailServer(ref g, ref p);
            esrv.server = "mail.charter.net";
            esrv.from = "sender@mail.example";
            // SSL is turned off and port 25 is set before saving, and email is then switched on in
            // the preferences.
            esrv.ssl = false;
            esrv.port = 25;
            esrv.save();
            p.emailEna = true;
        }

        public void reportsEna()
        {
            cScheduledReports sr = new cScheduledReports(ref g, ref db, ref p);
            // Enabling is done through the processor's ena flag and then persisted with save().
            sr.proc.ena = true;
            sr.save();
        }

        public void reportsDeleteAll()
        {
            cScheduledReports sr = new cScheduledReports(ref g, ref db, ref p);
            // Deletes each scheduled report by id, one statement per id, from the list of report
            // ids loaded when sr was built.
            foreach (string s in sr.repIds)
            {
                db.sqlExe("delete from tsd_schedule where id = '" + s + "'");
            }
        }

        public void report500Create()
        {
            // The new schedule runs at 08:00 with a seven-digit day-of-week string and the report
            // type. Its name is given only as the name entry inside vals.
            cSchedule sch = new cSchedule(ref g, ref db);
            sch.ena = true;
            sch.eiType = cSchedule.schTyp.report;
            sch.tod = "08:00";
            sch.dow = "1234567";
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            // A comma-separated key=value list of report options, with an archive folder given as
            // a literal path.
            sch.vals = "Analog=True,archive=True,archiveDir=C:\\__ESD\\archive\\,archiveFormatFixed=False,archiveFormatHTML=True,archiveFormatTab=False,CertExpired=True,Dept=True,FailHigh=True,FailLow=True,filtersl=1,formatHTML=True,formatTextFixed=False,formatTextTab=False,G1=True,G2=True,ID=True,ID2=True,Leave=True,Loc=True,name=ALL Status Report,NCI=True,NeverTested=True,noSendEmptyReport=False,NotReq=True,NotTested=True,Pass=True,Periodic=True,PF=False,recpMgrs=True,recpOpsEmail=False,recpOpsSMS=False,Req=True,Shift=True,sort1=0 0,TimeOut=True";
            sch.save();

        }

        public void reportArchive()
        {
            cSchedule sch = new cSchedule(ref g, ref db);
            // A name is set both on the schedule object and in the name entry of vals, and the two
            // values are not the same text.
            sch.name = "Archive Report";
            sch.ena = true;
            sch.eiType = cSchedule.schTyp.report;
            sch.tod = "08:00";
            sch.dow = "1234567";
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            sch.vals = "name=Report One,formatHTML=True,formatTextFixed=False,formatTextTab=False,archive=True,archiveFormatFixed=False,archiveFormatHTML=True,archiveFormatTab=False,archiveDir=C:\\__ESD\\archive\\,CertExpired=True,FailHigh=True,FailLow=True,Pass=True,TimeOut=True,Periodic=True,NCI=True,NeverTested=True,NotTested=True,NotReq=True,Leave=True,Loc=True,ID=True,ID2=True,Req=True,PF=True,Analog=True,Dept=True,Shift=True,G1=True,G2=True,recpMgrs=False,recpOpsEmail=False,recpOpsSMS=False,noSendEmptyReport=False,sort1=0 0\t\t\t\t\t\t";
            sch.save();
        }

        public void txESD500()
        {
            int l = 0;
            cOps ops = new cOps(ref g, ref db);
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            cSmartLog sl = sls.sls[0];
            // A single cTXESD object is reused for every save, so fields set in one case stay set
            // for the later ones. For example, the left and right values from case 2 are still
            // present when case 4 is saved.
            cTXESD e = new cTXESD(ref g, ref db, ref p);
            e.sl = sl;
            e.idsource = cG.idSrource.barcode.ToString();
            e.rh = "30%"; e.temp = "72°F";
            e.pfL = "0"; e.pfR = "0"; e.pfW1 = "0"; e.pfW2 = "0";
            e.alert = "PASS"; e.pfOverall = "2";
            foreach (string s in ops.opIDs)
            {
                cOp op = new cOp(ref g, ref db, s, 1);
                // Only operators in department 500 are counted; l numbers them from 1, and the
                // switch records only the first four.
                if (op.dept != "500") continue;
                l++;
                e.op = op;
                // Each record is placed l minutes after one hour ago, so the first is 59 minutes
                // old and the fourth 56. Its expiry is that time plus the operator's retest value
                // in hours.
                e.dt = g.dtNow.AddHours(-1).AddMinutes(l);
                e.dtexp = e.dt.AddHours(g.toInt(op.retest));
                switch (l)
                {
                    case 1:
                        e.pfW1 = "2"; e.pfW2 = "2";
                        e.aW1 = "599 K"; e.aW2 = "599 K";
                        e.raw = "00220000000017611761";
                        e.save();
                        break;
                    case 2:
                        e.pfL = "2"; e.pfR = "2";
                        e.aL = "599 K"; e.aR = "599 K";
                        e.raw = "22001761176100000000";
                        e.save();
                        break;
                    case 3:
                        e.pfL = "2"; e.pfR = "2";
                        e.aL = "599 K"; e.aR = "599 K";
                        e.pfW1 = "2"; e.pfW2 = "2";
                        e.aW1 = "599 K"; e.aW2 = "599 K";
                        e.raw = "22221761176117611761";
                        e.save();
                        break;
                    case 4:
                        // pfOverall is lowered to "1" only in this last case, and W1 and W2 get
                        // different values here.
                        e.pfOverall = "1";
                        e.pfW1 = "1";
                        e.pfW2 = "2";
                        e.aW1 = "<50 K"; e.aW2 = "599 K";
                        e.raw = "00120000000010001761";
                        e.save();
                        break;
                }
            }
        }

    }
}
