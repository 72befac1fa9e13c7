using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        readonly T6App app = new T6App();
        readonly LoopbackSmtp smtp = new LoopbackSmtp();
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

        string list(string pEmail)
        {
            cEmailList l = new cEmailList(ref app.g, ref app.db, "Managers");
            l.addMember(new cEmailAddress(pEmail, "Manager"));
            return l.id;
        }

        void op(string pID, string pEmail, DateTime pCert)
        {
            cOp o = new cOp(ref app.g, ref app.db);
            o.id = pID; o.id2 = "B" + pID; o.fn = "Ann"; o.ln = "Lee" + pID; o.email = pEmail; o.cert = pCert; o.req = "W"; o.dept = "Assembly";
            Assert.True(o.save(), o.err);
            // the operator has been on file since yesterday, so today's reports include them
            app.db.sqlExe("update tsd_op set cdt = '" + DateTime.Now.AddDays(-1).ToString() + "'");
        }

        void cycle() { new cBWExportImport(ref app.g, ref app.db, ref app.p).cycle(); }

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
            report("name=Daily,formatHTML=True,archive=True,archiveFormatHTML=True,archiveDir=" + arch + ",NeverTested=True,Pass=True,NotTested=True", list("boss@t6.example"));

            cycle();

            Assert.Contains(smtp.Messages, m => m.Contains("boss@t6.example") && m.Contains("TEAM ESD Report - Daily"));
            string html = File.ReadAllText(Directory.GetFiles(arch, "*Daily.html").Single());
            Assert.Contains("Lee200", html);
            Assert.True(new cSchedule(ref app.g, ref app.db, app.db.sel("select max(id) from tsd_schedule")).dtlastproc > DateTime.Today);
        }

        [Fact]
        public void InvalidOperatorAddressIsRefused()
        {
            op("300", "not-an-address", DateTime.Now.AddDays(100));
            cSchedule s = report("name=Ops,formatTextTab=True,recpOpsEmail=True,NeverTested=True", "");
            cScheduledReports sr = new cScheduledReports(ref app.g, ref app.db, ref app.p);

            sr.processManual(s.id, DateTime.Now, false);

            Assert.Contains("Invalid Address: not-an-address", sr._errors);
            Assert.Empty(smtp.Messages);
        }
    }
}
