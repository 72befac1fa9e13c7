using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.Admin
{
    /// <summary>
    /// Admin tab jobs on a database made as a first start makes it. Folders and files are named
    /// with the strings the program itself builds (it appends '\'), so they hold with or without
    /// MONO_IOMAP.
    /// </summary>
    public class AdminTests : T6App
    {
        private void op(string id, string ln, string dept)
        {
            cOp o = new cOp(ref g, ref db) { id = id, id2 = id, ln = ln, fn = "Ann", dept = dept };
            Assert.True(o.save(), o.err);
        }

        private string newDir(string name)
        {
            string d = g.dirFix(dir + name);
            Directory.CreateDirectory(d);
            return d;
        }

        // Backup to the scheduled folder, then a restore staged as the Backup/Restore page stages
        // it (marker, copy, flag) and applied by f at the next start.
        [Fact]
        public void BackupIsMadeAndRestoredAtTheNextStart()
        {
            op("1001", "Abbott", "QA");
            cSchedule sch = new cSchedule(ref g, ref db) { eiType = cSchedule.schTyp.backup, tod = "00:00", dow = "1234567", vals = dir + "bak", ena = true };
            Assert.True(sch.save());
            cAutoBackup ab = new cAutoBackup(ref g, ref db, ref p);
            Assert.True(ab.process(true), ab.logBackup);
            string bak = ab.logBackup.Trim();
            Assert.True(new cOp(ref g, ref db, "1001", 1).delete());
            Assert.True(new cOp(ref g, ref db, "1001", 1).isUnknown);

            string stamp = Path.GetFileName(bak).Split('.')[2];
            File.WriteAllText(g.appPathDB + stamp + ".restoredate", stamp);
            File.Copy(bak, g.appPathDB + "FENROVO.sdf.restore");
            File.WriteAllText(g.appPath + "restore", "restore");
            db.disconnect();
            f main = (f)FormatterServices.GetUninitializedObject(typeof(f));
            typeof(f).GetField("g", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, g);
            Assert.True((bool)typeof(f).GetMethod("restoreDB", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null));

            Assert.Equal(stamp, typeof(f).GetField("dtRestore", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main));
            Assert.False(File.Exists(g.appPathDB + "FENROVO.sdf.restore"));
            Assert.Equal("Abbott", new cOp(ref g, ref db, "1001", 1).ln);
        }

        // A new department and shift; the operator moved into both is listed under each, and a
        // shift rename carries its operators along.
        [Fact]
        public void DepartmentAndShiftAddedAndAssignedToAnOperator()
        {
            op("1001", "Abbott", "QA");
            new cDept(ref g, ref db, ref p).newDept("Assembly");
            cShift s = new cShift(ref g, ref db, "") { name = "Night", ts = "22:00", te = "06:00", dow = "12345" };
            Assert.True(s.save());

            cOp o = new cOp(ref g, ref db, "1001", 1);
            o.dept = "Assembly";
            o.shift = "Night";
            Assert.True(o.save(), o.err);

            Assert.Equal(new List<string> { "Assembly" }, new cDepts(ref g, ref db).names);
            Assert.Equal(new List<string> { "1001" }, new cDept(ref g, ref db, ref p, "Assembly").ids);
            Assert.Equal("22:00", new cShift(ref g, ref db, "Night").ts);
            new cShift(ref g, ref db, "Night").changeName("Late");
            Assert.Equal("Late", new cOp(ref g, ref db, "1001", 1).shift);
        }

        // A department renamed keeps its managers under the new name.
        [Fact]
        public void DepartmentRenameKeepsItsManagers()
        {
            op("1001", "Abbott", "QA");
            new cDept(ref g, ref db, ref p).newDept("QA");
            Assert.True(new cDept(ref g, ref db, ref p, "QA").managerAdd("1001"));
            new cDept(ref g, ref db, ref p, "QA").changeName("Assembly");
            Assert.Equal(new List<string> { "1001" }, new cDept(ref g, ref db, ref p, "Assembly").mgrs);
        }

        // Web Pages: the status pages are written from the operators in the database.
        [Fact]
        public void WebStatusPageListsTheDatabaseOperators()
        {
            op("1001", "Abbott", "QA");
            op("1002", "Baker", "QA");
            cNetWebOpStatus ws = new cNetWebOpStatus(ref g, ref db, ref p);
            ws.proc.ena = true;
            string web = ws.dirNet = newDir("web");
            Assert.True(ws.save(true));

            Assert.Equal(1, new cNetWebOpStatus(ref g, ref db, ref p).processManual());
            string page = File.ReadAllText(web + "\\team6_ESD_status_ordered_by_name.htm");
            Assert.Contains("Abbott, Ann", page);
            Assert.Contains("Baker, Ann", page);
        }

        // Network Operator Status application: its filter file on the share lists the departments.
        [Fact]
        public void NetworkStatusAppWritesItsFilterFile()
        {
            new cDept(ref g, ref db, ref p).newDept("Assembly");
            string rs = newDir("RS");
            File.WriteAllText(rs + "FENROVO_RemoteStatus.exe", "app");
            File.WriteAllText(rs + "TEAM6OperatorStatusApplication.pdf", "help");
            cNetAppOpStatus s = new cNetAppOpStatus(ref g, ref db, ref p);
            s.proc.ena = true;
            string share = s.dirNet = newDir("share");
            s.save();

            s = new cNetAppOpStatus(ref g, ref db, ref p);
            Assert.Equal(0, s.processManual());
            Assert.Equal("Filters Reloaded,Options Reloaded,ESD Test Log Reloaded ( 0 transactions ),", s.proc.status);
            Assert.Contains("d=Assembly", new cCipher()._dec(File.ReadAllText(share + "FENROVO_RemoteStatus.fltr")));
            Assert.Equal("app", File.ReadAllText(share + "FENROVO_RemoteStatus.exe"));
        }

        // ZIP Backup for Support on the demo data's operators and leave: the dialog opens with its
        // toolbar inside it, and the masked ZIP's database holds every operator under a new ID
        // with shortened names, the leave days and an operator's admin password moved along.
        [Fact]
        public void MaskedSupportZipHoldsTheOperatorsMasked()
        {
            new c_debugCreateTestData(ref g, ref db, ref p) { _doSL = false, _doSCH = false, _cert = false, _txAC = false, _txESD = false, _txTC = false }._createData();
            List<string> opIDs = new cOps(ref g, ref db).opIDs;
            int ops = opIDs.Count;
            Assert.True(new cAdmin(ref g, ref db, "") { id = opIDs[0], pw = "Secret1", pwExp = DateTime.Today.AddDays(30) }.save());
            g.appPathLog = newDir("log");
            g.appPathSupport = dir + "support/";
            p.set("dlg_SupportZIP.cs", "2");
            dlg_SupportZIP dlg = new dlg_SupportZIP(ref g, ref db, ref p);
            dlg.Show();
            Assert.True(dlg.ClientRectangle.Contains(((Control)dlg.GetType().GetField("ts", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg)).Bounds));

            string zip = g.appPathSupport + "PRIROREL_support.zip";
            Assert.Equal(new[] { "Support file..\n" + zip }, ok(dlg, "btnCreateZIPFile_Click"));
            using (ZipArchive z = new ZipArchive(File.OpenRead(zip)))
            using (Stream f = File.Create(dir + "masked.sdf"))
                z.Entries.Single(e => e.Name == "FENROVO.sdf").Open().CopyTo(f);
            cDB m = new cDB(ref g, "DataSource=\"" + dir + "masked.sdf\"");
            System.Data.DataTable t = m.selDT("select id, fn, ln from tsd_op order by id");
            Assert.Equal(Enumerable.Range(1, ops).Select(i => "ID" + i.ToString("0000000")), t.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["id"]));
            Assert.All(t.Rows.Cast<System.Data.DataRow>(), r => Assert.Matches("^.[0-9]{5} .[0-9]{5}$", r["fn"] + " " + r["ln"]));
            Assert.True(m.selInt("select count(*) from tsd_opleave") > 0);
            Assert.Equal(0, m.selInt("select count(*) from tsd_opleave where id not like 'ID%'"));
            Assert.StartsWith("ID", m.sel("select id from tsd_admin"));
            m.disconnect();
        }

        // Admin password: a wrong one is refused with a message, the right one opens.
        [Fact]
        public void WrongAdminPasswordIsRefused()
        {
            cAdminPassword apw = new cAdminPassword(ref g) { adminPassword = "Secret1", adminPasswordEnabled = true };
            p.adminPW = apw.vals;
            dlgAdminPW dlg = new dlgAdminPW(ref g, ref p);
            TextBox tb = (TextBox)dlg.GetType().GetField("tbPW", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);

            tb.Text = "secret1";
            Assert.Equal(new[] { "Invalid Password" }, ok(dlg));
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);

            tb.Text = "Secret1";
            Assert.Empty(ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }

        // The Admin tab as f joins it (its events hooked first, then _init): every page is made,
        // System Information's among them, whose start reads the memory figures through WMI.
        [Fact]
        public void AdminTabMakesEveryPage()
        {
            ucAdmin admin = new ucAdmin();
            EventHandler none = (s, e) => { };
            admin._startupTimeReset += none; admin._opUpdate += none; admin._groupNameChange += none; admin._smartLogRefresh += none;
            admin._close += none; admin._timeFormatChange += none; admin._tempScaleChange += none; admin._osmStart += none; admin._osmStop += none;
            try
            {
                admin._init(ref g, ref db, ref p);
                Control.ControlCollection pages = ((Panel)typeof(ucAdmin).GetField("pnlUCs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(admin)).Controls;
                foreach (FieldInfo page in typeof(ucAdmin).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                    if (page.Name.StartsWith("page")) Assert.True(pages.Contains((Control)page.GetValue(admin)), page.Name);
                Assert.True(admin.isLoaded);
            }
            finally { admin.Dispose(); }
        }

        // Scrolling the Admin tab down by 50 (its scroll bar raises Scroll more than once) moves
        // the pages up by 50, their bottom staying at the tab's bottom.
        [Fact]
        public void AdminTabScrollMovesThePagesOnce()
        {
            ucAdmin admin = new ucAdmin();
            try
            {
                VScrollBar vsb = (VScrollBar)typeof(ucAdmin).GetField("vsb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(admin);
                Control tlp = (Control)typeof(ucAdmin).GetField("tlp", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(admin);
                new Form { Controls = { admin } }.Show();
                vsb.Value = 50;
                for (int i = 0; i < 2; i++) typeof(ucAdmin).GetMethod("vsb_Scroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(admin, new object[] { vsb, new ScrollEventArgs(ScrollEventType.ThumbTrack, 50) });
                Assert.Equal(-50, tlp.Top);
                Assert.Equal(admin.Height, tlp.Bottom);
            }
            finally { admin.FindForm()?.Dispose(); admin.Dispose(); }
        }

        // An ESD test of operator 1001 at Line 1, pPF hours ago: its result pPF (2 a pass, 1 a fail).
        private void esdRow(int pTxID, string pPF)
        {
            Assert.True(db.sqlExe("insert into tsd_logESD (txid, slid, ip, loc, dt, dtexp, opid, opid2, idsource, ln, fn, mn, dept, g1, g2, shift, req, smock, retest, periodic, cert, pfoverall, pfl, pfr, pfw1, pfw2, al, ar, aw1, aw2, temp, rh, raw, alert) "
                + db.values(pTxID, 1, "127.0.0.1", "Line 1", DateTime.Now.AddHours(-pTxID), DateTime.Now.AddDays(1), "1001", "1001", "k", "Abbott", "Ann", "", "QA", "", "", "", "1", false, "4", false,
                DateTime.Now.AddDays(300), pPF, "", "", pPF, "", "", "", "0.9", "", "21", "40", "", "")));
        }

        // Database > Import ESD Transactions from File: a pass and a fail exported to a file, and an
        // unknown ID's foot pass (no name, wrist not tested), are previewed with their results (the
        // fail's 1 as Low) and come back with their own results.
        [Fact]
        public void ImportedTransactionsKeepTheirResults()
        {
            op("1001", "Abbott", "QA");
            esdRow(1, "1");
            esdRow(2, "2");
            esdRow(3, "2");
            Assert.True(db.sqlExe("update tsd_logesd set opid = 'U', opid2 = 'UNK88', ln = '', fn = '', dept = '', pfw1 = '0' where txid = 3"));
            cTXESDs txs = new cTXESDs(ref g, ref p, ref db, g.dtFirst, g.dtNow);
            Assert.Equal(3, txs.exportAllTXs());
            Assert.True(db.sqlExe("delete from tsd_logesd"));
            dlgTxImport d = new dlgTxImport(ref g, ref db, ref p, new Form(), txs.expFile);
            d.Show();
            DataGridView dg = (DataGridView)d.GetType().GetField("dg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
            Assert.Equal(new[] { "Low", "Pass", "Pass" }, dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pfoverall"].Value.ToString()).OrderBy(v => v));
            foreach (DataGridViewRow r in dg.Rows) g.dgSetVal(r, "cbx", true);
            Timer t = new Timer { Interval = 50, Enabled = true };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f is dlgMessageBox) { f.DialogResult = DialogResult.Yes; return; } };
            try { d.GetType().GetMethod("btnImport_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty }); }
            finally { t.Dispose(); }
            Assert.Equal("1,2", db.sel("select pfoverall from tsd_logesd where txid = 1") + "," + db.sel("select pfoverall from tsd_logesd where txid = 2"));
            Assert.Equal("2", db.sel("select pfoverall from tsd_logesd where opid = 'U'"));
        }

        // Archive Data after an operator's department change (logged as a row of no SmartLog)
        // moves every row before the day picked.
        [Fact]
        public void ArchiveGoesThroughAfterADepartmentChange()
        {
            op("1001", "Abbott", "QA");
            esdRow(1, "2");
            cOp o = new cOp(ref g, ref db, "1001", 1);
            o.dept = "Ship";
            Assert.True(o.save(), o.err);
            cAutoBackup ab = new cAutoBackup(ref g, ref db, ref p) { txArchESD = true };
            Assert.Equal(2, ab.archive(DateTime.Today.AddDays(1)));
        }

        // Archive Data of an access-control transaction keeps its operator's IDs and ID source in
        // the archive, from which the archived row is read back after its removal here.
        [Fact]
        public void ArchivedAccessControlTransactionKeepsItsOperatorIDs()
        {
            Assert.True(db.sqlExe("insert into tsd_logac (txid, slid, ip, loc, dt, code, opid, opid2, idsource, ln, fn, mn, dept, g1, g2, shift, raw) "
                + db.values(1, 1, "127.0.0.1", "Door 1", DateTime.Now.AddHours(-1), "1", "1001", "B1001", "barcode", "Abbott", "Ann", "", "QA", "", "", "", "1")));
            cAutoBackup ab = new cAutoBackup(ref g, ref db, ref p) { txArchAC = true };
            Assert.Equal(1, ab.archive(DateTime.Today.AddDays(1)));
            Assert.Equal(0, db.selInt("select count(*) from tsd_logac"));
            cDBArchive dba = new cDBArchive(ref g);
            Assert.True(dba.connect());
            Assert.Equal("1001,B1001,barcode", dba.SelectString("select opid from tsd_logac where txid = '1'") + "," + dba.SelectString("select opid2 from tsd_logac where txid = '1'") + "," + dba.SelectString("select idsource from tsd_logac where txid = '1'"));
            dba.disconnect();
        }

        // Archive Data of an ESD test keeps its SmartLog's ID and its expiry in the archive.
        [Fact]
        public void ArchivedESDTransactionKeepsItsSmartLogAndExpiry()
        {
            esdRow(1, "2");
            string exp = db.sel("select dtexp from tsd_logesd where txid = 1");
            cAutoBackup ab = new cAutoBackup(ref g, ref db, ref p) { txArchESD = true };
            Assert.Equal(1, ab.archive(DateTime.Today.AddDays(1)));
            cDBArchive dba = new cDBArchive(ref g);
            Assert.True(dba.connect());
            Assert.Equal("1," + exp, dba.SelectString("select slid from tsd_logesd where txid = '1'") + "," + dba.SelectString("select dtexp from tsd_logesd where txid = '1'"));
            dba.disconnect();
        }

        // Convert TEAM5 Data where no TEAM5 database is found, answered No to looking elsewhere:
        // the dialog closes as cancelled, with no further question.
        [Fact]
        public void TEAM5ConvertWithoutItsDatabaseClosesAsCancelled()
        {
            List<string> msgs = new List<string>();
            using (dlgDBConvert d = new dlgDBConvert(ref g, ref db, ref p))
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is dlgMessageBox) { msgs.Add(((Label)f.GetType().GetField("lMessage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Text); f.Close(); return; }
                    if (msgs.Count > 5) foreach (Form f in Application.OpenForms) if (f is dlgDBConvert) f.Close();
                };
                t.Start();
                Assert.Equal(DialogResult.Cancel, d.ShowDialog());
            }
            Assert.Single(msgs);
            Assert.StartsWith("Unable to locate TEAM5 database:", msgs[0]);
        }

        // ZIP Backup for Support of TEAM5, answered No to "Is TEAM5 Shutdown?": the dialog the page
        // then shows returns Cancel.
        [Fact]
        public void TEAM5SupportZipAnsweredNoReturnsCancel()
        {
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f is dlgMessageBox) { f.Close(); return; } };
                t.Start();
                using (dlg_SupportZIPT5 d = new dlg_SupportZIPT5(ref g, ref db, ref p))
                    Assert.Equal(DialogResult.Cancel, d.ShowDialog());
            }
        }

        /// <summary>
        /// Clicks OK (or pHandler's button); message boxes it opens are closed and their text returned.
        /// </summary>
        private static List<string> ok(Form dlg, string pHandler = "btnOK_Click")
        {
            List<string> msgs = new List<string>();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is dlgMessageBox) { msgs.Add(((Label)f.GetType().GetField("lMessage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Text); f.Close(); return; }
            };
            t.Start();
            try { dlg.GetType().GetMethod(pHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, EventArgs.Empty }); }
            finally { t.Stop(); t.Dispose(); }
            return msgs;
        }
    }
}
