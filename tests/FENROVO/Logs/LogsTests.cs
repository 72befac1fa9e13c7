using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.Logs
{
    public class LogsTests
    {
        const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static object call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
                if (t.GetMethod(name, own) != null) return t.GetMethod(name, own).Invoke(o, args);
        }
        static FieldInfo field(object o, string name)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(name, own) != null) return t.GetField(name, own);
        }
        static void set(object o, string name, object v) { field(o, name).SetValue(o, v); }
        static DataGridView dg(object page) { return (DataGridView)field(page, "dg").GetValue(page); }

        // A tester transaction line as polling hands it to cTXESD, saved by cTXESD.
        static void saveTX(T6App env, DateTime dt, string id, string ln, string pf = "P")
        {
            var tx = new cTXESD(ref env.g, ref env.db, ref env.p);
            tx.parse("dt=" + dt.ToString("yyyyMMddHHmmss") + ",id1=" + id + ",ln=" + ln + ",fn=Ann,dept=QA,slid=7,ip=127.0.0.1,slloc=Line 1,pfoverall=" + pf + ",e1=" + pf);
            Assert.True(tx.save());
        }

        // The ESD Test log shows the transactions saved inside the chosen range and leaves out
        // those before it.
        [Fact]
        public void ESDLogShowsTheTransactionsInsideTheRange()
        {
            using (var env = new T6App())
            {
                saveTX(env, DateTime.Today.AddDays(-2).AddHours(9), "1001", "Ames");
                saveTX(env, DateTime.Today.AddDays(-20), "1002", "Bell");
                var uc = new ucLogESD(ref env.g, ref env.db, ref env.p, "ucLogESD");
                set(uc, "dtStart", DateTime.Today.AddDays(-3));
                set(uc, "dtEnd", DateTime.Now);
                call(uc, "refresh", false);

                Assert.Equal(1, dg(uc).RowCount);
                Assert.Equal("1001", dg(uc).Rows[0].Cells["opid"].Value);
            }
        }

        // Operator Pass/Fail % counts each operator's passes and fails inside the range only.
        [Fact]
        public void OperatorPassFailPctCountsTheTestsInsideTheRange()
        {
            using (var env = new T6App())
            {
                DateTime d = DateTime.Today.AddDays(-1);
                saveTX(env, d.AddHours(8), "1001", "Ames");
                saveTX(env, d.AddHours(9), "1001", "Ames");
                saveTX(env, d.AddHours(10), "1001", "Ames", "L");
                saveTX(env, d.AddDays(-10), "1001", "Ames");
                var uc = new ucLogOpPassFailPct(ref env.g, ref env.db, ref env.p, "ucLogOpPassFailPct");
                set(uc, "dtStart", d);
                set(uc, "dtEnd", env.g.dt2359(d));
                call(uc, "refresh");

                DataGridViewRow r = dg(uc).Rows[0];
                Assert.Equal(1, dg(uc).RowCount);
                Assert.Equal(3, Convert.ToInt32(r.Cells["totaltests"].Value));
                Assert.Equal(1, r.Cells["countfail"].Value);
                Assert.Equal(67, r.Cells["pctpass"].Value);
            }
        }

        // Operator Attendance counts the month's own tests only, not those on the next month's
        // first day.
        [Fact]
        public void AttendanceCountsTheTestsOfTheMonthOnly()
        {
            using (var env = new T6App())
            {
                Assert.True(new cOp(ref env.g, ref env.db) { id = "1001", id2 = "71", ln = "Ames", fn = "Ann", dept = "QA", req = "1" }.save());
                saveTX(env, new DateTime(2020, 1, 31, 9, 0, 0), "1001", "Ames");
                saveTX(env, new DateTime(2020, 2, 1, 9, 0, 0), "1001", "Ames");
                var uc = new ucLogAttendance(ref env.g, ref env.db, ref env.p, "ucLogAttendance");
                set(uc, "dtMonth", new DateTime(2020, 1, 15));
                call(uc, "refresh");

                Assert.Equal(1, Convert.ToInt32(dg(uc).Rows[0].Cells["totaltests"].Value));
            }
        }

        // The daily purge deletes the log files in the program's own log folder older than the
        // retain days and keeps the newer ones; an audit only counts them.
        [Fact]
        public void PurgeDeletesOnlyLogFilesOlderThanTheRetainDays()
        {
            using (var env = T6App.windowsFolder())
            {
                env.p.systemLogRetainDays = 7;
                string old = env.dir + "20-01-01.log", recent = env.dir + "20-01-02.log";
                File.WriteAllText(old, "x");
                File.WriteAllText(recent, "x");
                File.SetLastWriteTime(old, DateTime.Now.AddDays(-9));
                File.SetLastWriteTime(recent, DateTime.Now.AddDays(-5));
                var purge = new cDBLogsPurge(ref env.g, ref env.db, ref env.p);

                Assert.Equal(1, purge.processManual(true));
                Assert.True(File.Exists(old));

                Assert.Equal(1, purge.processManual(false));
                Assert.False(File.Exists(old));
                Assert.True(File.Exists(recent));
            }
        }

        // System Logs' retain days, confirmed in its box, becomes the preference the purge uses.
        [Fact]
        public void RetainDaysConfirmedInTheBoxIsKeptForThePurge()
        {
            using (var env = new T6App())
            using (var t = new Timer { Interval = 50 })
            {
                var uc = new ucLogSystem(ref env.g, ref env.db, ref env.p, "ucLogSystem");
                t.Tick += (o, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is dlgNumberEdit)
                        {
                            ((NumericUpDown)field(f, "nud").GetValue(f)).Value = 10;
                            ((ToolStripButton)field(f, "btnOK").GetValue(f)).PerformClick();
                            return;
                        }
                };
                t.Start();
                call(uc, "btnDaysDelete_Click", null, EventArgs.Empty);

                Assert.Equal(10, env.p.systemLogRetainDays);
            }
        }

        // The log views' own lists: System Logs' Select Log Date lists each day that has files in the
        // program's own log folder, Polling Logs' Select Month each month that has a poll log, once;
        // the day or month picked there (its OK pressed) shows its entries, the other's are left out.
        [Theory]
        [InlineData(typeof(ucLogSys), "btnDateRange_Click", "02-Jan-2020", "03-Jan-2020", "syslogdata", "second",
            "20-01-02.log", "08:00:01.000,sys,ui,Startup,second\n", "20-01-03.log", "08:00:01.000,sys,ui,Startup,third\n")]
        [InlineData(typeof(ucLogPoll), "btnMonth_Click", "January 2020", "February 2020", "poll", "On",
            "20-01.poll.log", "200102080000\tmanual\tTrue\t1.0\r\n", "20-02.poll.log", "200203080000\tmanual\tFalse\t1.0\r\n")]
        public void LogViewsShowTheDayOrMonthPickedInTheirOwnList(Type view, string button, string picked, string other, string col, string val, string file1, string text1, string file2, string text2)
        {
            var listed = new List<string>();
            using (var env = T6App.windowsFolder())
            using (var t = new Timer { Interval = 50 })
            {
                File.WriteAllText(env.g.appPathLog + file1, text1);
                File.WriteAllText(env.g.appPathLog + file2, text2);
                var uc = (UserControl)Activator.CreateInstance(view, env.g, env.db, env.p, view.Name);
                // a dialog not listing the pick, or any other box, is closed
                t.Tick += (o, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.Modal)
                        {
                            ListBox lb = f.Controls.OfType<ListBox>().FirstOrDefault();
                            if (lb != null) listed.AddRange(lb.Items.Cast<string>());
                            if (lb == null || !lb.Items.Contains(picked)) { f.Close(); return; }
                            lb.SelectedItem = picked;
                            foreach (Control c in f.Controls)
                                if (c is Button && c.Text == "OK") ((Button)c).PerformClick();
                                else if (c is ToolStrip) ((ToolStrip)c).Items.Cast<ToolStripItem>().Single(i => i.Text == "OK").PerformClick();
                            return;
                        }
                };
                t.Start();
                call(uc, button, null, EventArgs.Empty);

                Assert.Equal(new[] { picked, other }, listed.Where(d => d == picked || d == other).OrderBy(d => d != picked));
                Assert.Equal(new object[] { val }, dg(uc).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value));
            }
        }

        // E-mail from the ESD Test log: the dialog, grown for 100 operators' addresses, stays inside
        // the screen's working area (Send Email can be clicked), and the ticked address gets the
        // log's rows through the SMTP server (a loopback aiosmtpd that prints what it receives).
        [Fact]
        public void EmailSendsTheLogToTheSMTPServer()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + port) { UseShellExecute = false, RedirectStandardOutput = true });
            var got = new StringBuilder();
            smtp.OutputDataReceived += (o, e) => { lock (got) got.AppendLine(e.Data); };
            smtp.BeginOutputReadLine();
            try
            {
                for (int i = 0; i < 50; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); break; } catch { System.Threading.Thread.Sleep(100); }
                }
                using (var env = new T6App())
                {
                    var es = new cEmailServer(ref env.g, ref env.p) { server = "127.0.0.1", port = port, from = "team@example.com" };
                    es.save();
                    new cEmailExternals(ref env.g, ref env.db, ref env.p).add(new cEmailExternal(ref env.g, ref env.db, "qa@example.com", "QA"));
                    for (int i = 0; i < 100; i++)
                        Assert.True(new cOp(ref env.g, ref env.db) { id = (2000 + i).ToString(), id2 = i.ToString(), ln = "Op" + i, fn = "Ann", dept = "QA", req = "1", email = "op" + i + "@example.com" }.save());
                    saveTX(env, DateTime.Now.AddMinutes(-5), "1001", "Ames");
                    var uc = new ucLogESD(ref env.g, ref env.db, ref env.p, "ucLogESD");
                    call(uc, "refresh", false);
                    var dlg = new dlgExportEmail(ref env.g, ref env.db, ref env.p, dg(uc), "ESD Test Log", false);
                    dlg.Show();
                    Application.DoEvents();
                    Assert.True(Screen.FromControl(dlg).WorkingArea.Contains(dlg.Bounds), dlg.Bounds.ToString());
                    call(dlg, "dgE_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                    var t = new Timer { Interval = 50 };
                    t.Tick += (o, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f is dlgMessageBox) { f.DialogResult = DialogResult.Yes; return; }
                    };
                    t.Start();
                    call(dlg, "btnSend_Click", null, EventArgs.Empty);
                    t.Dispose();
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }
                for (int i = 0; i < 50 && !got.ToString().Contains("Ames"); i++) System.Threading.Thread.Sleep(100);
                string mail = got.ToString();
                Assert.Contains("qa@example.com", mail);
                Assert.Contains("TEAM - ESD Test Log", mail);
                Assert.Contains("Ames", mail);
            }
            finally
            {
                smtp.Kill();
                smtp.WaitForExit();
            }
        }

        // Demo data from the debug menu's dialog fills the database: its operators are in the
        // Operators tab and its ESD tests show in the ESD Test log.
        [Fact]
        public void DemoDataFillsTheOperatorsTabAndTheESDLog()
        {
            using (var env = new T6App())
            {
                var dlg = new dlg_DemoData(ref env.g, ref env.db, ref env.p);
                dlg.Show();
                call(dlg, "btnCreateData_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dlg.DialogResult);

                var ops = new ucOpEdit();
                ops._init(ref env.g, ref env.db, ref env.p, dlg);
                Assert.True(dg(ops).RowCount > 0);
                Assert.Equal(new cOps(ref env.g, ref env.db).opIDs.Count, dg(ops).RowCount);
                var uc = new ucLogESD(ref env.g, ref env.db, ref env.p, "ucLogESD");
                set(uc, "dtStart", DateTime.Today.AddYears(-2));
                set(uc, "dtEnd", DateTime.Now.AddYears(1));
                call(uc, "refresh", false);
                Assert.True(dg(uc).RowCount > 0);
            }
        }

        // Save As writes the rows of the grid, with the column titles, to the chosen file.
        [Fact]
        public void SaveAsWritesTheGridToTheFile()
        {
            using (var env = new T6App())
            using (var form = new Form())
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ln");
                dt.Columns.Add("loc");
                dt.Rows.Add("Ames", "Line 1");
                dt.Rows.Add("Bell", "Line 2");
                var dg = new DataGridView();
                form.Controls.Add(dg);
                dg.DataSource = dt;
                form.CreateControl();
                dg.CreateControl();

                var dlg = new dlgExportSaveAs(ref env.g, ref env.p, dg, cG.logType.ESDTestLog, DateTime.Today, DateTime.Now, "", false);
                string file = env.dir + "saved.csv";
                Assert.True(dlg.save(file));

                string[] lines = File.ReadAllLines(file);
                Assert.Equal(3, lines.Length);
                Assert.Contains("Ames,Line 1", lines);
                Assert.Contains("Bell,Line 2", lines);
            }
        }

        // Save As keeps each field in its column when a cell of an unbound grid is empty (its
        // value null).
        [Fact]
        public void SaveAsKeepsTheColumnsOfARowWithAnEmptyCell()
        {
            using (var env = new T6App())
            using (var form = new Form())
            {
                var dg = new DataGridView();
                form.Controls.Add(dg);
                dg.Columns.Add("ln", "Last Name");
                dg.Columns.Add("fn", "First Name");
                dg.Columns.Add("loc", "Location");
                dg.Rows.Add("Ames", null, "Line 1");
                form.CreateControl();
                dg.CreateControl();

                var dlg = new dlgExportSaveAs(ref env.g, ref env.p, dg, cG.logType.ESDTestLog, DateTime.Today, DateTime.Now, "", false);
                string file = env.dir + "saved.csv";
                Assert.True(dlg.save(file));

                Assert.Contains("Ames,,Line 1", File.ReadAllLines(file));
            }
        }
    

        // Leave Time refreshed for the range from d to three days on, operator 1001 on leave on d,
        // the day after and nine days on.
        static ucLogLeave leaveTime(T6App env, DateTime d)
        {
            Assert.True(new cOp(ref env.g, ref env.db) { id = "1001", id2 = "71", ln = "Ames", fn = "Ann", dept = "QA", req = "1" }.save());
            cOpLeave ol = new cOpLeave(ref env.g, ref env.db, "1001");
            foreach (int i in new[] { 0, 1, 9 }) Assert.True(ol.save(env.g.dt2359(d.AddDays(i)), "Vacation"));
            var uc = new ucLogLeave(ref env.g, ref env.db, ref env.p, "ucLogLeave");
            set(uc, "dtStart", d);
            set(uc, "dtEnd", env.g.dt2359(d.AddDays(3)));
            call(uc, "refresh");
            return uc;
        }

        // Leave Time lists the operator on leave with the leave days inside the range, not those
        // after it.
        [Fact]
        public void LeaveTimeListsTheLeaveDaysInTheRange()
        {
            using (var env = new T6App())
            {
                DateTime d = DateTime.Today.AddDays(2);
                var uc = leaveTime(env, d);

                Assert.Equal(1, dg(uc).RowCount);
                Assert.Equal(env.g.dateStamp(d) + " Vacation\n" + env.g.dateStamp(d.AddDays(1)) + " Vacation", dg(uc).Rows[0].Cells["leavedts"].Value);
            }
        }

        // Leave Time's rows are as tall as their text and the cell padding (libgdiplus draws
        // nothing of a line that does not fit), also after a refresh fills the grid again.
        [Fact]
        public void LeaveTimeRowsFitTheirTextAndPadding()
        {
            using (var env = new T6App())
            {
                var uc = leaveTime(env, DateTime.Today.AddDays(2));
                call(uc, "refresh");

                foreach (DataGridViewRow r in dg(uc).Rows)
                    foreach (DataGridViewCell c in r.Cells)
                        if (c.Visible)
                            Assert.InRange(TextRenderer.MeasureText(c.FormattedValue.ToString(), c.InheritedStyle.Font).Height + c.InheritedStyle.Padding.Vertical, 0, r.Height);
            }
        }

        // Operator Compliance shows the operator's last pass in the range as a date: SQL CE gives
        // max() of a datetime column as DateTime.
        [Fact]
        public void OperatorComplianceShowsTheLastPassAsADate()
        {
            using (var env = new T6App())
            {
                DateTime d = DateTime.Today.AddDays(-1);
                Assert.True(new cOp(ref env.g, ref env.db) { id = "1001", id2 = "71", ln = "Ames", fn = "Ann", dept = "QA", req = "1" }.save());
                saveTX(env, d.AddHours(8), "1001", "Ames");
                saveTX(env, d.AddHours(9), "1001", "Ames");
                var uc = new ucLogOpCompliance(ref env.g, ref env.db, ref env.p, "ucLogOpCompliance");
                set(uc, "dtStart", d);
                set(uc, "dtEnd", env.g.dt2359(d));
                call(uc, "refresh");

                Assert.Equal(d.AddHours(9), dg(uc).Rows[0].Cells["dtlast"].Value);
            }
        }
    }
}
