/*
 * Fills the application's database with a fixed set of demonstration records. It empties selected
 * tables, restores app defaults and imports a built-in operator roster through a temporary
 * tab-delimited file. It then adds admins, department managers, shifts, email lists, SmartLog
 * devices, alerts, report schedules, leave, and access-control, time-clock and ESD test
 * transactions. _createData runs these steps in a fixed order and checks the public _stop flag
 * before each one, while the public _do*, _tx*, _cert and _pb flags choose what runs. Progress
 * text leaves through the _update event, and the fields ops, sls, opIndex, slCur and idsource
 * carry lists and round-robin positions from one step to the next.
 */
using System;

using System.Collections.Generic;

using System.Linq;



namespace FENROVO

{

    /// <summary>
    /// One instance holds one run's settings and cursors. A caller sets the public flags,
    /// subscribes to _update and then calls _createData. Setting _stop while it runs ends the run
    /// at the next check.
    /// </summary>
    public class c_debugCreateTestData

    {

        /// <summary>
        /// Received in the constructor and passed by ref, together with db and p, to every domain
        /// object built here.
        /// </summary>
        private cG g;

        private cPref p;

        private cDB db;

        /// <summary>
        /// Rebuilt by newOps. The order of ops.opIDs decides which operator each round-robin pick
        /// lands on, so nextOpID, doAC, doTimeClockTXs and doESDStatus all read it.
        /// </summary>
        private cOps ops;

        /// <summary>
        /// Scratch operator reused by the loops in doOp and doAlerts. Each loop step loads a fresh
        /// cOp into it, edits it and saves it.
        /// </summary>
        private cOp op;

        private cCipher c;

        /// <summary>
        /// SmartLog list shared by doAC, doTimeClockTXs and getNextSL. Only doAC and _createDat
        /// assign it, so the later transaction steps need one of those to have run first.
        /// </summary>
        private cSmartLogs sls;

        /// <summary>
        /// Receives each progress message written to msg, including the messages forwarded from
        /// cOps through w8Update.
        /// </summary>
        public event EventHandler<string> _update;

        /// <summary>
        /// Write-only progress sink: assigning a string raises _update with it. Any exception
        /// thrown by a handler is swallowed here, so a failing progress display cannot stop the
        /// data build.
        /// </summary>
        private string msg

        {

            set

            {

                try

                {

                    if (_update != null) _update(this, value);

                }

                catch { }

            }

        }



        /// <summary>
        /// Passed as the last argument of the file helper calls in doOp.
        /// </summary>
        public string prefString = "c_debugCreateTestData";

        /// <summary>
        /// Polled before each step of _createData and inside most loops. Once it is true, work
        /// stops at the next check and the database keeps whatever was written so far.
        /// </summary>
        public bool _stop = false;

        /// <summary>
        /// Off by default, so doAlerts returns at once unless the caller turns this on.
        /// </summary>
        public bool _doAlerts = false;

        /// <summary>
        /// Guards the operator and admin tables in clearDataBase and the whole body of doOp, which
        /// also covers admins, managers, shifts and email lists.
        /// </summary>
        public bool _doOP = true;

        public bool _doOPHist = true;

        public bool _doSL = true;

        public bool _doSCH = true;

        public bool _doLeave = true;

        /// <summary>
        /// Enables the certification-date pass at the end of doOp.
        /// </summary>
        public bool _cert = true;

        /// <summary>
        /// _txAC, _txESD and _txTC each control two things: clearing one transaction table in
        /// clearDataBase, and generating new rows for it in doAC, doESDStatus or doTimeClockTXs.
        /// </summary>
        public bool _txAC = true;

        public bool _txESD = true;

        public bool _txTC = true;

        /// <summary>
        /// Switches doSmartLogs to a three-location list whose IP addresses come from g.ipDev
        /// instead of the generated 10.0.0.x range.
        /// </summary>
        public bool _pb = false;



        /// <summary>
        /// Keeps the caller's objects. ops and sls stay null until newOps and doAC (or _createDat)
        /// create them.
        /// </summary>
        public c_debugCreateTestData( ref cG pG, ref cDB pDB, ref cPref pP)

        {

            g = pG;

            db = pDB;

            p = pP;

            c = new cCipher();

        }



        /// <summary>
        /// Reloads the operator list from the database and subscribes to its progress events. It
        /// also appends every cG.idTypeCode name to idtyp. Because idtyp is never cleared, each
        /// call adds the full set again; the cycle order nextOpIDType walks stays the same.
        /// </summary>
        private void newOps()

        {

            ops = new cOps(ref g, ref db);

            // Forwards the list's own progress text to _update through w8Update. Each call makes a
            // new cOps, so only the new instance is wired to this handler.
            ops._update += new EventHandler<string>(w8Update);

            foreach(cG.idTypeCode idt in Enum.GetValues(typeof(cG.idTypeCode)))

            {

                idtyp.Add(idt.ToString());

            }

        }



        private void w8Update(object sender, string s) { msg = s; }



        /// <summary>
        /// Runs the generation steps in a fixed order, checking _stop before each. doOp imports the
        /// operators that later steps pick from. doAC assigns the sls field that doTimeClockTXs and
        /// getNextSL read. Any exception from any step is caught at the end and ends the run
        /// silently: later steps are skipped and earlier writes stay in place.
        /// </summary>
        public void _createData()

        {

            // opid and slnum are shared cursors. doAC leaves them at its last operator and
            // SmartLog index, and doTimeClockTXs continues from there through its ref parameters.
            int opid = 0;

            int slnum = 0;

            int cnt = 0;

            int prog = 0;

            try

            {

                if (_stop) return;

                ++prog;

                // Clearing runs first so that the imports and inserts that follow start from
                // emptied tables in every enabled group.
                clearDataBase();

                if (_stop) return;

                ++prog;

                doAppDefaults();

                if (_stop) return;

                ++prog;

                // cnt is passed by ref. doOp resets it to 0, and doSmartLogs later leaves the
                // number of SmartLogs it saved in it.
                doOp(ref cnt);

                if (_stop) return;

                ++prog;

                doSmartLogs(ref cnt);

                if (_stop) return;

                ++prog;

                doAlerts();

                if (_stop) return;

                ++prog;

                doGroups();

                if (_stop) return;

                ++prog;

                doSchedules();

                if (_stop) return;

                ++prog;

                // Must precede doTimeClockTXs and doESDStatus, because it is the step that fills
                // the sls field both rely on.
                doAC(ref slnum, ref opid);

                if (_stop) return;

                ++prog;

                doLeave();

                if (_stop) return;

                ++prog;

                doTimeClockTXs(ref opid, ref slnum);

                if (_stop) return;

                ++prog;

                doESDStatus(ref opid, ref slnum);

                if (_stop) return;

                ++prog;

                // Runs after doESDStatus because it relabels the three newest ESD rows by txid.
                doUnLinkedTXs();

                if (_stop) return;

                ++prog;

                // Last step: empties the operator history table after all the operator saves
                // above.
                doOpHist();

            }

            catch { }

        }



        /// <summary>
        /// Starts at -1 so the first nextOpID call returns index 0. doOp and doLeave reset it;
        /// doAlerts continues from wherever doOp left it.
        /// </summary>
        private int opIndex = -1;



        /// <summary>
        /// Returns the next operator ID in ops.opIDs, wrapping from the last back to the first;
        /// with 100 IDs, index 99 is followed by index 0. If ops is null or the list is empty, the
        /// exception is caught and "0" is returned instead.
        /// </summary>
        private string nextOpID()

        {

            try

            {

                ++opIndex;

                if (opIndex >= ops.opIDs.Count) opIndex = 0;

                return ops.opIDs[opIndex];

            }

            catch { }

            return "0";

        }



        /// <summary>
        /// Cursor and name list for nextOpIDType. idtyp is filled only by newOps.
        /// </summary>
        int opIDTypeIndex = -1;

        List<string> idtyp = new List<string>();



        /// <summary>
        /// Cycles through idtyp the same way nextOpID cycles through operator IDs. It needs newOps
        /// to have run; otherwise idtyp is empty and the index throws.
        /// </summary>
        private string nextOpIDType()

        {

            ++opIDTypeIndex;

            if (opIDTypeIndex >= idtyp.Count) opIDTypeIndex = 0;

            return idtyp[opIDTypeIndex];

        }



        /// <summary>
        /// Empties the tables that belong to each enabled group. The flag and _stop are tested per
        /// group, so stopping part way leaves the later groups untouched. The operator group also
        /// clears alerts, email lists, departments, leave types and shifts, several of which doOp,
        /// doAlerts and doLeave refill.
        /// </summary>
        public void clearDataBase()

        {

            msg = "Clear Database";

            if (_doOP && !_stop)

            {         // operators, admin records

                db.sqlExe("delete from tsd_alert");

                db.sqlExe("delete from tsd_alertemail");

                db.sqlExe("delete from tsd_alertlog");

                db.sqlExe("delete from tsd_admin");

                db.sqlExe("delete from tsd_dept");

                db.sqlExe("delete from tsd_deptmgr");

                db.sqlExe("delete from tsd_emailext");

                db.sqlExe("delete from tsd_emaillist");

                db.sqlExe("delete from tsd_emaillistmember");

                db.sqlExe("delete from tsd_group1");

                db.sqlExe("delete from tsd_group2");

                db.sqlExe("delete from tsd_leavetype");

                db.sqlExe("delete from tsd_op");

                db.sqlExe("delete from tsd_opd");

                db.sqlExe("delete from tsd_oph");

                db.sqlExe("delete from tsd_opleave");

                db.sqlExe("delete from tsd_shift");

            }

            if (_doSL && !_stop)

            {         // smartlogs

                db.sqlExe("delete from tsd_smartlog");

                db.sqlExe("delete from tsd_smartlogmonitor");

                db.sqlExe("delete from tsd_synclog");

            }

            if (_doSCH && !_stop)

            {      // scheduler

                db.sqlExe("delete from tsd_schedule");

            }

            // Each transaction table is cleared under the same flag that later decides whether the
            // matching generator adds rows to it, so a disabled type keeps its existing rows.
            if (_txAC && !_stop)       // transactions

                db.sqlExe("delete from tsd_logac");

            if (_txESD && !_stop)

                db.sqlExe("delete from tsd_logESD");

            if (_txTC && !_stop)

                db.sqlExe("delete from tsd_logtc");

        }



        /// <summary>
        /// Restores application defaults through p before the steps that write their own
        /// preferences, such as the email server and group header names.
        /// </summary>
        private void doAppDefaults()

        {

            msg = "App Defaults";

            p.appDefaults();

        }



        /// <summary>
        /// Builds the operator side in one pass. It writes demoOps to opImport.txt and imports it
        /// through cOps, adjusts emails, then creates admins, department managers, shifts, a test
        /// email server, email lists, an external email entry, requirement settings and
        /// certification dates. ops is reloaded after the import and again before the admins, so
        /// later picks see the imported IDs. cnt is reset to 0 for the caller.
        /// </summary>
        public void doOp(ref int cnt)

        {

            if (_doOP && !_stop)

            {         // operators, admin records

                msg = "Importing Operators";

                newOps();

                // The import file lives in g.appPath and is deleted first, because the rows below
                // are appended and would otherwise follow an older file's content.
                string f = g.appPath + "opImport.txt";

                if (g.FileExists(f)) g.FileDelete(f, cG.threadType.ui, prefString);

                foreach (string s in demoOps())

                {

                    string t = s;

                    // Each Replace pass turns every tab followed by a space into a bare tab,
                    // removing one leading space per field. Five passes strip up to five such
                    // spaces, so a field padded with four spaces after its tab, as in some demoOps
                    // rows, is clean after the fourth pass.
                    for (int i = 0; i < 5; ++i) t = t.Replace("\t ", "\t");

                    g.FileAppendAllText(f, t + "\r", cG.threadType.ui, prefString);

                }

                // Imports the file, then newOps reloads ops so that opIDs lists the imported
                // operators.
                ops.import(f, cG.threadType.ui);

                newOps();

                // clears the email address of the last operators

                for (int i = ops.opIDs.Count - 1; i > ops.opIDs.Count - 30; --i)

                {

                    // The loop runs from the last index down to Count - 29, blanking the email of
                    // 29 operators. The debug pass below leaves them blank because it only
                    // rewrites non-empty addresses.
                    op = new cOp(ref g, ref db, ops.opIDs[i], 1);

                    op.email = "";

                    op.save();

                }

                // When g.appDebug is set, every non-empty address is rewritten as first name, a
                // dot and last name at the test domain, and each change is reported through msg.
                if (g.appDebug)

                {

                    cnt = 0;

                    foreach (String opid in ops.opIDs)

                    {

                        op = new cOp(ref g, ref db, opid, 1);

                        if (op.email != "")

                        {

                            op.email = op.fn + "." + op.ln + "@testmail.example";

                            msg = "Setting testmail.example Eamils\n" + op.email;

                            op.save();

                        }

                    }

                }

                cnt = 0;

                msg = "Retrieving Operator IDs";

                newOps();

                msg = "Creating Network Administrators";

                // Resetting opIndex makes the five admins the first five operators in opIDs. Each
                // admin's password is set to its operator ID and expires 180 days from now. The
                // first admin gets its operator's own department list, the next three get lists
                // growing from "100,200" to "100,200,300,400", and the fifth gets "A".
                opIndex = -1;

                for (int i = 1; i < 6; ++i)

                {

                    op = new cOp(ref g, ref db, nextOpID(), 1);

                    cAdmin ad = new cAdmin(ref g, ref db, "");

                    ad.id = op.id;

                    ad.pw = op.id;

                    ad.pwExp = DateTime.Now.AddDays(180);

                    switch (i)

                    {

                        case 1:

                            ad.depts = g.stringToList(op.dept);

                            break;

                        case 2:

                            ad.depts = g.stringToList("100,200");

                            break;

                        case 3:

                            ad.depts = g.stringToList("100,200,300");

                            break;

                        case 4:

                            ad.depts = g.stringToList("100,200,300,400");

                            break;

                        default:

                            ad.depts = g.stringToList("A");

                            break;

                    }

                    ad.save();

                }



                msg = "Creating Dept Managers";

                // Every operator's mgr flag is reset to the text of false and the manager table is
                // emptied, so the flags computed below come only from the pairs in s1.
                db.sqlExe("update tsd_op set mgr = '" + false.ToString() + "'");

                db.sqlExe("delete from tsd_deptmgr");



                // Each entry has the form dept=id. For example, "200=1006" splits on '=' into
                // department 200 and operator 1006. Each of the four departments gets two
                // managers.
                string s1 = "100=1001,100=1002,200=1006,200=1007,300=1130,300=1131,400=1219,400=1220";

                foreach (string s in s1.Split(','))

                {

                    string dept = s.Split('=')[0];

                    string id = s.Split('=')[1];

                    db.sqlExe("insert into tsd_deptmgr (dept, id) " + db.values(dept, id));

                }

                cOps mgrOps = new cOps(ref g, ref db);

                foreach (String opid in mgrOps.opIDs)

                {

                    // Counts this operator's manager rows and stores the True or False text of the
                    // comparison in mgr. Single quotes are doubled so the ID stays a valid SQL
                    // string literal.
                    int i = db.selInt("select count(id) from tsd_deptmgr where id = '" + opid.Replace("'", "''") + "'");

                    db.sqlExe("update tsd_op set mgr = '" + (i > 0).ToString() + "' where id = '" + opid.Replace("'", "''") + "'");

                }



                msg = "Creating Shifts";

                // Three named shifts are saved, each with the start, end and day strings assigned
                // before its save call.
                cShift s2 = new cShift(ref g, ref db, "Shift 1");

                s2.ts = "08:00";

                s2.te = "04:00";

                s2.dow = "23456";

                s2.save();

                s2 = new cShift(ref g, ref db, "Shift 2");

                s2.ts = "04:00";

                s2.te = "00:00";

                s2.dow = "23456";

                s2.save();

                s2 = new cShift(ref g, ref db, "Weekend");

                s2.ts = "08:00";

                s2.te = "04:00";

                s2.dow = "17";

                s2.save();



                if (g.appDebug)

                {

                    msg = "Test Email Server";

                    // With g.appDebug set, stores a test SMTP configuration as a comma-separated
                    // key=value string and enables email.
                    p.set(cEmailServer.valType.emailserver, "from=admin@testmail.example,id=,idRequired=False,password=,port=25,server=mail.testmail.example,smtpFormat=SevenBit,ssl=False,subject=,testSendTo=admin@testmail.example");

                    p.emailEna = true;

                }

                msg = "Creating Email Lists";

                // The administrators list gets three operators, taken in opIDs order: the first
                // whose last name starts with A, then the first with B, then the first with C.
                // loclist records which letters are taken, and the loop ends after the C match.
                cEmailList el = new cEmailList(ref g, ref db, "System Administrators");

                string loclist = "";

                foreach (String opid in ops.opIDs)

                {

                    op = new cOp(ref g, ref db, opid, 1);

                    if (!loclist.Contains("A") && op.ln.StartsWith("A"))

                    {

                        el.addMember(new cEmailAddress(op.email, op.lnf));

                        loclist += "A";

                    }

                    if (!loclist.Contains("B") && op.ln.StartsWith("B"))

                    {

                        el.addMember(new cEmailAddress(op.email, op.lnf));

                        loclist += "B";

                    }

                    if (!loclist.Contains("C") && op.ln.StartsWith("C"))

                    {

                        el.addMember(new cEmailAddress(op.email, op.lnf));

                        break;

                    }

                }

                // Each of the four manager lists takes up to three operators whose last names
                // start with one letter (A, B, C or D in turn). loccnt rises on each match, and
                // the loop breaks once it exceeds 2.
                el = new cEmailList(ref g, ref db, "AM Managers");

                int loccnt = 0;

                foreach (String opid in ops.opIDs)

                {

                    op = new cOp(ref g, ref db, opid, 1);

                    if (op.ln.StartsWith("A")) { ++loccnt; el.addMember(new cEmailAddress(op.email, op.lnf)); } 

                    if (loccnt > 2) break;

                }

                el = new cEmailList(ref g, ref db, "PM Managers");

                loccnt = 0;

                foreach (String opid in ops.opIDs)

                {

                    op = new cOp(ref g, ref db, opid, 1);

                    if (op.ln.StartsWith("B")) { ++loccnt; el.addMember(new cEmailAddress(op.email, op.lnf)); } 

                    if (loccnt > 2) break;

                }

                el = new cEmailList(ref g, ref db, "Swing Shift Managers");

                loccnt = 0;

                foreach (String opid in ops.opIDs)

                {

                    op = new cOp(ref g, ref db, opid, 1);

                    if (op.ln.StartsWith("C")) { ++loccnt; el.addMember(new cEmailAddress(op.email, op.lnf)); }

                    if (loccnt > 2) break;

                }

                el = new cEmailList(ref g, ref db, "Weekend Managers");

                loccnt = 0;
                foreach (String opid in ops.opIDs)
                {
                    op = new cOp(ref g, ref db, opid, 1);
                    if (op.ln.StartsWith("D")) { ++loccnt; el.addMember(new cEmailAddress(op.email, op.lnf)); }
                    if (loccnt > 2) break;
                }
                msg = "External email";
                // The first operator in opIDs is also saved as an external email recipient under
                // its email and name.
                op = new cOp(ref g, ref db, ops.opIDs[0], 1);
                cEmailExternal ee = new cEmailExternal(ref g, ref db, op.email, op.lnf);
                ee.save();
                // c cycles 1, 2, 3, 4, 5, 0 across operators and becomes op.req. Every sixth
                // operator therefore gets req 0, plus periodic testing with a PIN expiry 90 days
                // out and an ID expiry 365 days out. All operators get retest 4.
                int c = 0;
                DateTime pex = DateTime.Now.AddDays(90);
                DateTime idex = DateTime.Now.AddDays(365);
                foreach (String opid in ops.opIDs)
                {
                    op = new cOp(ref g, ref db, opid, 1);
                    msg = "Setting Req, Retest, Periodic\n" + op.lnf;
                    ++c; if (c > 5) c = 0; op.req = c.ToString();
                    op.retest = "4";
                    if (c == 0) { op.periodic = true; op.pinexp = pex; op.idexp = idex;}
                    op.save();
                }
                if (_cert)
                {
                    msg = "Setting Certification Dates";
                    // With opIndex reset to -1, each while loop calls nextOpID until opIndex
                    // reaches its bound. Operators at indices 0-4 get certification a year ahead,
                    // 5-9 a week ahead, 10-14 a week ago, and 15-19 the default DateTime value.
                    opIndex = -1;
                    while (opIndex < 4)
                    {
                        op = new cOp(ref g, ref db, nextOpID(), 1);
                        op.cert = g.dt2359(DateTime.Now.AddDays(365));
                        op.save();
                    }
                    while (opIndex < 9)
                    {
                        op = new cOp(ref g, ref db, nextOpID(), 1);
                        op.cert = g.dt2359(DateTime.Now.AddDays(7));
                        op.save();
                    }
                    while (opIndex < 14)
                    {
                        op = new cOp(ref g, ref db, nextOpID(), 1);
                        op.cert = g.dt2359(DateTime.Now.AddDays(-7));
                        op.save();
                    }
                    while (opIndex < 19)
                    {
                        op = new cOp(ref g, ref db, nextOpID(), 1);
                        op.cert = new DateTime();
                        op.save();
                    }
                }
            }
        }



        private void doSmartLogs(ref int cnt)

        {

            int slnum = -1;

            cSmartLog sl = new cSmartLog(ref g, ref db, ref p);

            if (_doSL && !_stop)

            {

                msg = "Adding SmartLogs";

                Int64 sn1 = 123456789011;

                cnt = 0;

                int ipx = 1;

                // _pb picks the three-location list, whose devices all fall in the first
                // calibration group. Otherwise twelve locations give four devices in each of the
                // three groups.
                string locs = _pb ? "Assembly,Clean Room,Production" : "Assembly,Clean Room,Production 1,Production 2,QC 1,QC 2,Shipping,Receiving,North Door,South Door,East Door,West Door";

                    foreach (string s in locs.Split(','))

                {

                    if (_stop) break;

                    sl = new cSmartLog(ref g, ref db, ref p);

                    cnt++;

                    sl.ver = "";

                    sl.mac = "";

                    sl.model = "Pro";

                    sl.loc = s;

                    sl.mode = cSmartLog.operationMode.ESDTest;

                    ++sn1;

                    ++ipx;

                    if (_pb)

                    {

                        // slnum starts at -1, so the first _pb device uses g.ipDev[0], the second
                        // index 1 and the third index 2.
                        ++slnum;

                        sl.ip = g.ipDev[slnum];

                    }

                    else

                        sl.ip = "10.0.0." + ipx.ToString();

                    sl.sn = sn1.ToString();

                    switch (cnt)

                    {

                        case 1: case 2: case 3: case 4:

                            sl.calexp = DateTime.Now.AddDays(365);

                            sl.relay = "1";

                            sl.hoursena = false;

                            break;

                        case 5: case 6: case 7: case 8:

                            sl.calexp = DateTime.Now.AddDays(14);

                            break;

                        default:

                            sl.ESDoverride = true;

                            break;

                    }

                    sl.save("createTestData");

                }

            }

        }



        /// <summary>
        /// Runs only when _doAlerts is true. It enables a set of alert types, each tied to an email
        /// list ID given as a string, registers one email recipient for the certificate-expiring
        /// alert, then steps through recent days.
        /// </summary>
        private void doAlerts() 

        {

            if (!_doAlerts) return;

            msg = "Setting Alert Preferences";

            DateTime d = g.dtNow;

            // Each operator alert is enabled, given a list ID and saved, and also sets emailList
            // to true. The two SmartLog alerts and the system alerts below do not set emailList.
            cAlertOpESDCertExpiring ac = new cAlertOpESDCertExpiring(ref g, ref db, ref p);

            ac.alert.enabled = true;

            ac.emailList = true;

            ac.alert.emaillists.Add("2");

            ac.save();

            cAlertOpFailedWithoutRetest ao = new cAlertOpFailedWithoutRetest(ref g, ref db, ref p);

            ao.alert.enabled = true;

            ao.emailList = true;

            ao.alert.emaillists.Add("3");

            ao.save();

            cAlertOpMaxConsecutiveFails am = new cAlertOpMaxConsecutiveFails(ref g, ref db, ref p);

            am.alert.enabled = true;

            am.emailList = true;

            am.alert.emaillists.Add("4");

            am.save();

            cAlertOpNoESDTestAfterClockIn ao2 = new cAlertOpNoESDTestAfterClockIn(ref g, ref db, ref p);

            ao2.alert.enabled = true;

            ao2.emailList = true;

            ao2.alert.emaillists.Add("3");

            ao2.save();

            cAlertSLCalibration as1 = new cAlertSLCalibration(ref g, ref db, ref p);

            as1.alert.enabled = true;

            as1.alert.emaillists.Add("1");

            as1.save();

            cAlertSLHighFailPct asl = new cAlertSLHighFailPct(ref g, ref db, ref p);

            asl.alert.enabled = true;

            asl.alert.emaillists.Add("1");

            asl.save();

            // Every system alert type configured here is linked to list ID "1".
            cAlert an = new cAlert(ref g, ref db, ref p, cG.alertType.System);

            an.enabled = true;

            an.emaillists.Add("1");

            an.save();

            cAlert ae1 = new cAlert(ref g, ref db, ref p, cG.alertType.SystemBackup);

            ae1.enabled = true;

            ae1.emaillists.Add("1");

            ae1.save();

            cAlert ae2 = new cAlert(ref g, ref db, ref p, cG.alertType.SystemDBSize);

            ae2.enabled = true;

            ae2.emaillists.Add("1");

            ae2.save();

            cAlert ae3 = new cAlert(ref g, ref db, ref p, cG.alertType.SystemExport);

            ae3.enabled = true;

            ae3.emaillists.Add("1");

            ae3.save();

            cAlert ae4 = new cAlert(ref g, ref db, ref p, cG.alertType.SystemImport);

            ae4.enabled = true;

            ae4.emaillists.Add("1");

            ae4.save();

            cAlert ae5 = new cAlert(ref g, ref db, ref p, cG.alertType.SystemNetworkApplication);

            ae5.enabled = true;

            ae5.emaillists.Add("1");

            ae5.save();

            cAlert ae6 = new cAlert(ref g, ref db, ref p, cG.alertType.SystemSmartLogCommunication);

            ae6.enabled = true;

            ae6.emaillists.Add("1");

            ae6.save();

            cAlert ae7 = new cAlert(ref g, ref db, ref p, cG.alertType.SystemVirtualLicense);

            ae7.enabled = true;

            ae7.emaillists.Add("1");

            ae7.save();

            msg = "Adding Alert Elmail Recipients";

            // The recipient is the operator at the next nextOpID position. After doOp's
            // certification pass, that is index 20.
            cAlertEmail ace = new cAlertEmail(ref g, ref db, cG.alertType.OpESDCertExpiring);
            op = new cOp(ref g, ref db, nextOpID(), 1);
            cEmailAddress ea = new cEmailAddress(op.email, op.lnf);
            ace.add(ea);
            msg = "Adding Alerts";

            // Visits each of the four days from three days ago through today. Within each day it
            // goes through every cG.alertType value, building a cAlert and reporting date and
            // type. _stop only breaks the inner loop, so the remaining days are still entered.
            for (int i = -3; i < 1; ++i)

            {

                int sl = 0;

                d = g.dt0000(DateTime.Now.AddDays(i));

                foreach (cG.alertType at in Enum.GetValues(typeof(cG.alertType)))

                {

                    if (_stop) break;

                    sl++; if (sl > 23) sl = 1;

                    cAlert aa = new cAlert(ref g, ref db, ref p, at);

                    msg = "Adding Alerts " + g.dateStamp(d) + "\n" + at.ToString();

                }

            }

        }



        /// <summary>
        /// Stores the header names for the two custom operator groups through p.set.
        /// </summary>
        private void doGroups()

        {

            msg = "Setting Custom Group Header Names";

            p.set(cPref.gps.group1, "Maintenance");

            p.set(cPref.gps.group2, "Exempt");

        }



        /// <summary>
        /// Adds an enabled auto-shutdown schedule whenever it runs, whatever _doSCH says. With
        /// _doSCH set, it also enables the scheduled-reports processor and adds five report
        /// schedules.
        /// </summary>
        private void doSchedules()

        {

            msg = "Adding Auto Shutdown";

            cSchedule cs = new cSchedule(ref g, ref db);

            cs.ena = true;

            cs.eiType = cSchedule.schTyp.shutdown;

            cs.tod = "02:00";

            cs.vals = "01:00";

            // dow holds day digits: "1234567" covers all seven and "12345" five of them.
            cs.dow = "1234567";

            cs.save();

            if (_doSCH && !_stop)

            {

                msg = "Adding Scheculed Reports";

                cScheduledReports sr = new cScheduledReports(ref g, ref db, ref p);

                sr.proc.ena = true;

                sr.save();

                // Report settings accumulate in cs.vals, one g.repVal fragment per option. The
                // name, the archive folder under g.appDrive, the format and the recipients come
                // first, then which statuses and columns are included.
                cs = new cSchedule(ref g, ref db);

                cs.ena = true;

                cs.eiType = cSchedule.schTyp.report;

                cs.tod = "01:00";

                cs.dow = "1234567";

                cs.vals = "";

                cs.vals += g.repVal(cG.repValues.archive, true);

                cs.vals += g.repVal(cG.repValues.archiveDir, g.appDrive + "ESD\\_Archive\\");
                cs.vals += g.repVal(cG.repValues.formatHTML, true);
                cs.vals += g.repVal(cG.repValues.name, "Single Status Report");
                cs.vals += g.repVal(cG.repValues.noSendEmptyReport, true);
                cs.vals += g.repVal(cG.repValues.showFiltersOnReport, false);
                cs.vals += g.repVal(cG.repValues.recpMgrs, true);
                cs.vals += g.repVal(cG.repValues.recpOpsEmail, true);
                cs.vals += g.repVal(cG.repValues.recpOpsSMS, true);
                cs.vals += g.repVal(cG.repValues.recpG1, true);
                cs.vals += g.repVal(cG.repStatus.CertExpired, false);
                cs.vals += g.repVal(cG.repStatus.Fail, true);
                cs.vals += g.repVal(cG.repStatus.FailHigh, true);
                cs.vals += g.repVal(cG.repStatus.FailLow, true);
                cs.vals += g.repVal(cG.repStatus.Leave, false);
                cs.vals += g.repVal(cG.repStatus.NCI, false);
                cs.vals += g.repVal(cG.repStatus.NotReq, false);
                cs.vals += g.repVal(cG.repStatus.NotTested, false);
                cs.vals += g.repVal(cG.repStatus.Pass, false);
                cs.vals += g.repVal(cG.repStatus.Periodic, false);
                cs.vals += g.repVal(cG.repStatus.TimeOut, false);
                cs.vals += g.repVal(cG.repCol.Analog, true);
                cs.vals += g.repVal(cG.repCol.Dept, true);
                cs.vals += g.repVal(cG.repCol.G1, true);
                cs.vals += g.repVal(cG.repCol.G2, true);
                cs.vals += g.repVal(cG.repCol.ID, true);
                cs.vals += g.repVal(cG.repCol.ID2, true);
                cs.vals += g.repVal(cG.repCol.Loc, true);
                cs.vals += g.repVal(cG.repCol.Req, true);
                cs.vals += g.repVal(cG.repCol.Retest, true);
                cs.vals += g.repVal(cG.repCol.Shift, true);
                cs.vals += g.repVal(cG.repCol.Time, true);
                // Filters limit the report to the listed departments, shifts and group values.
                // Items are split on commas exactly as written.
                cs.filterDept.AddRange("100,200,300,400".Split(','));
                cs.filterShift.AddRange("Shift 1,Shift 2,Shift 3,Weekend".Split(','));
                cs.filterG1.AddRange("Clean Room,Maintenance,QA,QC".Split(','));
                cs.filterG2.AddRange("MGMT, Security".Split(','));
                cs.save();

                // The AM report marks every status and column True by writing Name=True, for each
                // enum value directly rather than through repVal. It sends to email lists 1
                // through 5.
                cs = new cSchedule(ref g, ref db);
                cs.ena = true;
                cs.eiType = cSchedule.schTyp.report;
                cs.tod = "09:15";
                cs.dow = "12345";
                cs.vals = "";
                foreach (cG.repStatus rs in Enum.GetValues(typeof(cG.repStatus))) cs.vals += rs.ToString() + "=True,";
                foreach (cG.repCol rc in Enum.GetValues(typeof(cG.repCol))) cs.vals += rc.ToString() + "=True,";
                cs.vals += g.repVal(cG.repValues.archive, true);
                cs.vals += g.repVal(cG.repValues.archiveDir, g.appDrive + "ESD\\_Archive\\");
                cs.vals += g.repVal(cG.repValues.formatHTML, true);
                cs.vals += g.repVal(cG.repValues.name, "AM Report");
                cs.vals += g.repVal(cG.repValues.noSendEmptyReport, true);
                cs.vals += g.repVal(cG.repValues.showFiltersOnReport, false);
                cs.vals += g.repVal(cG.repValues.recpMgrs, true);
                cs.vals += g.repVal(cG.repValues.recpOpsEmail, true);
                cs.vals += g.repVal(cG.repValues.recpOpsSMS, true);
                cs.vals += g.repVal(cG.repValues.recpG1, true);
                cs.elists = "1,2,3,4,5";
                cs.save();

                // The PM report differs from the single status report in three ways: plain rather
                // than HTML, runs at 13:15 on days 1-5, and includes NotTested.
                cs = new cSchedule(ref g, ref db);
                cs.ena = true;
                cs.eiType = cSchedule.schTyp.report;
                cs.tod = "13:15";
                cs.dow = "12345";
                cs.vals = "";
                cs.vals += g.repVal(cG.repValues.archive, true);
                cs.vals += g.repVal(cG.repValues.archiveDir, g.appDrive + "ESD\\_Archive\\");
                cs.vals += g.repVal(cG.repValues.formatHTML, false);
                cs.vals += g.repVal(cG.repValues.name, "PM Report");
                cs.vals += g.repVal(cG.repValues.noSendEmptyReport, true);
                cs.vals += g.repVal(cG.repValues.showFiltersOnReport, false);
                cs.vals += g.repVal(cG.repValues.recpMgrs, true);
                cs.vals += g.repVal(cG.repValues.recpOpsEmail, true);
                cs.vals += g.repVal(cG.repValues.recpOpsSMS, true);
                cs.vals += g.repVal(cG.repValues.recpG1, true);
                cs.vals += g.repVal(cG.repStatus.CertExpired, false);
                cs.vals += g.repVal(cG.repStatus.Fail, true);
                cs.vals += g.repVal(cG.repStatus.FailHigh, true);
                cs.vals += g.repVal(cG.repStatus.FailLow, true);
                cs.vals += g.repVal(cG.repStatus.Leave, false);
                cs.vals += g.repVal(cG.repStatus.NCI, false);
                cs.vals += g.repVal(cG.repStatus.NotReq, false);
                cs.vals += g.repVal(cG.repStatus.NotTested, true);
                cs.vals += g.repVal(cG.repStatus.Pass, false);
                cs.vals += g.repVal(cG.repStatus.Periodic, false);
                cs.vals += g.repVal(cG.repStatus.TimeOut, false);
                cs.vals += g.repVal(cG.repCol.Analog, true);
                cs.vals += g.repVal(cG.repCol.Dept, true);
                cs.vals += g.repVal(cG.repCol.G1, true);
                cs.vals += g.repVal(cG.repCol.G2, true);
                cs.vals += g.repVal(cG.repCol.ID, true);
                cs.vals += g.repVal(cG.repCol.ID2, true);
                cs.vals += g.repVal(cG.repCol.Loc, true);
                cs.vals += g.repVal(cG.repCol.Req, true);
                cs.vals += g.repVal(cG.repCol.Retest, true);
                cs.vals += g.repVal(cG.repCol.Shift, true);
                cs.vals += g.repVal(cG.repCol.Time, true);
                cs.filterDept.AddRange("100,200,300,400".Split(','));
                cs.filterShift.AddRange("Shift 1,Shift 2,Shift 3,Weekend".Split(','));
                cs.filterG1.AddRange("Clean Room,Maintenance,QA,QC".Split(','));
                cs.filterG2.AddRange("MGMT, Security".Split(','));
                cs.save();

                // The two weekend reports copy the AM report's all-True settings, at 09:15 and
                // 13:15, but run on all seven day digits.
                cs = new cSchedule(ref g, ref db);
                cs.ena = true;
                cs.eiType = cSchedule.schTyp.report;
                cs.tod = "09:15";
                cs.dow = "1234567";
                cs.vals = "";
                foreach (cG.repStatus rs in Enum.GetValues(typeof(cG.repStatus))) cs.vals += rs.ToString() + "=True,";
                foreach (cG.repCol rc in Enum.GetValues(typeof(cG.repCol))) cs.vals += rc.ToString() + "=True,";
                cs.vals += g.repVal(cG.repValues.archive, true);
                cs.vals += g.repVal(cG.repValues.archiveDir, g.appDrive + "ESD\\_Archive\\");
                cs.vals += g.repVal(cG.repValues.formatHTML, true);
                cs.vals += g.repVal(cG.repValues.name, "AM Weekend Report");
                cs.vals += g.repVal(cG.repValues.noSendEmptyReport, true);
                cs.vals += g.repVal(cG.repValues.showFiltersOnReport, false);
                cs.vals += g.repVal(cG.repValues.recpMgrs, true);
                cs.vals += g.repVal(cG.repValues.recpOpsEmail, true);
                cs.vals += g.repVal(cG.repValues.recpOpsSMS, true);
                cs.vals += g.repVal(cG.repValues.recpG1, true);
                cs.elists = "1,2,3,4,5";
                cs.save();

                cs = new cSchedule(ref g, ref db);
                cs.ena = true;
                cs.eiType = cSchedule.schTyp.report;
                cs.tod = "13:15";
                cs.dow = "1234567";
                cs.vals = "";
                foreach (cG.repStatus rs in Enum.GetValues(typeof(cG.repStatus))) cs.vals += rs.ToString() + "=True,";
                foreach (cG.repCol rc in Enum.GetValues(typeof(cG.repCol))) cs.vals += rc.ToString() + "=True,";
                cs.vals += g.repVal(cG.repValues.archive, true);
                cs.vals += g.repVal(cG.repValues.archiveDir, g.appDrive + "ESD\\_Archive\\");
                cs.vals += g.repVal(cG.repValues.formatHTML, true);
                cs.vals += g.repVal(cG.repValues.name, "PM Weekend Report");
                cs.vals += g.repVal(cG.repValues.noSendEmptyReport, true);
                cs.vals += g.repVal(cG.repValues.showFiltersOnReport, false);
                cs.vals += g.repVal(cG.repValues.recpMgrs, true);
                cs.vals += g.repVal(cG.repValues.recpOpsEmail, true);
                cs.vals += g.repVal(cG.repValues.recpOpsSMS, true);
                cs.vals += g.repVal(cG.repValues.recpG1, true);
                cs.elists = "1,2,3,4,5";
                cs.save();

            }

        }



        /// <summary>
        /// Creates the shared sls list. When _txAC is set and at least one SmartLog exists, it adds
        /// two access-control records per day for the 15 days from 14 days ago through today. The
        /// code is toggled before each save, so each day gets a pair with opposite codes, the
        /// second 4 hours 5 minutes after the first. Because each day toggles twice, every day
        /// starts with the same code.
        /// </summary>
        private void doAC(ref int slnum, ref int opid)

        {

            sls = new cSmartLogs(ref g, ref db, ref p);

            if (_txAC && sls.sls.Count() > 0)

            {

                int days = 14;

                msg = "Adding Access Control Transactions";

                // ops is reloaded so the operator cursor runs over the current operator rows.
                newOps();

                slnum = 0;

                opid = 0;

                cTXAC txAC = new cTXAC(ref g, ref db, ref p);

                for (int x = 0 - days; x < 1; ++x)

                {

                    if (_stop) break;

                    // The first toggle works on whatever code the new cTXAC holds: it gives D if
                    // that is A, and A otherwise.
                    txAC.code = txAC.code == "A" ? "D" : "A";

                    txAC.dt = DateTime.Now.AddDays(x);

                    msg = "Adding Access Control Transactions\n" + g.dateStamp(txAC.dt);

                    txAC.idsource = cG.idSrource.barcode;

                    // Both cursors are pre-incremented and wrapped, so the first record uses
                    // operator and SmartLog index 1. With 100 operators and 15 days, opid ends at
                    // 15 and goes back to _createData for doTimeClockTXs.
                    ++opid; if (opid >= ops.opIDs.Count) opid = 0;

                    txAC.op = new cOp(ref g, ref db, ops.opIDs[opid], 1);

                    ++slnum; if (slnum >= sls.sls.Count()) slnum = 0;

                    // Each record gets a SmartLog reloaded by the id of the list entry at slnum.
                    txAC.sl = new cSmartLog(ref g, ref db, ref p, sls.sls[slnum].id);

                    txAC.save();

                    txAC.dt = txAC.dt.AddHours(4);

                    txAC.dt = txAC.dt.AddMinutes(5);

                    txAC.code = txAC.code == "A" ? "D" : "A";

                    txAC.save();

                }

            }

        }



        /// <summary>
        /// Adds eight leave types, then leave for operators 1002, 1009 and 1010. As c rises, they
        /// get lt.leaveTypes entries 1, 2 and 3.
        /// </summary>
        private void doLeave()

        {

            if (_doLeave && !_stop)

            {

                msg = "Adding Leave Types";

                cLeaveTypes lt = new cLeaveTypes(ref g, ref db);

                foreach (string s in "Annual,Education,Family,Medical,Military,Personal,PTO,Sick".Split(',')) lt.add(s);

                msg = "Adding Leave Dates";

                int c = 0;

                string typ = "";

                opIndex = -1;

                List<string> opids = g.stringToList("1002,1009,1010");

                foreach (string opid in opids)

                {

                    if (_stop) break;

                    cOpLeave ol = new cOpLeave(ref g, ref db, opid);

                    ++c;

                    for (int x = -7; x < 60; ++x)

                    {

                        DateTime d = DateTime.Now.AddDays(x);


                        // Days from yesterday onward always qualify (x > -2); the six earlier days
                        // qualify only on a Monday. Each qualifying day writes five consecutive
                        // days through g.dt2359, so neighbouring days save overlapping dates. For
                        // example, x = -1 writes yesterday through three days ahead.
                        if (d.DayOfWeek == DayOfWeek.Monday || x > -2)

                        {

                            typ = lt.leaveTypes[c];

                            for (int y = 0; y < 5; ++y) ol.save(g.dt2359(d.AddDays(y)), lt.leaveTypes[c]);

                        }
                    }
                }
            }
        }

        private void doTimeClockTXs(ref int opid, ref int slnum)

        {

            if (_txTC && sls.sls.Count() > 0)

            {

                msg = "Adding Time Clock Transactions";

                // The same cTXTC instance is reused, so its code carries from one day to the next
                // and every day starts with the same code, as in doAC.
                cTXTC txTC = new cTXTC(ref g, ref db, ref p);

                for (int x = -7; x < 1; ++x)

                {

                    if (_stop) break;

                    DateTime d = g.dt0000(DateTime.Now.AddDays(x));

                    msg = "Adding Time Clock Transactions\n" + g.dateStamp(d);

                    txTC.code = txTC.code == "I" ? "O" : "I";

                    txTC.dt = DateTime.Now.AddDays(x);

                    msg = "Adding Access Control Transactions\n" + g.dateStamp(txTC.dt);

                    txTC.idsource = cG.idSrource.barcode;

                    ++opid; if (opid >= ops.opIDs.Count) opid = 0;

                    txTC.op = new cOp(ref g, ref db, ops.opIDs[opid], 1);

                    ++slnum; if (slnum >= sls.sls.Count()) slnum = 0;

                    txTC.sl = new cSmartLog(ref g, ref db, ref p, sls.sls[slnum].id);

                    txTC.save();

                    txTC.dt = txTC.dt.AddHours(4);

                    txTC.dt = txTC.dt.AddMinutes(5);

                    txTC.code = txTC.code == "I" ? "O" : "I";

                    txTC.save();

                }

            }

        }

            /// <summary>
            /// Adds ESD test transactions for the 15 days from 14 days ago through today. Each
            /// record is built as a key=value string and handed to cTXESD.parseDemo before saving.
            /// Each day gets 12 records for listed operators, with Pass, Low, High and Timeout
            /// outcomes, plus three with id1=U, all spaced 5 minutes 10 seconds apart. Today gets
            /// three more, starting one minute after g.dt0000 of today.
            /// </summary>
            private void doESDStatus(ref int opid, ref int slnum)

        {

            // This local list is used for the count check and for getSL. getNextSL reads the sls
            // field set by doAC instead.
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);

            DateTime ndt = g.dtNow;

            cSmartLog sl = new cSmartLog(ref g, ref db, ref p);

            if (_txESD && sls.sls.Count() > 0)

            {

                msg = "ESD Transactions";

                string dat = "";

                // ops is created here only if no earlier step did, so this step does not depend on
                // doOp having built it.
                if (ops == null) ops = new cOps(ref g, ref db);

                List<cOp> operators = ops.ops();

                cTXESD txESD;

                cOp opESD;

                int opIdx = 0;

                int loc = -1;

                for (int x = -14; x < 1; ++x)

                {

                    if (_stop) break;

                    opIdx = -1;

                    // loc cycles 0-5 by day, opIdx starts there, and every record pre-increments
                    // opIdx. A day's 15 records reach index loc + 15, at most 20. Today is the
                    // fifteenth day with loc 2, so its extra three reach 2 + 18 = 20. operators
                    // therefore needs at least 21 entries.
                    ++loc; if (loc > 5) loc = 0;

                    opIdx = loc;

                    DateTime d, ds;

                    // Past days start at the day's g.dt0000 value plus 8 hours. Today starts two
                    // hours before now, so today's fifteen regular records end 47 minutes 40
                    // seconds before now.
                    if (x != 0)

                    {

                        d = g.dt0000(DateTime.Now.AddDays(x)); ds = d.AddHours(8);

                    }

                    else

                    {

                        d = DateTime.Now; ds = d.AddHours(-2);

                        ndt = ds;

                    }

                    ndt = ds;

                    msg = "Adding ESD Test Transactions\n" + g.dateStamp(ndt);

                    sl = getNextSL();

                    ++opIdx; opESD = operators[opIdx];

                    // Fields are comma-separated key=value pairs. The timestamp is written in
                    // yyMMddHHmmss form both in dt and at the start of v5raw, and ids comes from
                    // getIDSource, so consecutive records cycle through eight source names.
                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000111,dat=,e1=2,e2=2,el=0,er=0,eq=1,a1=599 K,a2=599 K,al=<50 K,ar=<50 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F,xiraw=22001761176100000000,overall=Pass";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    // Each following record is 5 minutes 10 seconds later. Fourteen such steps put
                    // a day's last regular record 72 minutes 20 seconds after the first, for
                    // example 09:12:20 when the first falls at 08:00:00.
                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000241,dat=,e1=0,e2=0,el=2,er=2,eq=2,a1=<50 K,a2=<50 K,al=12 M,ar=12 M,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=00220000000017611761,overall=Pass";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000355,dat=,e1=2,e2=2,el=2,er=2,eq=3,a1=599 K,a2=599 K,al=12 M,ar=12 M,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=22221761176117611761,overall=Pass";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000013333,dat=,e1=1,e2=1,el=0,er=0,eq=1,a1=512 K,a2=512 K,al=<50 K,ar=<50 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=11000232023200000000,overall=Low";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000243,dat=,e1=0,e2=0,el=1,er=1,eq=2,a1=<50 K,a2=<50 K,al=512 K,ar=512 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=00110000000002310231,overall=Low";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000333,dat=,e1=1,e2=1,el=1,er=1,eq=3,a1=512 K,a2=512 K,al=512 K,ar=512 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=11110232023202310231,overall=Low";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000012222,dat=,e1=3,e2=3,el=0,er=0,eq=1,a1=>50 M,a2=>50 M,al=<50 K,ar=<50 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=33002493249300000000,overall=High";
                    txESD = new cTXESD(ref g, ref db, ref p);
                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000242,dat=,e1=0,e2=0,el=3,er=3,eq=2,a1=<50 K,a2=<50 K,al=>1.2 G,ar=>1.2 G,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=00330000000020332033,overall=High";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000322,dat=,e1=3,e2=3,el=3,er=3,eq=3,a1=>50 M,a2=>50 M,al=>1.2 G,ar=>1.2 G,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=33332493249320332033,overall=High";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=1" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "000000100,dat=,e1=0,e2=0,el=0,er=0,eq=,a1=0,a2=0,al=0,ar=0,lwl=,lwh=,lfl=,lfh=,rh=,temp=,xiraw=,overall=Timeout";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000200,dat=,e1=0,e2=0,el=0,er=0,eq=,a1=0,a2=0,al=0,ar=0,lwl=,lwh=,lfl=,lfh=,rh=,temp=,xiraw=,overall=Timeout";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000300,dat=,e1=0,e2=0,el=0,er=0,eq=,a1=0,a2=0,al=0,ar=0,lwl=,lwh=,lfl=,lfh=,rh=,temp=,xiraw=,overall=Timeout";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    sl = getNextSL();

                    ++opIdx; opESD = operators[opIdx];

                    // For this record, the device from getNextSL is replaced by getSL, which
                    // returns the SmartLog after index slnum in the local list. slnum is passed by
                    // value, so every such call picks the same device.
                    sl = getSL(slnum, sls);

                    // The three id1=U records carry fixed id2 values rather than an operator's
                    // IDs. The operator index still advances for each of them.
                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=U,id2=11111,ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000111,dat=,e1=2,e2=2,el=0,er=0,eq=1,a1=599 K,a2=599 K,al=<50 K,ar=<50 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F,xiraw=22001761176100000000,overall=Pass";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=U,id2=22222,ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000241,dat=,e1=0,e2=0,el=2,er=2,eq=2,a1=<50 K,a2=<50 K,al=12 M,ar=12 M,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=00220000000017611761,overall=Pass";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    sl = getNextSL();

                    ndt = ndt.AddMinutes(5);

                    ndt = ndt.AddSeconds(10);

                    ++opIdx; opESD = operators[opIdx];

                    dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=U,id2=22222,ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000355,dat=,e1=2,e2=2,el=2,er=2,eq=3,a1=599 K,a2=599 K,al=12 M,ar=12 M,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=22221761176117611761,overall=Pass";

                    txESD = new cTXESD(ref g, ref db, ref p);

                    txESD.parseDemo(dat);

                    txESD.save();



                    // On today's pass only, three more Pass records follow, starting one minute
                    // after g.dt0000 of ndt and spaced 5 minutes 10 seconds apart.
                    if (x == 0)

                    {

                        ndt = g.dt0000(ndt);

                        ndt = ndt.AddMinutes(1);

                        sl = getNextSL();

                        ++opIdx; opESD = operators[opIdx];

                        sl = getSL(slnum, sls);

                        dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000111,dat=,e1=2,e2=2,el=0,er=0,eq=1,a1=599 K,a2=599 K,al=<50 K,ar=<50 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F,xiraw=22001761176100000000,overall=Pass";

                        txESD = new cTXESD(ref g, ref db, ref p);

                        txESD.parseDemo(dat);

                        txESD.save();



                        sl = getNextSL();

                        ndt = ndt.AddMinutes(5);

                        ndt = ndt.AddSeconds(10);

                        ++opIdx; opESD = operators[opIdx];

                        dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000241,dat=,e1=0,e2=0,el=2,er=2,eq=2,a1=<50 K,a2=<50 K,al=12 M,ar=12 M,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=00220000000017611761,overall=Pass";

                        txESD = new cTXESD(ref g, ref db, ref p);

                        txESD.parseDemo(dat);

                        txESD.save();



                        sl = getNextSL();

                        ndt = ndt.AddMinutes(5);

                        ndt = ndt.AddSeconds(10);

                        ++opIdx; opESD = operators[opIdx];

                        dat = "type=ESD,dt=" + ndt.ToString("yyMMddHHmmss") + ",ids=" + getIDSource() + ",id1=" + opESD.id + ",id2=" + opESD.id2 + ",ip=" + sl.ip + ",v5raw=" + ndt.ToString("yyMMddHHmmss") + "0000000355,dat=,e1=2,e2=2,el=2,er=2,eq=3,a1=599 K,a2=599 K,al=12 M,ar=12 M,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=22221761176117611761,overall=Pass";

                        txESD = new cTXESD(ref g, ref db, ref p);

                        txESD.parseDemo(dat);

                        txESD.save();

                    }

                }

            }

        }



        /// <summary>
        /// Sets opid to U on the rows with the three highest txid values. If the maximum is 540,
        /// rows 540, 539 and 538 change; a missing txid in that range simply matches no row.
        /// </summary>
        private void doUnLinkedTXs()

        {

            int tx = db.selInt("select max(txid) from tsd_logESD");

            for (int x = tx; x > tx - 3; --x)

            {

                db.sqlExe("update tsd_logESD set opid = 'U' where txid = " + x.ToString());

            }

        }



        /// <summary>
        /// Deletes every row of tsd_oph, including any written by the operator saves earlier in the
        /// run.
        /// </summary>
        private void doOpHist()

        {

            db.sqlExe(@"delete from tsd_oph");

        }

           /// <summary>
           /// When _doOP is set, gives each operator a creation date one day before its earliest
           /// ESD log, or the current time cut to the minute when it has none. The date text goes
           /// through DateTime.Parse and ToString with the current culture, so the stored form
           /// follows the machine's date settings.
           /// </summary>
           private void doOpCreateDate()

        {

            if (!_doOP) return;

            cOps ops = new cOps(ref g, ref db);

            DateTime sdt = DateTime.Now;

            sdt = new DateTime(sdt.Year, sdt.Month, sdt.Day, sdt.Hour, sdt.Minute, 0);

            foreach (String opid in ops.opIDs)

            {

                string s = db.sel("select min(dt) from tsd_logESD where opid = '" + opid.Replace("'", "''") + "'");

                if (s != "")

                {

                    DateTime cdt = DateTime.Parse(s).AddDays(-1);

                    db.sqlExe("update tsd_op set cdt = '" + cdt.ToString() + "' where id = '" + opid.Replace("'", "''") + "'");

                }

                else

                {

                    db.sqlExe("update tsd_op set cdt = '" + sdt.ToString() + "' where id = '" + opid.Replace("'", "''") + "'");

                }

            }
        }
        /// <summary>
        /// Only loads the sls field, so that getNextSL and doTimeClockTXs have a device list
        /// without running doAC.
        /// </summary>
        public void _createDat()

        {

            sls = new cSmartLogs(ref g, ref db, ref p);

        }
        
        /// <summary>
        /// Returns the next of eight ID source names. It starts with barcode because idsource
        /// begins at 0 and is incremented first, and it wraps back to barcode after serial2.
        /// </summary>
        private string getIDSource()
        {
            ++idsource;
            if(idsource > 8) idsource = 1;
            switch(idsource)
            {
                case 1: return "barcode";
                case 2: return "extbarcode";
                case 3: return "exthid";
                case 4: return "hid";
                case 5: return "hid2";
                case 6: return "keypad";
                case 7: return "serial";
                default: return "serial2";
            }
        }

        /// <summary>
        /// Searches from the position after opIdx to the end of operators for one whose req equals
        /// req and whose id differs from opESD's, and returns it. The search does not wrap to the
        /// start, so when nothing matches it returns a cOp built only from g and db. opIdx is a
        /// value parameter, so the caller's index is unchanged.
        /// </summary>
        private cOp getOp(List<cOp> operators, cOp opESD, int opIdx, string req)
        {
            ++opIdx;
            if(opIdx >= operators.Count) opIdx = 0;
            cOp op = new cOp(ref g, ref db);
            for(int x = opIdx; x < operators.Count; ++x)
            {
                if(operators[x].req == req && operators[x].id != opESD.id)
                {
                    op = operators[x];
                    break;
                }
            }
            return op;
        }

        /// <summary>
        /// Cursors for getIDSource and getNextSL. They persist across days and across calls, so the
        /// rotation continues rather than restarting each day.
        /// </summary>
        private int idsource = 0;
        private int slCur = 0;

        /// <summary>
        /// Advances to the next SmartLog in the sls field, wrapping to 0 past the end. slCur starts
        /// at 0, so the first call returns index 1; with 12 devices, index 11 is followed by 0. It
        /// returns the list's own object rather than reloading it by id as getSL does.
        /// </summary>
        private cSmartLog getNextSL()
        {
            ++slCur;
            try
            {
                if(sls.sls.Count < slCur + 1) slCur = 0;
            }
            catch 
            {
                slCur = 0;
            }
            return sls.sls[slCur];
        }

         /// <summary>
         /// Returns a freshly loaded SmartLog for the entry after slnum, wrapping to 0. Any
         /// failure, such as an empty list, yields a cSmartLog built without an id instead.
         /// </summary>
         private cSmartLog getSL(int slnum, cSmartLogs sls)
        {
            cSmartLog sl;
            try
            {
                ++slnum; if (slnum >= sls.sls.Count()) slnum = 0;
                sl = new cSmartLog(ref g, ref db, ref p, sls.sls[slnum].id);
            }
            catch
            {
                sl = new cSmartLog(ref g, ref db, ref p);
            }
            return sl;
        }
        /// <summary>
        /// Returns the built-in operator roster as tab-separated rows for doOp's import file; some
        /// rows carry spaces after a tab that doOp strips before writing. First-field values 1001,
        /// 1002, 1006, 1007, 1130, 1131, 1219 and 1220 match doOp's manager pairs, and 1002, 1009
        /// and 1010 match doLeave. Rows are ordered alphabetically by the fourth field.
        /// </summary>
        private List<string> demoOps()
        {
            List<string> ops = new List<string>();
            ops.Add("1001\t1\tRobert\tAbbott\t\t100\tRobert.Abbott@company.com\tShift 1\tClean Room\tMGMT");
            ops.Add("1002\t2\tJames\tAcevedo\t\t200\tJames.Acevedo@company.com\tShift 2\tMaintenance\tSecurity");
            ops.Add("1003\t3\tJohn\tAcosta\t\t300\tJohn.Acosta@company.com\tShift 3\tQA\t");
            ops.Add("1004\t4\tMichael\tAdams\tB\t400\tMichael.Adams@company.com\tShift 1\tQC\tMGMT");
            ops.Add("1005\t5\tDavid\tAdkins\t\t100\tDavid.Adkins@company.com\tShift 2\t\tSecurity");
            ops.Add("1006\t6\tGeorge\tBaird\t\t200\tGeorge.Baird@company.com\tShift 3\t\t");
            ops.Add("1007\t7\tJeffrey\tBaker\t\t300\tJeffrey.Baker@company.com\tShift 1\t\t");
            ops.Add("1008\t8\tBrian\tBaldwin\tC\t400\tBrian.Baldwin@company.com\tShift 2\t\t");
            ops.Add("1009\t9\tCarol\tBall\t\t100\tCarol.Ball@company.com\tShift 3\t\t");
            ops.Add("1010\t10\tMaria\tBallard\t\t200\tMaria.Ballard@company.com\tShift 1\t\t");
            ops.Add("1130\t3130\tAaron\tCabrera\t\t200\tAaron.Cabrera@company.com\tShift 1\t\t");
            ops.Add("1131\t3131\tPhyllis\tCain\tM\t300\tPhyllis.Cain@company.com\tShift 2\t\tMGMT");
            ops.Add("1132\t3132\tRalph\tCalderon\t\t400\tRalph.Calderon@company.com\tShift 3\t\tSecurity");
            ops.Add("1133\t3133\tCraig\tCaldwell\t\t100\tCraig.Caldwell@company.com\tShift 1\t\t");
            ops.Add("1134\t3134\tRobin\tCalhoun\t\t200\tRobin.Calhoun@company.com\tShift 2\t\tMGMT");
            ops.Add("1219\t3219\tHeidi\tDale\t\t300\tHeidi.Dale@company.com\tShift 3\t\tSecurity");
            ops.Add("1220\t3220\tBryan\tDalton\t\t400\tBryan.Dalton@company.com\tShift 1\t\t");
            ops.Add("1221\t3221\tErnest\tDaniel\t\t100\tErnest.Daniel@company.com\tShift 2\tClean Room\tMGMT");
            ops.Add("1222\t3222\tTravis\tDaniels\t\t200\tTravis.Daniels@company.com\tShift 3\tMaintenance\tSecurity");
            ops.Add("1263\t3263\tMichele\tEaton\t\t300\tMichele.Eaton@company.com\tShift 2\tQA\tMGMT");
            ops.Add("1264\t3264\tCarlos\tEdwards\t\t400\tCarlos.Edwards@company.com\tShift 3\tQC\tSecurity");
            ops.Add("1265\t3265\tRita\tElliott\t\t100\tRita.Elliott@company.com\tShift 1\tMGMT\t");
            ops.Add("1266\t3266\tEdwin\tEllis\t\t200\tEdwin.Ellis@company.com\tShift 2\tSecurity\tMGMT");
            ops.Add("1267\t3267\tDuane\tEllison\t\t300\tDuane.Ellison@company.com\tShift 3\t\tSecurity");
            ops.Add("1278\t3278\tMarion\tFarley\t\t200\tMarion.Farley@company.com\tShift 2\t\tMGMT");
            ops.Add("1280\t3280\tJuanita\tFarrell\t\t400\tJuanita.Farrell@company.com\tShift 1\t\t");
            ops.Add("1281\t3281\tChad\tFaulkner\t\t100\tChad.Faulkner@company.com\tShift 2\tClean Room\t");
            ops.Add("1282\t3282\tDarrell\tFerguson\t\t200\tDarrell.Ferguson@company.com\tShift 3\tMaintenance\t");
            ops.Add("1321\t3321\tMonica\tGaines\t\t100\tMonica.Gaines@company.com\tShift 3\tClean Room\tSecurity");
            ops.Add("1322\t3322\tCrystal\tGallagher\t\t200\tCrystal.Gallagher@company.com\tShift 1\tMaintenance\t");
            ops.Add("1324\t3324\tJo\tGalloway\t\t400\tJo.Galloway@company.com\tShift 3\tQC\tSecurity");
            ops.Add("1325\t3325\tLoretta\tGamble\t\t100\tLoretta.Gamble@company.com\tShift 1\tMGMT\t");
            ops.Add("1375\t3375\tLeo\tHahn\t\t300\tLeo.Hahn@company.com\tShift 3\t\tSecurity");
            ops.Add("1376\t3376\tJosephine\tHale\t\t400\tJosephine.Hale@company.com\tShift 1\t\t");
            ops.Add("1377\t3377\tMolly\tHaley\t\t100\tMolly.Haley@company.com\tShift 2\t\t");
            ops.Add("1378\t3378\tDebbie\tHall\t\t200\tDebbie.Hall@company.com\tShift 3\t\t");
            ops.Add("1466\t3466\tIda\tIngram\t\t200\tIda.Ingram@company.com\tShift 1\tSecurity\t");
            ops.Add("1467\t4467\tMitchell\tIrwin\t\t300\tMitchell.Irwin@company.com\tShift 2\t\tMGMT");
            ops.Add("1468\t4468\tKent\tJackson\t\t400\tKent.Jackson@company.com\tShift 3\t\tSecurity");
            ops.Add("1469\t4469\tBecky\tJacobs\t\t100\tBecky.Jacobs@company.com\tShift 1\t\t");
            ops.Add("1470\t4470\tTonya\tJacobson\t\t200\tTonya.Jacobson@company.com\tShift 2\t\tMGMT");
            ops.Add("1471\t4471\tSherri\tJames\t\t300\tSherri.James@company.com\tShift 3\t\tSecurity");
            ops.Add("1472\t4472\tCory\tJarvis\t\t400\tCory.Jarvis@company.com\tShift 1\t\t");
            ops.Add("1488\t4488\tWallace\tKane\t\t400\tWallace.Kane@company.com\tShift 2\t\t");
            ops.Add("1490\t4490\tRegina\tKeith\t\t200\tRegina.Keith@company.com\tShift 1\t\t");
            ops.Add("1491\t4491\tKirk\tKeller\t\t300\tKirk.Keller@company.com\tShift 2\t\t");
            ops.Add("1492\t4492\tArmando\tKelley\tW\t400\tArmando.Kelley@company.com\tShift 3\t\t");
            ops.Add("1515\t4515\tIrma\tLambert\t\t300\tIrma.Lambert@company.com\tShift 2\t\tMGMT");
            ops.Add("1516\t4516\tMarianne\tLancaster\t\t400\tMarianne.Lancaster@company.com\tShift 3\t\tSecurity");
            ops.Add("1517\t4517\tTeri\tLandry\t\t100\tTeri.Landry@company.com\tShift 1\t\t");
            ops.Add("1518\t4518\tArturo\tLane\t\t200\tArturo.Lane@company.com\tShift 2\t\tMGMT");
            ops.Add("1553\t4553\tKelli\tMacdonald\t\t100\tKelli.Macdonald@company.com\tShift 1\t\t");
            ops.Add("1554\t4554\tDianna\tMacias\t\t200\tDianna.Macias@company.com\tShift 2\t\tMGMT");
            ops.Add("1555\t4555\tStuart\tMack\t\t300\tStuart.Mack@company.com\tShift 3\t\tSecurity");
            ops.Add("1556\t4556\tHerman\tMadden\t\t400\tHerman.Madden@company.com\tShift 1\t\t");
            ops.Add("1557\t4557\tPablo\tMaddox\t\t100\tPablo.Maddox@company.com\tShift 2\t\tMGMT");
            ops.Add("1660\t4660\tVanessa\tNash\t\t400\tVanessa.Nash@company.com\tShift 3\t\tSecurity");
            ops.Add("1661\t4661\tMarco\tNavarro\t\t100\tMarco.Navarro@company.com\tShift 1\tClean Room\t");
            ops.Add("1662\t4662\tIgnacio\tNeal\t\t200\tIgnacio.Neal@company.com\tShift 2\tMaintenance\tMGMT");
            ops.Add("1663\t4663\tShaun\tNelson\t\t300\tShaun.Nelson@company.com\tShift 3\tQA\tSecurity");
            ops.Add("1679\t4679\tChristie\tObrien\t\t300\tChristie.Obrien@company.com\tShift 1\t\t");
            ops.Add("1680\t4680\tBeulah\tOchoa\t\t400\tBeulah.Ochoa@company.com\tShift 2\t\t");
            ops.Add("1681\t5681\tMona\tOconnor\t\t  100\tMona.Oconnor@company.com\tShift 3\tClean Room\t");
            ops.Add("1682\t5682\tKelley\tOdom\t\t  200\tKelley.Odom@company.com\tShift 1\tMaintenance\t");
            ops.Add("1683\t5683\tElena\tOdonnell\t\t300\tElena.Odonnell@company.com\tShift 2\tQA\t");
            ops.Add("1697\t5697\tJeannie\tPace\t   \t100\tJeannie.Pace@company.com\tShift 1\t\t");
            ops.Add("1699\t5699\tRandolph\tPadilla\t300\tRandolph.Padilla@company.com\tShift 3\t\tSecurity");
            ops.Add("1700\t5700\tRandal\tPage\tO\t  400\tRandal.Page@company.com\tShift 1\t\t");
            ops.Add("1701\t5701\tCody\tPalmer\t\t  100\tCody.Palmer@company.com\tShift 2\tClean Room\tMGMT");
            ops.Add("1746\t5746\tCelia\tQuinn\t\t    200\tCelia.Quinn@company.com\tShift 2\tSecurity\tMGMT");
            ops.Add("1747\t5747\tGinger\tRamirez\t\t300\tGinger.Ramirez@company.com\tShift 3\t\tSecurity");
            ops.Add("1748\t5748\tAlberta\tRamos\t\t  400\tAlberta.Ramos@company.com\tShift 1\t\t");
            ops.Add("1750\t5750\tSonia\tRandall\t\t  200\tSonia.Randall@company.com\tShift 3\t\tSecurity");
            ops.Add("1751\t5751\tIsaac\tRandolph\t\t300\tIsaac.Randolph@company.com\tShift 1\t\t");
            ops.Add("1808\t5808\tNichole\tSalas\t\t  400\tNichole.Salas@company.com\tShift 1\t\t");
            ops.Add("1809\t5809\tMyra\tSalazar\t\t  100\tMyra.Salazar@company.com\tShift 2\t\t");
            ops.Add("1810\t5810\tDorothea\tSalinas\t200\tDorothea.Salinas@company.com\tShift 3\t\t");
            ops.Add("1811\t5811\tMarcos\tSampson\t\t300\tMarcos.Sampson@company.com\tShift 1\t\t");
            ops.Add("1892\t5892\tRudolph\tTalley\t\t400\tRudolph.Talley@company.com\tShift 1\t\t");
            ops.Add("1893\t5893\tMonty\tTanner\t\t  100\tMonty.Tanner@company.com\tShift 2\t\tMGMT");
            ops.Add("1894\t5894\tIva\tTate\t\t200\tIva.Tate@company.com\tShift 3\t\tSecurity");
            ops.Add("1895\t5895\tJeannine\tTaylor\t\t300\tJeannine.Taylor@company.com\tShift 1\t\t");
            ops.Add("1896\t5896\tSaul\tTerrell\t\t400\tSaul.Terrell@company.com\tShift 2\t\tMGMT");
            ops.Add("1913\t5913\tMarty\tUnderwood\t\t100\tMarty.Underwood@company.com\tShift 1\t\t");
            ops.Add("1914\t5914\tTerrie\tValdez\t\t200\tTerrie.Valdez@company.com\tShift 2\t\t");
            ops.Add("1915\t5915\tOmar\tValencia\t\t300\tOmar.Valencia@company.com\tShift 3\t\t");
            ops.Add("1916\t5916\tBlake\tValentine\t\t400\tBlake.Valentine@company.com\tShift 1\t\t");
            ops.Add("1917\t5917\tDerrick\tValenzuela\t\t100\tDerrick.Valenzuela@company.com\tShift 2\t\t");
            ops.Add("1918\t5918\tBenito\tVance\t\t200\tBenito.Vance@company.com\tShift 3\t\t");
            ops.Add("1932\t5932\tLavonne\tWade\t\t400\tLavonne.Wade@company.com\tShift 2\t\tMGMT");
            ops.Add("1933\t5933\tConrad\tWagner\t\t100\tConrad.Wagner@company.com\tShift 3\t\tSecurity");
            ops.Add("1934\t5934\tCara\tWalker\t\t200\tCara.Walker@company.com\tShift 1\t\t");
            ops.Add("1935\t5935\tNikki\tWall\t\t300\tNikki.Wall@company.com\tShift 2\t\tMGMT");
            ops.Add("1936\t5936\tElvira\tWallace\t\t400\tElvira.Wallace@company.com\tShift 3\t\tSecurity");
            ops.Add("1995\t5995\tStaci\tYang\t\t300\tStaci.Yang@company.com\tShift 2\t\tMGMT");
            ops.Add("1996\t5996\tMollie\tYates\t\t400\tMollie.Yates@company.com\tShift 3\t\tSecurity");
            ops.Add("1997\t5997\tKate\tYork\t\t100\tKate.York@company.com\tShift 1\t\t");
            ops.Add("1998\t5998\tTamra\tYoung\t\t200\tTamra.Young@company.com\tShift 2\t\tMGMT");
            ops.Add("1999\t5999\tAdolfo\tZamora\t\t300\tAdolfo.Zamora@company.com\tShift 3\t\tSecurity");
            ops.Add("2000\t3000\tJayne\tZimmerman\t\t400\tJayne.Zimmerman@company.com\tShift 1\t\t");
            return ops;
        }
    }
}
