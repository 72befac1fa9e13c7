using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DradaRa;
using FENROVO;
using PRIVALIO;
using Xunit;

namespace Tests.PRIVALIO
{
    // PRIVALIO.exe run as on the device, against the Xi tester/scanner stand-in, on 127.0.0.1.
    // One collection, so that the tests holding ports 909/908/2101/808 run one after another.
    [Collection("PRIVALIO ports")]
    public class StationTests : Privalio
    {
        // Sends pCmd and reads the reply up to pEnd (or to the end, when the server closes).
        static string say(NetworkStream s, string pCmd, string pEnd)
        {
            // The string's length is used as the byte count, which matches only because ASCII
            // gives one byte per character.
            s.Write(Encoding.ASCII.GetBytes(pCmd), 0, pCmd.Length);
            var sb = new StringBuilder();
            var b = new byte[4096];
            // Read throws after 20 s without data, so a reply that never reaches pEnd fails the
            // test instead of hanging it.
            s.ReadTimeout = 20000;
            // With pEnd empty, the loop stops only when Read returns 0, that is, when the server
            // closes the connection.
            while (pEnd == "" || !sb.ToString().EndsWith(pEnd)) { int n = s.Read(b, 0, b.Length); if (n < 1) break; sb.Append(Encoding.ASCII.GetString(b, 0, n)); }
            // TrimEnd drops every trailing character found in pEnd; with pEnd empty it gets no
            // characters and trims trailing white space instead.
            return sb.ToString().TrimEnd(pEnd.ToCharArray());
        }

        static string ask(int pPort, string pCmd, string pEnd = "\x04")
        {
            // Each call opens a new connection and closes it once the reply has been read.
            using (var c = new TcpClient("127.0.0.1", pPort)) return say(c.GetStream(), pCmd, pEnd);
        }

        static Process start(string pFile, string pArgs, string pDir, Action<ProcessStartInfo> pEnv = null)
        {
            // Standard input and output are redirected so that the test can write to a process and
            // read its lines; this and EnvironmentVariables need UseShellExecute off.
            var psi = new ProcessStartInfo(pFile, pArgs) { WorkingDirectory = pDir, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            pEnv?.Invoke(psi);
            return Process.Start(psi);
        }

        [Fact]
        public void ScannedIdRunsWristTestFenrovoGetsTransactionAndTimeThenShutdownAndReboot()
        {
            // Where these serial device files exist, the test returns at once and checks nothing.
            if (File.Exists("/dev/ttyO0") || File.Exists("/dev/ttyO2")) return;
            // Program.cs appends to this file of the device; what this run adds is taken out again.
            string errLog = "/root/PRIVALIO.startup.error.log";
            // The log's bytes are kept so that the finally block can restore them, or delete the
            // file if it did not exist.
            byte[] errLogWas = File.Exists(errLog) ? File.ReadAllBytes(errLog) : null;
            copyBuild();
            // An unknown ID gets the wrist test.
            File.WriteAllText(Path.Combine(dir, "SLPXI.pref"), "loginUnknown=True\r\nunknownIDTest=1\r\n");
            // The shared library is built into the app folder and waited for, because PRIVALIO
            // loads it through LD_PRELOAD.
            start("gcc", "-shared -fPIC -o ptyserial.so " + root + "/stubs/XiTester/ptyserial.c -ldl", dir).WaitForExit();
            Process xi = start("python3", root + "/stubs/XiTester/xi_standin.py", dir), app = null;
            try
            {
                Assert.Equal("ready", xi.StandardOutput.ReadLine());
                app = start("mono", "PRIVALIO.exe", dir, p => { p.EnvironmentVariables["PRIVALIO_NETIP"] = "127.0.0.1"; p.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(dir, "ptyserial.so"); p.EnvironmentVariables["STANDIN_LOG"] = Path.Combine(dir, "standin.log"); });
                string txs = Path.Combine(dir, "txs");
                // Waits up to 100 × 200 ms = 20 s for txlastdt to appear or for port 909 to accept
                // a connection.
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, "txlastdt")) && !TryAsk(909); i++) Thread.Sleep(200);
                xi.StandardInput.WriteLine("5555");
                xi.StandardInput.Flush();
                // Waits up to 20 s for a .ETX transaction file in txs before the replies are
                // checked.
                for (int i = 0; i < 100 && !(Directory.Exists(txs) && Directory.GetFiles(txs, "*.ETX").Any()); i++) Thread.Sleep(200);

                Assert.Equal("xi: A", xi.StandardOutput.ReadLine());
                Assert.Equal("txcount=1", ask(908, "txgetlist"));
                // The reply is the file name and the record, split by '|'; the record is decoded
                // with ccGlobal.dec.
                string tx = ask(908, "txget|0");
                Assert.EndsWith(".ETX", tx.Split('|')[0]);
                string rec = new DradaRa.ccGlobal().dec(tx.Split('|')[1]);
                Assert.Contains("type=esd", rec);
                Assert.Contains("id1=U,id2=5555", rec);
                Assert.Contains("overall=Pass", rec);
                // timeget gives yyyyMMddHHmmss, which must be within one minute of the test's
                // clock.
                Assert.InRange(DateTime.ParseExact(ask(909, "timeget"), "yyyyMMddHHmmss", null), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));

                Assert.Equal("A", ask(909, "shutdown"));
                Assert.True(app.WaitForExit(20000));
                // Polls standin.log for up to 50 × 100 ms, since the reboot is logged after the
                // app has exited.
                for (int i = 0; i < 50 && !File.ReadAllText(Path.Combine(dir, "standin.log")).Contains("reboot"); i++) Thread.Sleep(100);
                Assert.Contains("stand-in: shutdown -h now", File.ReadAllText(Path.Combine(dir, "standin.log")));
                Assert.Contains("stand-in: reboot", File.ReadAllText(Path.Combine(dir, "standin.log")));
            }
            finally
            {
                if (app != null && !app.HasExited) app.Kill();
                xi.StandardInput.Close();
                if (!xi.WaitForExit(5000)) xi.Kill();
                if (errLogWas == null) File.Delete(errLog); else File.WriteAllBytes(errLog, errLogWas);
            }
        }

        [Fact]
        public void Team5ReadsTheTransactionsAndLoadsUsersOn2101()
        {
            // wristTest stores user 777/42 and one saved transaction; its v5raw is what 2101 must
            // hand out.
            string v5raw = wristTest("777", "42").v5raw;
            psx.netIPAddress = "127.0.0.1";
            // cIPV5 runs here in the test process, without f, on the address set just above.
            var v5 = new cIPV5(ref g, ref psx);
            v5._start();
            try
            {
                using (var c = new TcpClient("127.0.0.1", 2101))
                {
                    var s = c.GetStream();
                    Assert.Equal("S00", say(s, "\x1bS00\r", "\r"));
                    // DC answers "1", the count of transactions saved so far.
                    Assert.Equal("1", say(s, "DC\r", "\r"));
                    Assert.Equal(v5raw, say(s, "D\r", "\r"));
                    // The L line is answered "A"; the lookup below shows it was stored as a user
                    // with uid2 51.
                    Assert.Equal("A", say(s, "L00510020123\r", "\r"));
                }
                var g1 = g;
                Assert.Equal("2", new ccUser(ref g1, "51", ccUser.eIDType.uid2).ereq);
            }
            finally { v5._stop(); }
        }

        [Fact]
        public void BrowsersGetTheIndexPageOn808()
        {
            // dir ends in a separator, so plain concatenation gives a file inside it.
            File.WriteAllText(dir + "index.htm", "<html>station</html>");
            psx.netIPAddress = "127.0.0.1";
            var http = new cHTTP(ref g, ref psx);
            http._start();
            try
            {
                // Two downloads show that the listener serves again after its first request.
                for (int i = 0; i < 2; i++)
                    using (var web = new System.Net.WebClient())
                        Assert.Equal("<html>station</html>", web.DownloadString("http://127.0.0.1:808/"));
            }
            finally { http._stop(); }
        }

        // The Xi's reply to a wrist test: both wrist channels pass.
        const string wristPass = "R2200" + "1231" + "1231" + "0000" + "0000";

        [Fact]
        public void OperatorSentByFenrovoGetsItsRequiredTestAndItsTransactionReachesFenrovoUnderItsId()
        {
            Station s = station();
            // The FENROVO database lives in a subfolder of the station's app folder and is removed
            // with it.
            using (var fen = new Tests.FENROVO.T6App(new cG(), dir + "fenrovo/"))
            {
                cG cg = fen.g; cDB db = fen.db; cPref p = fen.p;
                var d = new dlgSmartLogEdit(ref cg, ref db, ref p, null, false);
                // Setting the IP and pressing OK registers the station in FENROVO's database.
                ctl<TextBox>(d, "tbIP").Text = "127.0.0.1";
                click(d, "btnOK_Click");
                Assert.True(new cOp(ref cg, ref db) { id = "1001", id2 = "4501", ln = "Lee", fn = "Ann", dept = "QA", req = "1" }.save());
                Assert.True(new cOp(ref cg, ref db) { id = "1002", id2 = "4502", ln = "Lee", fn = "Bo", dept = "QA", req = "6" }.save()); // User Choice
                // The sync poll sends both operators to the station on 127.0.0.1.
                new cBWPoll(ref cg, ref db, ref p, cBWPoll.pollTypes.pollSync).pollSyncManual();

                ask(909, "timeget"); // once answered, f has taken up all the sync sent
                // The scan uses id2 4501. req 1 gives the wrist test, and the transaction below is
                // filed under id 1001.
                s.run("scanned", "4501", ccTX.idSrources.barcode);
                Assert.Equal("ucTestWrist", s.shown());
                s.run("xiResult", wristPass);
                // The transaction poll brings the station's transactions into tsd_logesd.
                new cBWPoll(ref cg, ref db, ref p, cBWPoll.pollTypes.pollTX).pollTXManual();
                Assert.Equal("1001 2", db.sel("select opid from tsd_logesd") + " " + db.sel("select pfoverall from tsd_logesd"));

                // User Choice, with no choice screen, is the foot-and-wrist test, graded.
                s.run("promptShow");
                // promptShow brings f back to its prompt before the next scan.
                s.run("scanned", "4502", ccTX.idSrources.barcode);
                Assert.Equal("ucTestFootWrist", s.shown());
                s.run("xiResult", "R2222" + "1231" + "1231" + "1231" + "1231"); // wrists and feet pass
                // The test's g has the same appPath as the station's domain base, so it reads the
                // last transaction file that f wrote.
                Assert.Contains(",id1=1002,id2=4502,", g.dec(g.FileReadAllText(g.appFileTxLast)));
                Assert.Contains("overall=Pass", g.dec(g.FileReadAllText(g.appFileTxLast)));
            }
        }

        // Logging in by user ID: FENROVO's userupdate keeps the badge without its leading zeros and
        // a pointer file holding the badge as FENROVO has it.
        [Fact]
        public void OperatorWhoseBadgeHasLeadingZerosLogsInByItsUserId()
        {
            Station s = station();
            using (var fen = new Tests.FENROVO.T6App(new cG(), dir + "fenrovo/"))
            {
                cG cg = fen.g; cDB db = fen.db; cPref p = fen.p;
                var d = new dlgSmartLogEdit(ref cg, ref db, ref p, null, false);
                ctl<TextBox>(d, "tbIP").Text = "127.0.0.1";
                click(d, "btnOK_Click");
                // loginid is saved for the station before the sync, so that the station logs in by
                // user ID.
                var sl = new cSmartLog(ref cg, ref db, ref p, "127.0.0.1", true) { loginid = true };
                Assert.True(sl.save());
                Assert.True(new cOp(ref cg, ref db) { id = "1003", id2 = "04503", ln = "Lee", fn = "Cy", dept = "QA", req = "1" }.save());
                new cBWPoll(ref cg, ref db, ref p, cBWPoll.pollTypes.pollSync).pollSyncManual();

                ask(909, "timeget"); // once answered, f has taken up all the sync sent
                // The scan is the user ID 1003, not the badge 04503.
                s.run("scanned", "1003", ccTX.idSrources.barcode);
                Assert.Equal("ucTestWrist", s.shown());
            }
        }

        [Fact]
        public void UnknownIdIsTestedAndKeptUnderItsOwnIdAlsoForTeam5()
        {
            // The settings file is written before station() so that f reads it at start.
            File.WriteAllText(dir + "SLPXI.pref", "loginUnknown=True\r\nunknownIDTest=1\r\n");
            Station s = station();
            s.run("scanned", "ID2002", ccTX.idSrources.barcode);
            s.run("xiResult", wristPass);
            Assert.Contains(",id1=U,id2=ID2002,", g.dec(g.FileReadAllText(g.appFileTxLast)));
            // No user file is made for U, the ID kept in the record's id1.
            Assert.False(File.Exists(g.appPathUsers + "U.tid"));
            // 2101 is served by f in the station's domain, not by a cIPV5 of this process.
            using (var c = new TcpClient("127.0.0.1", 2101))
            {
                say(c.GetStream(), "\x1bS00\r", "\r");
                Assert.Contains("ID2002", say(c.GetStream(), "D\r", "\r"));
            }
        }

        // With the Unknown ID Test off, an unknown ID is shown as the settings FENROVO sends say.
        [Fact]
        public void UnknownIdIsShownAsTheSettingsSay()
        {
            File.WriteAllText(dir + "SLPXI.pref", "loginUnknown=False\r\nunknownShowID=True\r\n");
            Station s = station();
            // Reaches f through Station's private main field and reads its status label.
            Label status = ctl<Label>(ctl<Form>(s, "main"), "lStatus");
            s.run("scanned", "UNK88", ccTX.idSrources.barcode);
            Assert.Equal("UNK88", status.Text);

            // Unknown ID Display "Nothing", as FENROVO sends it.
            Assert.Equal("A", ask(909, "prefUpdateAll|unknownShowID=False|unknownShowNothing=True|unknownShowUnknown=False"));
            ask(909, "timeget"); // once answered, f has taken up the settings
            s.run("scanned", "UNK88", ccTX.idSrources.barcode);
            Assert.Equal("", status.Text);
        }

        [Fact]
        public void SettingsChangedOn909Or2101AreWhatBothKeepAndAnswer()
        {
            // The station's defaults include loginUnknown=True, which is checked below.
            station();
            Assert.Equal("A", ask(909, "prefUpdateOne|locationName=Bench 9"));
            ask(909, "timeget"); // answered once f has handed on the change before
            using (var c = new TcpClient("127.0.0.1", 2101))
            {
                say(c.GetStream(), "\x1bS00\r", "\r");
                // YY on 2101 is answered A, after the change made on 909.
                Assert.Equal("A", say(c.GetStream(), "YY\r", "\r"));
                say(c.GetStream(), "I\r", "\r");
            }
            // The settings string asked on 909 must hold the change and must also be saved in
            // SLPXI.pref.
            string prefs = ask(909, "slpPrefString");
            Assert.Contains("locationName=Bench 9", prefs);
            Assert.Contains("loginUnknown=True", prefs);
            Assert.Contains("locationName=Bench 9", File.ReadAllText(dir + "SLPXI.pref"));
        }

        // FENROVO asks a new station, which has no users folder yet, for its status.
        [Fact]
        public void AStationWithNoUsersYetAnswersItsStatusAndGoesOnServing909()
        {
            station();
            // With no users folder, statuspref still answers and ends with IdCount=0.
            Assert.EndsWith("|IdCount=0", ask(909, "statuspref"));
            // A 14-character answer is a full yyyyMMddHHmmss time.
            Assert.Equal(14, ask(909, "timeget").Length);
        }

        // FENROVO's polls on 909 are served one after another, also after a client that connects and
        // sends nothing; a client that sends its command a moment after connecting is served.
        [Fact]
        public void Port909ServesTheNextClientAfterOneThatSendsNothing()
        {
            station();
            // This client stays connected and sends nothing while the next one must be answered
            // within 10 s.
            using (new TcpClient("127.0.0.1", 909))
            {
                var next = System.Threading.Tasks.Task.Run(() => ask(909, "timeget"));
                Assert.True(next.Wait(10000));
            }
            using (var c = new TcpClient("127.0.0.1", 909))
            {
                // The command is sent 300 ms after connecting.
                Thread.Sleep(300);
                Assert.Equal(14, say(c.GetStream(), "timeget", "\x04").Length);
            }
        }

        [Fact]
        public void Port808AnswersAgainAfterARequestWithNoIndexPage()
        {
            station();
            string get = "GET / HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n", page = null;
            // With no index.htm, the server closes without sending anything, so the reply read to
            // the close is empty.
            Assert.Equal("", ask(808, get, ""));
            // The loop below retries every 100 ms; once i reaches 50, the filter no longer
            // catches, so the next error fails the test.
            File.WriteAllText(dir + "index.htm", "<html>station</html>");
            // f starts a new listener after the failed request.
            for (int i = 0; page == null; i++)
                try { page = ask(808, get, ""); } catch (Exception) when (i < 50) { Thread.Sleep(100); }
            // The whole response is compared: status line, headers, the blank line and the page.
            Assert.Equal("HTTP/1.0 200 OK\r\nContent-Type: text/html\r\nConnection: close\r\n\r\n<html>station</html>", page);
        }

        // FENROVO's Restart falls back to the V5 restart (H on 2101), after which 2101 answers again.
        [Fact]
        public void Port2101AnswersAgainAfterFenrovoRestartsIt()
        {
            station();
            // restart must report success before 2101 is asked again.
            Assert.True(new cV5IP().restart("127.0.0.1"));
            string sel = null;
            // Connection errors are retried 100 ms apart while i < 50; after that, the error ends
            // the test.
            for (int i = 0; sel == null; i++)
                try { using (var c = new TcpClient("127.0.0.1", 2101)) sel = say(c.GetStream(), "\x1bS00\r", "\r"); } catch (Exception) when (i < 50) { Thread.Sleep(100); }
            Assert.Equal("S00", sel);
        }

        [Fact]
        public void StationPinLastsARestartAndIsAskedToChangeOnlyWhileUnset()
        {
            File.WriteAllText(dir + "stp", "1");
            // Keys are pressed one per timer tick on whichever admin dialog is open; both the
            // login and the PIN change dialog must appear.
            Assert.Equal("dlgAdminLogin dlgAdminPINChange", station().admin("E" + "E1234E1234E"));
            stationStop();
            Station s = station();
            // After the restart, the PIN set before opens Admin with no change dialog.
            Assert.Equal("dlgAdminLogin", s.admin("1234E"));
            Assert.Equal("ucAdminPref", s.shown());
        }

        // Admin > Factory Defaults leaves the defaults in the settings file, for the next start.
        [Fact]
        public void FactoryDefaultsLeavesTheDefaultsInTheSettingsFile()
        {
            // A value other than the default is saved before f starts, so the reset is visible.
            psx.adminTimeout = 180;
            psx.save();
            File.WriteAllText(dir + "stp", "1");
            Station s = station();
            s.admin("E" + "E1234E1234E");
            // pageClick answers Yes to the message boxes, and stationStop lets f close before the
            // file is read again.
            s.pageClick("btnFactory_Click");
            stationStop();
            Assert.Equal(60, new ccPrefSLPXi(dir, true).adminTimeout);
        }

        /// <summary>
        /// True once a TCP connection opens; any exception gives false.
        /// </summary>
        static bool TryAsk(int pPort)
        {
            try { using (new TcpClient("127.0.0.1", pPort)) return true; } catch { return false; }
        }
    }
}
