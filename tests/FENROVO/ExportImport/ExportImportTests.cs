/*
 * Each test here sets up one export or import job, saves it with save(true), and then runs a new
 * instance of the same job. The run is either processManual (a page's Process Now) or one cycle of
 * cBWExportImport. The assertions then read the results from the app database, the files on disk
 * or the test DSN. Since xUnit creates a new instance of the class for each test, each test gets
 * its own T6App and its own OdbcDsn, and Dispose removes both afterwards. The ODBC helpers reach
 * the DSN directly, so a test can create the job's table, fill it with source rows and count the
 * exported rows without going through the code under test.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.ExportImport
{
    /// <summary>
    /// Operators imported and the ESD log exported through text files and an ODBC DSN, by hand
    /// (the pages' Process Now) and by the export/import worker on schedule.
    /// </summary>
    public class ExportImportTests : IDisposable
    {
        /// <summary>
        /// Holds the per-test application (g, db, p and its own dir) that every job constructor is
        /// given by ref.
        /// </summary>
        readonly T6App app = new T6App();
        /// <summary>
        /// Holds a temporary SQLite-backed user DSN; its Name goes into each job's dsn setting and
        /// into the helpers' connection strings.
        /// </summary>
        readonly OdbcDsn dsn = new OdbcDsn();

        /// <summary>
        /// Disposes the DSN first, so ODBCINI is restored and its files are deleted, and then the
        /// application.
        /// </summary>
        public void Dispose() { dsn.Dispose(); app.Dispose(); }

        /// <summary>
        /// Runs one statement that returns no rows on the test DSN, opening and closing a fresh
        /// connection each time. Tests use it to create a job's table from its sqlCreateString and
        /// to insert the rows an import will read.
        /// </summary>
        void odbc(string pSQL)
        {
            using (var cn = new OdbcConnection("Dsn=" + dsn.Name))
            {
                cn.Open();
                using (var cmd = new OdbcCommand(pSQL, cn)) cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row as a string. For count(*) this gives, for
        /// example, "2". Convert.ToString turns a null or DBNull result into "", so an empty result
        /// cannot be told apart from an empty value.
        /// </summary>
        string odbcSel(string pSQL)
        {
            using (var cn = new OdbcConnection("Dsn=" + dsn.Name))
            {
                cn.Open();
                using (var cmd = new OdbcCommand(pSQL, cn)) return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Inserts a passed ESD test straight into tsd_logESD, bypassing any tester path. dt is
        /// five minutes ago, so the row falls before any run that starts now. opid2 is "B" plus the
        /// operator ID, and the name is ln Lee, fn Ann. temp is 21 and rh is 40, which
        /// LogExportFileWritesEachListedColumnUnderItsTitle reads back as "Lee, Ann" and "40". The
        /// dates are written with DateTime.ToString() in the current culture.
        /// </summary>
        void esdLogRow(int pTxID, string pOpID)
        {
            // a passed wrist test as a tester logs it
            app.db.sqlExe("insert into tsd_logESD (txid, slid, ip, loc, dt, dtexp, opid, opid2, idsource, ln, fn, mn, dept, g1, g2, shift, req, smock, retest, periodic, cert, pfoverall, pfl, pfr, pfw1, pfw2, al, ar, aw1, aw2, temp, rh, raw, alert) values ("
                + pTxID + ", 1, '127.0.0.1', 'Line 1', '" + DateTime.Now.AddMinutes(-5).ToString() + "', '" + DateTime.Now.AddDays(1).ToString() + "', '" + pOpID + "', 'B" + pOpID
                + "', 'k', 'Lee', 'Ann', '', 'Assembly', '', '', 'Day', 'W', 'False', '4', 'False', '" + DateTime.Now.AddDays(300).ToString() + "', '2', '', '', '2', '', '', '', '0.9', '', '21', '40', '', '')");
        }

        [Fact]
        public void OperatorsAreImportedFromAFile()
        {
            // Every path below is built as dir + file name, so the folder string from dirFix is
            // used as a prefix ending in its separator.
            string dir = app.g.dirFix(app.dir + "import");
            Directory.CreateDirectory(dir);
            cNetImportOpFile oif = new cNetImportOpFile(ref app.g, ref app.db, ref app.p, cNetImportOpFile.importTypes.automaticOpImportFile);
            oif.dir = dir; oif.fileName = "ops.txt"; oif.proc.ena = true;
            oif.save(true);
            // Writes one tab-separated operator line whose first field is "A", followed by the ID
            // 500, the badge B500 and the other fields. The line ends in CRLF.
            File.WriteAllText(dir + "ops.txt", "A\t500\tB500\tBob\tSmith\t\tAssembly\tDay\t\t\tbob@t6.example\t2030/01/01\tFalse\tFalse\tW\t4\r\n");

            // A second instance carries out the run, so the file is imported through the settings
            // saved above. The result is the number of operators imported: 1 here.
            int n = new cNetImportOpFile(ref app.g, ref app.db, ref app.p, cNetImportOpFile.importTypes.automaticOpImportFile).processManual();

            Assert.Equal(1, n);
            cOp op = new cOp(ref app.g, ref app.db, "500", 1);
            Assert.Equal("Smith", op.ln);
            Assert.Equal("bob@t6.example", op.email);
        }

        [Fact]
        public void OperatorsAreImportedFromADSN()
        {
            cNetImportOpDB oid = new cNetImportOpDB(ref app.g, ref app.db, ref app.p);
            oid.dsn = dsn.Name; oid.tableName = "oid"; oid.proc.ena = true;
            oid.save(true);
            odbc(oid.sqlCreateString);
            // Inserts one source row into the table that the job's own sqlCreateString created,
            // naming every column. CertExpireDate is given as SQL datetime text.
            odbc("insert into oid (Act, UserID, BadgeID, FirstName, LastName, MiddleName, Department, Shift, Group1, Group2, Email, CertExpireDate, Manager, Periodic, TestRequired, RetestHours) values ('A', '600', 'B600', 'Cy', 'Doe', '', 'Assembly', 'Day', '', '', 'cy@t6.example', '2030-01-01 00:00:00', 'False', 'False', 'W', '4')");

            new cNetImportOpDB(ref app.g, ref app.db, ref app.p).processManual();

            Assert.Equal("Doe", new cOp(ref app.g, ref app.db, "600", 1).ln);
        }

        [Fact]
        public void ScheduledLogExportToAFileRunsByItself()
        {
            esdLogRow(1, "700");
            esdLogRow(2, "701");
            string dir = app.g.dirFix(app.dir + "export");
            Directory.CreateDirectory(dir);
            cNetExportESDLogFile lef = new cNetExportESDLogFile(ref app.g, ref app.db, ref app.p);
            lef.dir = dir; lef.fileName = "log.txt"; lef.fileNameStatic = true; lef.proc.ena = true;
            lef.schs.ena = true;
            lef.save(true);
            cSchedule s = new cSchedule(ref app.g, ref app.db);
            // Sets a schedule for the file log export on every weekday (1 to 7) at 00:00, with its
            // last run set to g.dtFirst. Run alongside ScheduledTimeClockFileImportRunsAtItsTime,
            // this shows that a 00:00 time of day makes the job run in the same cycle.
            s.eiType = cSchedule.schTyp.logExportFile; s.ena = true; s.dow = "1234567"; s.tod = "00:00"; s.dtlastproc = app.g.dtFirst;
            s.save();

            // Nothing calls processManual here, so the export files below can only come from the
            // worker's cycle.
            new cBWExportImport(ref app.g, ref app.db, ref app.p).cycle();

            // Searches app.dir and all its subfolders for any file ending in log.txt and joins
            // their text, so the assertions check the contents and not the folder the file lands
            // in. Both operator IDs, 700 and 701, must appear.
            string text = string.Join("\n", Directory.GetFiles(app.dir, "*log.txt", SearchOption.AllDirectories).Select(File.ReadAllText));
            Assert.Contains("700", text);
            Assert.Contains("701", text);
        }

        // A log export to the folder picked on its page (which appends '\') writes its file inside
        // that folder.
        [Fact]
        public void LogExportToAPickedFolderWritesItsFileInsideIt()
        {
            esdLogRow(1, "900");
            string picked = app.dir + "picked";
            Directory.CreateDirectory(picked);
            cNetExportESDLogFile lef = new cNetExportESDLogFile(ref app.g, ref app.db, ref app.p);
            // The picked folder gets its separator from dirFix, as the page's folder picker would
            // give it. No fileName is set, so the file name is the job's default.
            lef.dir = app.g.dirFix(picked); lef.proc.ena = true;
            lef.save(true);

            new cNetExportESDLogFile(ref app.g, ref app.db, ref app.p).processManual();

            // The file must sit directly in the picked folder, and Single fails unless exactly one
            // file matches the default name suffix.
            Assert.Contains("900", File.ReadAllText(Directory.GetFiles(picked, "*_TEAM6_ESD_test_log_export.txt").Single()));
        }

        // The log export file has each column its File Format lists, under its title: the
        // operator's name and the humidity too.
        [Fact]
        public void LogExportFileWritesEachListedColumnUnderItsTitle()
        {
            esdLogRow(1, "910");
            string dir = app.g.dirFix(app.dir + "cols");
            Directory.CreateDirectory(dir);
            // Turning on colTitles makes the first line of the file the titles, so each value can
            // be found by the index of its title.
            cNetExportESDLogFile lef = new cNetExportESDLogFile(ref app.g, ref app.db, ref app.p) { dir = dir, colTitles = true };
            lef.save(true);

            new cNetExportESDLogFile(ref app.g, ref app.db, ref app.p).processManual();

            string[] lines = File.ReadAllLines(Directory.GetFiles(dir, "*_TEAM6_ESD_test_log_export.txt").Single());
            string[] titles = lines[0].Split('\t'), row = lines[1].Split('\t');
            // dtGet returns the File Format table with one row per listed column, so the number of
            // titles has to equal its row count. The data row must then have the same number of
            // fields.
            Assert.Equal(lef.dtGet().Rows.Count, titles.Length);
            Assert.Equal(titles.Length, row.Length);
            Assert.Equal("Lee, Ann", row[Array.IndexOf(titles, "Name")]);
            Assert.Equal("40", row[Array.IndexOf(titles, "Humidity")]);
        }

        [Fact]
        public void LogIsExportedToADSN()
        {
            esdLogRow(1, "800");
            esdLogRow(2, "801");
            cNetExportESDLogDB led = new cNetExportESDLogDB(ref app.g, ref app.db, ref app.p);
            led.dsn = dsn.Name; led.tableName = "led"; led.proc.ena = true;
            led.save(true);
            odbc(led.sqlCreateString);

            new cNetExportESDLogDB(ref app.g, ref app.db, ref app.p).processManual();

            // Both logged rows arrive in the DSN table. ESD_IDUSER holds the operator ID, so
            // exactly one row carries 801.
            Assert.Equal("2", odbcSel("select count(*) from led"));
            Assert.Equal("1", odbcSel("select count(*) from led where ESD_IDUSER = '801'"));
        }

        // Export Now to a DSN sends the rows logged since the last run of the same job: none
        // when nothing new was logged, the two new ones after two more tests.
        [Fact]
        public void DatabaseExportsContinueAfterTheLastRowSent()
        {
            // Sets up three database export jobs (ESD log, ESD status and Time Clock) on the same
            // DSN, each with its own table, and creates those tables through ODBC.
            cNetExportESDLogDB led = new cNetExportESDLogDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "led" };
            cNetExportESDStatusDB sed = new cNetExportESDStatusDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "sed" };
            cNetExportTCDB ted = new cNetExportTCDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "ted" };
            led.save(true); sed.save(true); ted.save(true);
            odbc(led.sqlCreateString); odbc(sed.sqlCreateString); odbc(ted.sqlCreateString);
            // Runs Export Now on all three jobs in this order and joins their returned counts as
            // "log,status,tc".
            Func<string> exportNow = () => new cNetExportESDLogDB(ref app.g, ref app.db, ref app.p).processManual() + ","
                + new cNetExportESDStatusDB(ref app.g, ref app.db, ref app.p).processManual() + ","
                + new cNetExportTCDB(ref app.g, ref app.db, ref app.p).processManual();
            // tests(i) logs one ESD test and one Time Clock transaction for operator "80" + i, so
            // each call adds one new row to each source.
            Action<int> tests = i =>
            {
                esdLogRow(i, "80" + i);
                app.db.sqlExe("insert into tsd_logtc (txid, slid, ip, loc, dt, code, opid, opid2) " + app.db.values(i, 1, "127.0.0.1", "Door", DateTime.Now, "I", "80" + i, "B80" + i));
            };
            tests(1); tests(2);
            // Traced: after tests 1 and 2 each job sends 2 rows. A second run with nothing new
            // sends 0,0,0. After tests 3 and 4 each job sends 2 again. The Time Clock table then
            // holds 4 rows, so no row was sent twice and none was skipped.
            Assert.Equal("2,2,2", exportNow());
            Assert.Equal("0,0,0", exportNow());
            tests(3); tests(4);
            Assert.Equal("2,2,2", exportNow());
            Assert.Equal("4", odbcSel("select count(*) from ted"));
        }

        // A row of the import table with no certificate expiry date is imported.
        [Fact]
        public void OperatorWithoutACertExpiryDateIsImportedFromADSN()
        {
            cNetImportOpDB oid = new cNetImportOpDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "oid" };
            oid.save(true);
            odbc(oid.sqlCreateString);
            // Only six columns are given, so CertExpireDate and the other columns stay NULL in the
            // source row.
            odbc("insert into oid (Act, UserID, BadgeID, FirstName, LastName, Department) values ('A', '610', 'B610', 'Di', 'Roe', 'Assembly')");

            new cNetImportOpDB(ref app.g, ref app.db, ref app.p).processManual();

            Assert.Equal("Roe", new cOp(ref app.g, ref app.db, "610", 1).ln);
        }

        // With "delete operators not in the import file" on, a file that lists an operator as
        // he stands keeps him.
        [Fact]
        public void OperatorFileImportKeepsTheUnchangedOperatorsItLists()
        {
            string dir = app.g.dirFix(app.dir + "import");
            Directory.CreateDirectory(dir);
            // deleteFile and deleteOpsNotInImportFile are both on, and dateFormat includes the
            // time to match the date in the line. Unlike the line in
            // OperatorsAreImportedFromAFile, this line starts at the operator ID with no "A"
            // field.
            new cNetImportOpFile(ref app.g, ref app.db, ref app.p, cNetImportOpFile.importTypes.automaticOpImportFile) { dir = dir, fileName = "ops.txt", deleteFile = true, deleteOpsNotInImportFile = true, dateFormat = "yyyy/MM/dd HH:mm:ss" }.save(true);
            // The file is written again on each pass because the import may delete it. The second
            // pass brings in operator 500 unchanged, and he must still be there afterwards.
            for (int i = 0; i < 2; i++)
            {
                File.WriteAllText(dir + "ops.txt", "500\tB500\tBob\tSmith\t\tAssembly\tDay\t\t\tbob@t6.example\t2030/01/01 23:59:59\tFalse\tFalse\tW\t4\r\n");
                new cNetImportOpFile(ref app.g, ref app.db, ref app.p, cNetImportOpFile.importTypes.automaticOpImportFile).processManual();
            }

            Assert.Equal("Smith", new cOp(ref app.g, ref app.db, "500", 1).ln);
        }

        // A leave time file without the leave type column (turned off on its File Format) is
        // imported, each day with the default leave type.
        [Fact]
        public void LeaveTimeFileWithoutTheLeaveTypeColumnIsImported()
        {
            // Operator 700 / B700 is saved first, and the leave and Time Clock rows in the tests
            // below refer to that ID and badge.
            Assert.True(new cOp(ref app.g, ref app.db) { id = "700", id2 = "B700", ln = "Lee", fn = "Ann", dept = "QA" }.save());
            string dir = app.g.dirFix(app.dir + "ltimport");
            Directory.CreateDirectory(dir);
            // The line has three fields only (ID, badge and a leave date), matching colLeaveType =
            // false. The day must be stored with defaultLeaveType, Vacation.
            File.WriteAllText(dir + "lt.txt", "700\tB700\t2030/01/02 00:00:00\r\n");
            new cNetImportLTFile(ref app.g, ref app.db, ref app.p) { dir = dir, fileName = "lt.txt", colLeaveType = false, defaultLeaveType = "Vacation" }.save(true);

            Assert.Equal(1, new cNetImportLTFile(ref app.g, ref app.db, ref app.p).processManual());

            Assert.Equal(1, app.db.selInt("select count(*) from tsd_opleave where typ = 'Vacation'"));
        }

        // A second Time Clock file of the same name on the same day is imported and put aside as
        // the first one was.
        [Fact]
        public void TimeClockFileOfTheSameNameIsImportedAgainTheSameDay()
        {
            Assert.True(new cOp(ref app.g, ref app.db) { id = "700", id2 = "B700", ln = "Lee", fn = "Ann", dept = "QA" }.save());
            string dir = app.g.dirFix(app.dir + "tcimport");
            Directory.CreateDirectory(dir);
            new cNetImportTCFile(ref app.g, ref app.db, ref app.p) { dir = dir, fileName = "tc.txt" }.save(true);
            for (int i = 1; i <= 2; i++)
            {
                // Each pass writes the same file name with a different time (one hour and two
                // hours ago), so the two transactions differ. Each import must report 1.
                File.WriteAllText(dir + "tc.txt", "700\tB700\t" + DateTime.Now.AddHours(-i).ToString("yyyy/MM/dd HH:mm:ss") + "\tI\tDoor\r\n");
                Assert.Equal(1, new cNetImportTCFile(ref app.g, ref app.db, ref app.p).processManual());
            }

            // After both imports the file is gone from the folder, and both transactions are in
            // tsd_logtc.
            Assert.False(File.Exists(dir + "tc.txt"));
            Assert.Equal(2, app.db.selInt("select count(*) from tsd_logtc"));
        }

        // A Time Clock file without the location column is imported once File Format has the
        // column unticked.
        [Fact]
        public void TimeClockFileWithoutLocationIsImportedOnceTheColumnIsUnticked()
        {
            Assert.True(new cOp(ref app.g, ref app.db) { id = "700", id2 = "B700", ln = "Lee", fn = "Ann", dept = "QA" }.save());
            string dir = app.g.dirFix(app.dir + "tcimport");
            Directory.CreateDirectory(dir);
            // With the TCLocation column unticked, the four-field line below (no location) matches
            // the File Format.
            new cNetImportTCFile(ref app.g, ref app.db, ref app.p) { dir = dir, fileName = "tc.txt" }.setCol("TCLocation", false);
            File.WriteAllText(dir + "tc.txt", "700\tB700\t" + DateTime.Now.AddHours(-1).ToString("yyyy/MM/dd HH:mm:ss") + "\tI\r\n");

            Assert.Equal(1, new cNetImportTCFile(ref app.g, ref app.db, ref app.p).processManual());
        }

        // A scheduled Time Clock export to a file writes no file again while no new transaction
        // was logged since its last export.
        [Fact]
        public void TimeClockFileExportWithNoNewTransactionsWritesNoFile()
        {
            string dir = app.g.dirFix(app.dir + "tcexport");
            Directory.CreateDirectory(dir);
            cNetExportTCFile tef = new cNetExportTCFile(ref app.g, ref app.db, ref app.p) { dir = dir, fileName = "tc.txt", fileNameStatic = true };
            tef.proc.ena = true;
            tef.save(true);
            // A transaction is logged five minutes ago, before the first cycle. That cycle exports
            // it to tc.txt, and Single confirms exactly one file before it is deleted.
            app.db.sqlExe("insert into tsd_logtc (txid, slid, ip, loc, dt, code, opid, opid2) " + app.db.values(1, 1, "127.0.0.1", "Door", DateTime.Now.AddMinutes(-5), "I", "700", "B700"));
            new cBWExportImport(ref app.g, ref app.db, ref app.p).cycle();
            File.Delete(Directory.GetFiles(dir, "tc.txt").Single());

            // The second cycle has no transaction newer than the last export, so the folder must
            // stay empty.
            new cBWExportImport(ref app.g, ref app.db, ref app.p).cycle();

            Assert.Empty(Directory.GetFiles(dir));
        }

        // Import DB > Leave Time and Time Clock bring in the DSN's rows, leave days with their
        // leave type after the Leave Time page's settings were saved; a second run adds only the
        // new ones.
        [Fact]
        public void LeaveTimeAndTimeClockAreImportedFromADSN()
        {
            Assert.True(new cOp(ref app.g, ref app.db) { id = "700", id2 = "B700", ln = "Lee", fn = "Ann", dept = "QA" }.save());
            cNetImportTCDB tc = new cNetImportTCDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "TCIMP" };
            odbc(tc.sqlCreateString);
            // LTIMP is created by hand with the columns the Leave Time import reads. The Time
            // Clock table comes from its job's sqlCreateString.
            odbc("create table LTIMP (idx int, LT_IDX int, UserID varchar(50), BadgeID varchar(50), LeaveDate datetime, LeaveType varchar(50))");
            new cNetImportLTDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "LTIMP" }.save(true);
            // importNow runs both DSN imports and returns the totals in tsd_opleave and tsd_logtc
            // as "leave,tc".
            Func<string> importNow = () =>
            {
                new cNetImportLTDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "LTIMP" }.processManual();
                new cNetImportTCDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "TCIMP" }.processManual();
                return app.db.selInt("select count(*) from tsd_opleave") + "," + app.db.selInt("select count(*) from tsd_logtc");
            };
            Action<int> rows = i =>
            {
                // The leave date is built as 2030-01-0 followed by i, so i has to stay between 1
                // and 9. Each call adds one leave row and one Time Clock row i hours ago.
                odbc("insert into LTIMP values (" + i + ", " + i + ", '700', 'B700', '2030-01-0" + i + " 00:00:00', 'Vacation')");
                odbc("insert into TCIMP values (" + i + ", '700', 'B700', 'I', 'Door', '" + DateTime.Now.AddHours(-i).ToString("yyyy-MM-dd HH:mm:ss") + "')");
            };
            rows(1);
            // Traced: one source row each gives "1,1". Adding a second pair gives "2,2" rather
            // than "3,3", so the rows already imported were not added again. Both leave days keep
            // the type Vacation.
            Assert.Equal("1,1", importNow());
            rows(2);
            Assert.Equal("2,2", importNow());
            Assert.Equal(2, app.db.selInt("select count(*) from tsd_opleave where typ = 'Vacation'"));
        }

        // Import Now of Leave Time and Time Clock from a DSN reports the rows it imported, in its
        // result and in the job's status.
        [Fact]
        public void LeaveTimeAndTimeClockImportsFromADSNReportTheRowsTheyImported()
        {
            Assert.True(new cOp(ref app.g, ref app.db) { id = "700", id2 = "B700", ln = "Lee", fn = "Ann", dept = "QA" }.save());
            cNetImportTCDB tc = new cNetImportTCDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "TCIMP" };
            tc.save(true);
            odbc(tc.sqlCreateString);
            odbc("create table LTIMP (idx int, LT_IDX int, UserID varchar(50), BadgeID varchar(50), LeaveDate datetime, LeaveType varchar(50))");
            new cNetImportLTDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "LTIMP" }.save(true);
            odbc("insert into LTIMP values (1, 1, '700', 'B700', '2030-01-01 00:00:00', 'Vacation')");
            odbc("insert into TCIMP values (1, '700', 'B700', 'I', 'Door', '" + DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')");

            Assert.Equal(1, new cNetImportLTDB(ref app.g, ref app.db, ref app.p).processManual());
            Assert.Equal(1, new cNetImportTCDB(ref app.g, ref app.db, ref app.p).processManual());
            // The job's status row in tsd_proc, found by pid (lid for Leave Time, tid for Time
            // Clock), holds the count text the run reported.
            Assert.Equal("1 Records imported", app.db.sel("select status from tsd_proc where pid = 'lid'"));
            Assert.Equal("1 Records imported", app.db.sel("select status from tsd_proc where pid = 'tid'"));
        }

        // A Leave Time row from a DSN with a UserID and no BadgeID is imported.
        [Fact]
        public void LeaveTimeRowWithoutABadgeIDIsImportedFromADSN()
        {
            Assert.True(new cOp(ref app.g, ref app.db) { id = "700", id2 = "B700", ln = "Lee", fn = "Ann", dept = "QA" }.save());
            odbc("create table LTIMP (idx int, LT_IDX int, UserID varchar(50), BadgeID varchar(50), LeaveDate datetime, LeaveType varchar(50))");
            new cNetImportLTDB(ref app.g, ref app.db, ref app.p) { dsn = dsn.Name, tableName = "LTIMP" }.save(true);
            // BadgeID is left out of the insert, so it is NULL. The row has to be matched to
            // operator 700 by UserID alone.
            odbc("insert into LTIMP (idx, LT_IDX, UserID, LeaveDate, LeaveType) values (1, 1, '700', '2030-01-01 00:00:00', 'Vacation')");

            Assert.Equal(1, new cNetImportLTDB(ref app.g, ref app.db, ref app.p).processManual());
            Assert.Equal(1, app.db.selInt("select count(*) from tsd_opleave"));
        }

        // A scheduled Time Clock file import stays on through the cycles before its time and
        // imports its file at its time.
        [Fact]
        public void ScheduledTimeClockFileImportRunsAtItsTime()
        {
            Assert.True(new cOp(ref app.g, ref app.db) { id = "700", id2 = "B700", ln = "Lee", fn = "Ann", dept = "QA" }.save());
            string dir = app.g.dirFix(app.dir + "tcimport");
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "tc.txt", "700\tB700\t" + DateTime.Now.AddHours(-1).ToString("yyyy/MM/dd HH:mm:ss") + "\tI\tDoor\r\n");
            cNetImportTCFile tif = new cNetImportTCFile(ref app.g, ref app.db, ref app.p) { dir = dir, fileName = "tc.txt" };
            tif.proc.ena = true; tif.schs.ena = true;
            tif.save(true);
            // A time of day of 23:59 puts the run after this first cycle. The cycle must leave the
            // job enabled and import nothing.
            cSchedule s = new cSchedule(ref app.g, ref app.db) { eiType = cSchedule.schTyp.tcImportFile, ena = true, dow = "1234567", tod = "23:59", dtlastproc = app.g.dtFirst };
            s.save();

            new cBWExportImport(ref app.g, ref app.db, ref app.p).cycle();
            Assert.True(new cProc(ref app.g, ref app.db, cG.eiType.tif).ena);
            Assert.Equal(0, app.db.selInt("select count(*) from tsd_logtc"));

            // Moving the time of day to 00:00 and saving makes the next cycle import the file's
            // one transaction.
            s.tod = "00:00";
            s.save();
            new cBWExportImport(ref app.g, ref app.db, ref app.p).cycle();
            Assert.Equal(1, app.db.selInt("select count(*) from tsd_logtc"));
        }

        [Fact]
        public void MissingDSNIsReported()
        {
            cNetImportOpDB oid = new cNetImportOpDB(ref app.g, ref app.db, ref app.p);
            // The DSN name points at a data source that is not in the temporary odbc.ini.
            oid.dsn = "NoSuchDSN"; oid.tableName = "oid"; oid.proc.ena = true;
            oid.save(true);

            int n = new cNetImportOpDB(ref app.g, ref app.db, ref app.p).processManual();

            // the job is switched off and its status (Export / Import history) holds the driver manager's error
            Assert.Equal(-1, n);
            // The run returns -1. The job is switched off in its saved settings, and its status
            // holds the ODBC driver manager's "Data source name not found" text.
            Assert.False(new cProc(ref app.g, ref app.db, cG.eiType.oid).ena);
            Assert.Contains("Data source name not found", app.db.sel("select status from tsd_proc where pid = 'oid'"));
        }
    }
}
