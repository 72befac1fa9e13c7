using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.NetApps
{
    /// <summary>
    /// Admin → Network Applications and Web Pages, each with a network folder of its own, on an
    /// app folder holding the companion programs where the README's start puts them (stubs/netapps),
    /// and two operators: one passed at Line 1, one never tested.
    /// </summary>
    public class NetAppsTests : T6App
    {
        private static readonly string netapps = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/netapps")) + "/";

        public NetAppsTests()
        {
            foreach (string f in new[] { "RS/FENROVO_RemoteStatus.exe", "RS/TEAM6OperatorStatusApplication.pdf", "RSD/FENROVO_StatusDisplay.exe", "RA/FENROVO_RemoteAdmin.exe", "Enroll/FENROVO_Enroll.exe" })
            {
                Directory.CreateDirectory(dir + Path.GetDirectoryName(f));
                File.Copy(netapps + Path.GetFileName(f), dir + f);
            }
            foreach (string id in new[] { "1001", "1002" })
            {
                cOp o = new cOp(ref g, ref db) { id = id, id2 = id, ln = "Ames" + id, fn = "Ann", dept = "QA" };
                Assert.True(o.save(), o.err);
            }
            Assert.True(new cSmartLog(ref g, ref db, ref p) { ip = "127.0.0.1", loc = "Line 1" }.save());
            cTXESD tx = new cTXESD(ref g, ref db, ref p);
            tx.parseDemo("dt=" + DateTime.Now.AddMinutes(-5).ToString("yyMMddHHmmss") + ",id2=1001,ip=127.0.0.1,ids=keypad,overall=PASS");
            Assert.True(tx.save(), tx.err);
        }

        private string net(string name)
        {
            string d = g.dirFix(dir + "net-" + name);
            Directory.CreateDirectory(d);
            return d;
        }

        private static void files(string pDir, params string[] pNames)
        {
            foreach (string n in pNames) Assert.True(File.Exists(pDir + n), pDir + n);
        }

        // Operator Status, Status Display and Operator Admin publish their data files and copy
        // their program (and the status app's manual) into the network folder without an error.
        [Fact]
        public void StatusAppsAndAdminPublishTheirFilesAndProgram()
        {
            cNetAppOpStatus rs = new cNetAppOpStatus(ref g, ref db, ref p) { dirNet = net("rs") };
            rs.proc.ena = true;
            Assert.NotEqual(-1, rs.processManual());
            Assert.True(rs.proc.ena, rs.proc.status);
            files(rs.dirNet, "FENROVO_RemoteStatus.fltr", "FENROVO_RemoteStatus.opt", "FENROVO_RemoteStatus_ESDLOG.dat", "FENROVO_RemoteStatus.exe", "TEAM6OperatorStatusApplication.pdf");

            cNetAppOpStatusDisplay sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p) { dirNet = net("rsd"), statPass = true };
            sd.proc.ena = true;
            Assert.Equal(1, sd.processManual());
            files(sd.dirNet, "FENROVO_StatusDisplay.opt", "FENROVO_StatusDisplay.dat", "FENROVO_StatusDisplay.exe");

            cNetAppOpAdmin ra = new cNetAppOpAdmin(ref g, ref db, ref p) { dirNet = net("ra") };
            ra.proc.ena = true;
            Assert.Equal(1, ra.process());
            files(ra.dirNet, "FENROVO_RemoteAdmin.opt", "FENROVO_RemoteAdmin.ops", "FENROVO_RemoteAdmin.exe");
        }

        // Status Display lists a never-tested operator, who has no name parts, by name; with no
        // status shown it writes an empty list (the display's "All Operators OK"), not an error.
        [Fact]
        public void StatusDisplayListsTheNeverTestedAndWritesAnEmptyList()
        {
            cNetAppOpStatusDisplay sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p) { dirNet = net("rsd"), excludeNeverTested = false };
            sd.proc.ena = true;
            Assert.Equal(1, sd.processManual());
            Assert.StartsWith("Ames1002, Ann\t", File.ReadAllText(sd.dirNet + "FENROVO_StatusDisplay.dat"));

            sd.statNotTested = false;
            Assert.Equal(0, sd.processManual());
            Assert.Equal("", File.ReadAllText(sd.dirNet + "FENROVO_StatusDisplay.dat"));
        }

        // Enroll's Reload publishes its settings and program without asking for its options (its
        // settings file is where the page looks); an .op file the Enroll app leaves is enrolled,
        // and an .opn file the Operator Admin app leaves adds its operator.
        [Fact]
        public void EnrollAndOperatorAdminAddTheOperatorsTheirAppsLeave()
        {
            cNetAppOpEnroll en = new cNetAppOpEnroll(ref g, ref db, ref p) { dirNet = net("en") };
            en.proc.ena = true;
            en.save(true);
            List<string> dialogs = new List<string>();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) => { foreach (Form d in Application.OpenForms) { dialogs.Add(d.Text); d.Close(); return; } };
            t.Start();
            try { Assert.True((bool)typeof(ucAdminNetApps).GetMethod("enrollRefresh", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new ucAdminNetApps(ref g, ref db, ref p, "pageNetApps"), null)); }
            finally { t.Stop(); t.Dispose(); }
            Assert.Empty(dialogs);
            files(en.dirNet, "FENROVO_Enroll.pref", "FENROVO_Enroll.exe");

            File.WriteAllText(en.dirNet + "ENROLL1.op", new cCipher()._enc("7001;7001;uid=7001,uid2=7001,ln=Enrolled,fn=Erin,dept=QA,"));
            Assert.Equal(1, en.process());
            Assert.Equal("Enrolled", new cOp(ref g, ref db, "7001", 1).ln);
            Assert.False(File.Exists(en.dirNet + "ENROLL1.op"));

            cNetAppOpAdmin ra = new cNetAppOpAdmin(ref g, ref db, ref p) { dirNet = net("ra") };
            ra.proc.ena = true;
            File.WriteAllText(ra.dirNet + "NEWOP.opn", new cCipher()._enc("7002;7002;uid=7002,uid2=7002,ln=Added,fn=Adam,dept=QA,"));
            Assert.Equal(1, ra.process());
            Assert.Equal("Added", new cOp(ref g, ref db, "7002", 1).ln);
            Assert.False(File.Exists(ra.dirNet + "NEWOP.opn"));
        }

        // Enroll's options keep the ESD test required they were saved with.
        [Fact]
        public void EnrollOptionsKeepTheirESDTestRequired()
        {
            new cNetEnrollPrefs(ref g, new cCipher(), true, true) { esdreq = "1" }.save();
            Assert.Equal("1", new cNetEnrollPrefs(ref g, new cCipher(), true, true).esdreq);
        }

        // The web status page has a cell under each header in every row, for the operator last
        // tested at a location and for the one never tested; on the page grouped by shift these
        // operators, who have no shift, stand inside a group.
        [Fact]
        public void WebStatusRowsHaveACellUnderEachHeader()
        {
            cNetWebOpStatus ws = new cNetWebOpStatus(ref g, ref db, ref p) { dirNet = net("web") };
            ws.proc.ena = true;
            Assert.Equal(1, ws.processManual());
            string html = File.ReadAllText(ws.dirNet + "index.htm");
            int headers = Regex.Matches(html, "&nbsp;<hr></td>").Count;
            List<int> cells = new List<int>();
            foreach (string row in Regex.Split(html, "<tr>"))
                if (row.Contains("class=v8")) cells.Add(Regex.Matches(row, "<td class=v8").Count);
            Assert.Equal(new List<int> { headers, headers }, cells);
            Assert.Contains("Line 1&nbsp;", html);
            string shift = File.ReadAllText(ws.dirNet + "team6_ESD_status_group_by_shift_order_name.htm");
            Assert.Contains("REPORT NAME", shift.Substring(0, shift.IndexOf("class=v8")));
        }
    }
}
