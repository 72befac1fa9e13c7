/*
 * Tests the alert and scheduled-report jobs by running the export/import worker's cycle and then
 * checking what a loopback SMTP server received and what the alert log, schedule and process
 * tables hold. Each test gets its own T6App and LoopbackSmtp, and the constructor points the saved
 * email server at the loopback port so any mail a cycle sends lands in smtp.Messages. Helpers save
 * operators, email lists and report schedules that are already due. Other helpers show alert pages
 * on a form, or call private handlers while a WinForms timer answers the forms those handlers
 * open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.Alerts
{
    /// <summary>
    /// Alerts and scheduled reports, run by the export/import worker as f starts it, mailed to a
    /// loopback SMTP server.
    /// </summary>
    public class AlertsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test starts with its
        /// own application and SMTP server, and Dispose releases both.
        /// </summary>
        readonly T6App app = new T6App();
        readonly LoopbackSmtp smtp = new LoopbackSmtp();
        /// <summary>
        /// The helpers pass app.g by ref rather than this property, because C# cannot pass a
        /// property by ref.
        /// </summary>
        cG g => app.g;

        public AlertsTests()
        {
            cEmailServer es = new cEmailServer(ref app.g, ref app.p);
            es.server = "127.0.0.1";
            es.port = smtp.Port;
            es.from = "team6@t6.example";
            es.save();
            app.p.emailEna = true;
        }

        public void Dispose() { smtp.Dispose(); app.Dispose(); }

        /// <summary>
        /// Creates a list named "Managers" with one member, display name "Manager", and returns its
        /// id for alert.emaillists or a schedule's elists.
        /// </summary>
        string list(string pEmail)
        {
            cEmailList l = new cEmailList(ref app.g, ref app.db, "Managers");
            l.addMember(new cEmailAddress(pEmail, "Manager"));
            return l.id;
        }

        /// <summary>
        /// Saves an operator whose id2 is "B" + pID, so op("600", …) gives "B600", the id2 that the
        /// ESD transactions below name. The last name is "Lee" + pID, which the report tests look
        /// for. A non-empty pSMS gets the carrier "Nowhere Mobile", and the resend test adds no
        /// carrier list entry under that name.
        /// </summary>
        void op(string pID, string pEmail, DateTime pCert, string pSMS = "")
        {
            cOp o = new cOp(ref app.g, ref app.db);
            o.id = pID; o.id2 = "B" + pID; o.fn = "Ann"; o.ln = "Lee" + pID; o.email = pEmail; o.cert = pCert; o.req = "W"; o.dept = "Assembly";
            o.sms = pSMS; o.smscarrier = pSMS == "" ? "" : "Nowhere Mobile";
            Assert.True(o.save(), o.err);
            // the operator has been on file since yesterday, so today's reports include them
            app.db.sqlExe("update tsd_op set cdt = '" + DateTime.Now.AddDays(-1).ToString() + "'");
        }

        /// <summary>
        /// Each call builds a fresh worker and runs one cycle. Tests call it twice in a row to show
        /// that an alert is sent at most once.
        /// </summary>
        void cycle() { new cBWExportImport(ref app.g, ref app.db, ref app.p).cycle(); }

        /// <summary>
        /// The certificate expires in 10 days, inside the 30-day window. One cycle yields a mail to
        /// the list address and exactly one OpESDCertExpiring row in tsd_alertlog.
        /// </summary>
        [Fact]
        public void CertExpiringAlertIsMailedToTheListAndLogged()
        {
            op("100", "", DateTime.Now.AddDays(10));
            cAlertOpESDCertExpiring a = new cAlertOpESDCertExpiring(ref app.g, ref app.db, ref app.p);
            a.days = 30;
            a.emailList = true;
            a.alert.enabled = true;
            a.alert.emaillists = new List<string> { list("mgr@t6.example") };
            a.save();
            app.p.alertEna = true;

            cycle();

            Assert.Contains(smtp.Messages, m => m.Contains("mgr@t6.example") && m.Contains("Certification Expires"));
            Assert.Equal(1, app.db.selInt("select count(*) from tsd_alertlog where typ = 'OpESDCertExpiring'"));
        }

        [Fact]
        public void CertExpiringAlertIsNotRepeatedTheNextDay()
        {
            op("110", "", DateTime.Now.AddDays(10));
            cAlertOpESDCertExpiring a = new cAlertOpESDCertExpiring(ref app.g, ref app.db, ref app.p);
            a.days = 30;
            a.emailList = true;
            a.alert.enabled = true;
            a.alert.emaillists = new List<string> { list("mgr@t6.example") };
            a.save();
            app.p.alertEna = true;
            cycle();
            // a check on the alert page that sends nothing, then the next day's run
            new cAlertOpESDCertExpiring(ref app.g, ref app.db, ref app.p).processManual(false);
            // b is loaded fresh, so it holds what the first cycle stored. Only dtLast is pushed
            // back one day and one minute, so the next cycle treats it as the following day's run,
            // yet the single message sent earlier stays the only one.
            cAlertOpESDCertExpiring b = new cAlertOpESDCertExpiring(ref app.g, ref app.db, ref app.p);
            b.alert.dtLast = DateTime.Now.AddDays(-1).AddMinutes(-1);
            b.alert.save();

            cycle();

            Assert.Single(smtp.Messages);
        }

        /// <summary>
        /// The alert is first saved disabled, and a cycle then sends and logs nothing. Once it is
        /// enabled on the same object and saved, two back-to-back cycles still produce just one
        /// message.
        /// </summary>
        [Fact]
        public void OnlyEnabledAlertsRunAndEachSendsOnceAtItsTime()
        {
            // an operator clocked in twenty minutes ago and has not tested since
            op("400", "", DateTime.Now.AddDays(100));
            // A clock-in transaction (code "I") dated 20 minutes back, with no ESD test after it.
            cTXTC tc = new cTXTC(ref app.g, ref app.db, ref app.p) { op = new cOp(ref app.g, ref app.db, "400", 1), code = "I", dt = DateTime.Now.AddMinutes(-20) };
            Assert.True(tc.save(), tc.err);
            cAlertOpNoESDTestAfterClockIn a = new cAlertOpNoESDTestAfterClockIn(ref app.g, ref app.db, ref app.p);
            a.emailList = true;
            a.alert.emaillists = new List<string> { list("mgr@t6.example") };
            a.save();
            app.p.alertEna = true;

            cycle();
            Assert.Empty(smtp.Messages);
            Assert.Equal(0, app.db.selInt("select count(*) from tsd_alertlog"));

            a.alert.enabled = true;
            a.save();
            cycle();
            cycle();
            Assert.Single(smtp.Messages);
        }

        [Fact]
        public void ClockInCheckWithoutSendingMailsNobodyAndTheRunStillSends()
        {
            // 410 clocked in twenty minutes ago; 411 two minutes ago, within the 10 minutes set
            foreach (string id in new[] { "410", "411" })
            {
                op(id, "", DateTime.Now.AddDays(100));
                cTXTC tc = new cTXTC(ref app.g, ref app.db, ref app.p) { op = new cOp(ref app.g, ref app.db, id, 1), code = "I", dt = DateTime.Now.AddMinutes(id == "410" ? -20 : -2) };
                Assert.True(tc.save(), tc.err);
            }
            cAlertOpNoESDTestAfterClockIn a = new cAlertOpNoESDTestAfterClockIn(ref app.g, ref app.db, ref app.p);
            a.emailList = true;
            a.alert.enabled = true;
            a.alert.emaillists = new List<string> { list("mgr@t6.example") };
            a.save();
            app.p.alertEna = true;

            // processManual(false) returns the number of operators found. It is 1 here: 410, but
            // not 411. It sends nothing, and the later cycle still mails once.
            Assert.Equal(1, a.processManual(false));
            Assert.Empty(smtp.Messages);

            cycle();
            Assert.Single(smtp.Messages);
        }

        [Fact]
        public void FailedWithoutRetestCheckWithoutSendingMarksNothing()
        {
            op("600", "", DateTime.Now.AddDays(100));
            // The SmartLog is saved with the same ip as the transaction parsed below.
            cSmartLog sl = new cSmartLog(ref app.g, ref app.db, ref app.p) { ip = "127.0.0.1", loc = "Line 1" };
            Assert.True(sl.save());
            cTXESD tx = new cTXESD(ref app.g, ref app.db, ref app.p);
            // The demo string carries dt as yyMMddHHmmss 40 minutes back, id2 B600 of the operator
            // above, the SmartLog's ip and overall LOW, a fail.
            tx.parseDemo("dt=" + DateTime.Now.AddMinutes(-40).ToString("yyMMddHHmmss") + ",id2=B600,ip=127.0.0.1,ids=keypad,overall=LOW");
            Assert.True(tx.save(), tx.err);
            cAlertOpFailedWithoutRetest a = new cAlertOpFailedWithoutRetest(ref app.g, ref app.db, ref app.p);
            a.emailList = true;
            a.alert.enabled = true;
            a.alert.emaillists = new List<string> { list("mgr@t6.example") };
            a.save();
            app.p.alertEna = true;

            Assert.Equal(1, a.processManual(false));
            Assert.Empty(smtp.Messages);
            cycle();
            Assert.Single(smtp.Messages);

            // a check after the alert went out, then a run a few minutes on
            Assert.Equal(1, new cAlertOpFailedWithoutRetest(ref app.g, ref app.db, ref app.p).processManual(false));
            cAlertOpFailedWithoutRetest b = new cAlertOpFailedWithoutRetest(ref app.g, ref app.db, ref app.p);
            b.alert.dtLast = DateTime.Now.AddMinutes(-2);
            b.alert.save();
            cycle();
            Assert.Single(smtp.Messages);
        }

        /// <summary>
        /// A size of 3, the 3 GB limit in the test's name, is far above a new database. No mail
        /// goes out, yet the run logs one row whose recipients read 'No Alert Sent'.
        /// </summary>
        [Fact]
        public void DBSizeLimitOf3GBIsNotExceededByASmallDatabase()
        {
            cAlertDBSize a = new cAlertDBSize(ref app.g, ref app.db, ref app.p);
            a.size = 3;
            a.alert.enabled = true;
            a.alert.emaillists = new List<string> { list("mgr@t6.example") };
            a.save();
            app.p.alertEna = true;

            cycle();

            Assert.Empty(smtp.Messages);
            Assert.Equal(1, app.db.selInt("select count(*) from tsd_alertlog where recipients = 'No Alert Sent'"));
        }

        [Fact]
        public void DBSizeCheckedADayAgoIsNotCheckedAgainTheNextCycle()
        {
            cAlertDBSize a = new cAlertDBSize(ref app.g, ref app.db, ref app.p);
            a.size = 3;
            a.alert.enabled = true;
            a.alert.emaillists = new List<string> { list("mgr@t6.example") };
            // dtLast is a day and a minute back, so the first cycle does check. Its log count is
            // the baseline, and the second cycle must leave it unchanged.
            a.alert.dtLast = DateTime.Now.AddDays(-1).AddMinutes(-1);
            a.save();
            app.p.alertEna = true;
            cycle();
            int logged = app.db.selInt("select count(*) from tsd_alertlog");

            // the next cycle (a second on, where a new log row would not clash with the last)
            System.Threading.Thread.Sleep(1100);
            cycle();

            Assert.Equal(logged, app.db.selInt("select count(*) from tsd_alertlog"));
        }

        [Fact]
        public void DBSizeAlertReachesTheListAfterAnEmptyOne()
        {
            // An email list saved with no members is placed first in emaillists, ahead of the
            // manager list, and the mail must still reach the manager.
            cEmailList empty = new cEmailList(ref app.g, ref app.db, "Nobody");
            empty.save();
            cAlertDBSize a = new cAlertDBSize(ref app.g, ref app.db, ref app.p);
            // With a limit of 1, the database file is then lengthened to 1,000,000,001 bytes, one
            // byte over 10^9.
            a.size = 1;
            a.alert.enabled = true;
            a.alert.emaillists = new List<string> { empty.id, list("mgr@t6.example") };
            a.save();
            app.p.alertEna = true;
            // the database has grown past 1 GB (the file's added length takes no disk)
            using (FileStream f = new FileStream(app.dir + app.db.dbFile, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                f.SetLength(1000000001L);

            cycle();

            Assert.Contains(smtp.Messages, m => m.Contains("mgr@t6.example") && m.Contains("TEAM6 Database Size Alert"));
        }

        [Fact]
        public void TestsThatEndedWithNoResultAreNotCountedAsConsecutiveFails()
        {
            op("700", "", DateTime.Now.AddDays(100));
            cSmartLog sl = new cSmartLog(ref app.g, ref app.db, ref app.p) { ip = "127.0.0.1", loc = "Line 1" };
            Assert.True(sl.save());
            // one fail, then two tests that timed out
            string[] overall = { "LOW", "TIMEOUT", "TIMEOUT" };
            for (int i = 0; i < overall.Length; i++)
            {
                cTXESD tx = new cTXESD(ref app.g, ref app.db, ref app.p);
                // The time offset -40 + i gives 40, 39 and 38 minutes back, so the LOW is the
                // earliest and the timeouts follow in order.
                tx.parseDemo("dt=" + DateTime.Now.AddMinutes(-40 + i).ToString("yyMMddHHmmss") + ",id2=B700,ip=127.0.0.1,ids=keypad,overall=" + overall[i]);
                Assert.True(tx.save(), tx.err);
            }
            cAlertOpMaxConsecutiveFails a = new cAlertOpMaxConsecutiveFails(ref app.g, ref app.db, ref app.p);
            a.maxFails = 3;
            a.emailList = true;
            a.alert.enabled = true;
            a.alert.emaillists = new List<string> { list("mgr@t6.example") };
            a.save();
            app.p.alertEna = true;

            cycle();

            Assert.Empty(smtp.Messages);
        }

        [Fact]
        public void ClockInAndSystemPagesLayTheirGridBelowTheirSettings()
        {
            page(new ucAlertOpNoESDTestAfterClockIn(ref app.g, ref app.db, ref app.p, "clockin"), u => u._shown());
            page(new ucAlertSystem(ref app.g, ref app.db, ref app.p, "system"), u => u._shown());
        }

        /// <summary>
        /// Docks the page to fill an 800x600 form, shows it and runs its _shown step. It then
        /// asserts that the direct child named "dg" starts at or below the bottom of the child
        /// named "ts", with the page's Name as the failure message.
        /// </summary>
        static void page<T>(T pPage, Action<T> pShown) where T : UserControl
        {
            using (Form f = new Form { Size = new System.Drawing.Size(800, 600) })
            {
                pPage.Dock = DockStyle.Fill;
                f.Controls.Add(pPage);
                f.Show();
                pShown(pPage);
                Assert.True(pPage.Controls["dg"].Top >= pPage.Controls["ts"].Bottom, pPage.Name);
            }
        }

        /// <summary>
        /// With one list on file, ticking Enable and clicking it opens the list-select dialog. The
        /// answer clicks cell (0,0), the first row, and OK. The box must stay checked and the
        /// stored system alert must read enabled.
        /// </summary>
        [Fact]
        public void SystemAlertStaysEnabledWhenItsFirstListIsPicked()
        {
            list("mgr@t6.example");
            ucAlertSystem uc = new ucAlertSystem(ref app.g, ref app.db, ref app.p, "system");
            CheckBox enable = (CheckBox)uc.Controls["cbxEnable"];
            enable.Checked = true;
            // the list dialog that enabling opens: the list is ticked and OK clicked
            answering(() => invoke(uc, "control_Click", EventArgs.Empty, enable), f =>
            {
                if (!(f is dlgEmailListSelect)) return false;
                invoke(f, "dg_CellClick", new DataGridViewCellEventArgs(0, 0));
                invoke(f, "btnOK_Click", EventArgs.Empty);
                return true;
            });

            Assert.True(enable.Checked);
            Assert.True(new cAlertSystem(ref app.g, ref app.db, ref app.p).alert.enabled);
        }

        /// <summary>
        /// Looks up a non-public instance method by name and calls it with (sender, e), the order
        /// an event handler takes. pSender defaults to null.
        /// </summary>
        static void invoke(object pO, string pMethod, EventArgs pE, object pSender = null)
        {
            pO.GetType().GetMethod(pMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pO, new[] { pSender, pE });
        }

        /// <summary>
        /// Runs pAct; the forms it opens are handed to pAnswer until pAnswer takes one.
        /// </summary>
        static void answering(Action pAct, Func<Form, bool> pAnswer)
        {
            // A WinForms timer ticks only while a message loop runs, such as the one a modal
            // dialog opened by pAct runs. On each tick, every open form is offered to pAnswer
            // until one is taken. The timer keeps ticking until pAct returns.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (pAnswer(f)) return; };
            t.Start();
            try { pAct(); }
            finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>
        /// Enables the scheduled-reports process, then saves a report schedule for every weekday
        /// (dow "1234567") from 00:00 that was last processed a day ago, so it is due now. pVals is
        /// a comma-separated key=value list. pElists is a list id, or "" when the recipients come
        /// from operators.
        /// </summary>
        cSchedule report(string pVals, string pElists)
        {
            cScheduledReports sr = new cScheduledReports(ref app.g, ref app.db, ref app.p);
            sr.proc.ena = true;
            sr.save();
            cSchedule s = new cSchedule(ref app.g, ref app.db);
            s.eiType = cSchedule.schTyp.report;
            s.ena = true;
            s.dow = "1234567";
            // due since midnight, last sent yesterday
            s.tod = "00:00";
            s.dtlastproc = DateTime.Now.AddDays(-1);
            s.vals = pVals;
            s.elists = pElists;
            s.save();
            return s;
        }

        [Fact]
        public void ReportDueNowIsSentAndArchived()
        {
            op("200", "", DateTime.Now.AddDays(100));
            string arch = app.dir + "archive/";
            Directory.CreateDirectory(arch);
            // archiveDir ends in '/', and the archived HTML file is then found by its *Daily.html
            // pattern.
            report("name=Daily,formatHTML=True,archive=True,archiveFormatHTML=True,archiveDir=" + arch + ",NeverTested=True,Pass=True,NotTested=True", list("boss@t6.example"));

            cycle();

            Assert.Contains(smtp.Messages, m => m.Contains("boss@t6.example") && m.Contains("TEAM ESD Report - Daily"));
            string html = File.ReadAllText(Directory.GetFiles(arch, "*Daily.html").Single());
            Assert.Contains("Lee200", html);
            // Only one schedule exists in this test, so max(id) reads back the one just saved. Its
            // dtlastproc must have moved into today.
            Assert.True(new cSchedule(ref app.g, ref app.db, app.db.sel("select max(id) from tsd_schedule")).dtlastproc > DateTime.Today);
        }

        [Fact]
        public void EachArchiveFormatKeepsItsOwnFile()
        {
            op("210", "", DateTime.Now.AddDays(100));
            string arch = app.dir + "archive/";
            Directory.CreateDirectory(arch);
            // With both archiveFormatHTML and archiveFormatFixed set, one cycle must write two
            // files: the .html holding a table and the .txt holding the operator's name.
            report("name=Daily,formatHTML=True,archive=True,archiveFormatHTML=True,archiveFormatFixed=True,archiveDir=" + arch + ",NeverTested=True,Pass=True,NotTested=True", list("boss@t6.example"));

            cycle();

            Assert.Contains("<table", File.ReadAllText(Directory.GetFiles(arch, "*Daily.html").Single()));
            Assert.Contains("Lee210", File.ReadAllText(Directory.GetFiles(arch, "*Daily.txt").Single()));
        }

        [Fact]
        public void HTMLReportTheServerDoesNotTakeFailsTheRun()
        {
            op("220", "", DateTime.Now.AddDays(100));
            cSchedule s = report("name=Daily,formatHTML=True,NeverTested=True,Pass=True,NotTested=True", list("boss@t6.example"));
            // The SMTP server is disposed before the run. processManual must then return false and
            // leave a message in _errors.
            smtp.Dispose();
            cScheduledReports sr = new cScheduledReports(ref app.g, ref app.db, ref app.p);

            Assert.False(sr.processManual(s.id, DateTime.Now, false));
            Assert.NotEqual("", sr._errors);
        }

        [Fact]
        public void InvalidOperatorAddressIsRefused()
        {
            // The operator's email is not a valid address. With recpOpsEmail set, the run records
            // "Invalid Address: not-an-address" in _errors and no message reaches the server.
            op("300", "not-an-address", DateTime.Now.AddDays(100));
            cSchedule s = report("name=Ops,formatTextTab=True,recpOpsEmail=True,NeverTested=True", "");
            cScheduledReports sr = new cScheduledReports(ref app.g, ref app.db, ref app.p);

            sr.processManual(s.id, DateTime.Now, false);

            Assert.Contains("Invalid Address: not-an-address", sr._errors);
            Assert.Empty(smtp.Messages);
        }

        // Admin > SMS > Send a test message: the message typed in its box is the text's body.
        [Fact]
        public void TestSMSCarriesTheTypedMessage()
        {
            new cSMSCarriers(ref app.g, true).addCarrier(new cSMSCarrier(app.p.smsCountry, "Nowhere Mobile", "@sms.t6.example"));
            dlgSMSSendTest dlg = new dlgSMSSendTest(ref app.g, ref app.p);
            ((ComboBox)dlg.Controls.Find("cbCarrier", true)[0]).SelectedIndex = 0;
            dlg.Controls.Find("tbTo", true)[0].Text = "5551234";
            dlg.Controls.Find("tbMsg", true)[0].Text = "Line 3 tester is down";
            // The message box shown after sending is closed so that btnSend_Click can return.
            answering(() => invoke(dlg, "btnSend_Click", EventArgs.Empty), f =>
            {
                if (!(f is dlgMessageBox)) return false;
                f.Close();
                return true;
            });
            dlg.Dispose();

            string m = Assert.Single(smtp.Messages);
            Assert.Contains("5551234@sms.t6.example", m);
            Assert.Contains("Line 3 tester is down", m);
        }

        [Fact]
        public void ResendShowsTheErrorTheReportRunRecorded()
        {
            // the operator's carrier has no gateway, so the text goes to a bare number the mail
            // client refuses
            op("500", "", DateTime.Now.AddDays(100), "5551234");
            // The schedule sends texts to operators with a phone number (recpOpsSMS). The resend
            // dialog's message must equal "Error:\r\n" followed by the status that the run stored
            // in the tsd_proc row for pid 'rptOS'.
            cSchedule s = report("name=Texts,formatTextTab=True,recpOpsSMS=True,NeverTested=True", "");
            dlgReportResendDateTime dlg = new dlgReportResendDateTime(ref app.g, ref app.db, ref app.p, s.id);
            List<string> msgs = new List<string>();
            answering(() => invoke(dlg, "btnSend_Click", EventArgs.Empty), f =>
            {
                if (!(f is dlgMessageBox)) return false;
                msgs.Add(f.Controls.Find("lMessage", true)[0].Text);
                f.Close();
                return true;
            });
            dlg.Dispose();

            string recorded = app.db.sel("select status from tsd_proc where pid = 'rptOS'");
            Assert.NotEqual("", recorded);
            Assert.Equal("Error:\r\n" + recorded, msgs.Single());
        }
    }
}
