using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataSet;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.DataSet
{
    public class DataSetTests
    {
        // The alerts, exports and cOp fill typed tables straight from tsd_logESD: a transaction
        // saved by cTXESD, as polling saves it, reads back with its typed values, a column left
        // null (no certification date) as null.
        [Fact]
        public void SavedESDTransactionFillsTheTypedTables()
        {
            using (T6App app = new T6App())
            {
                DateTime dt = new DateTime(2024, 3, 5, 14, 30, 15);
                cTXESD tx = new cTXESD(ref app.g, ref app.db, ref app.p);
                tx.parse("dt=" + dt.ToString("yyyyMMddHHmmss") + ",id1=1001,ln=Ames,fn=Ann,dept=QA,slid=7,ip=127.0.0.1,slloc=Line 1,smock=True,pfoverall=P");
                Assert.True(tx.save(), tx.err);
                string sql = "select * from tsd_logESD where txid = '" + tx.txid + "'";

                txESDDataTable t = new txESDDataTable();
                app.db.getDA(sql).Fill(t);
                Assert.Equal(dt, t[0].dt);
                Assert.Equal(tx.txid, t[0].txid);
                Assert.True(t[0].smock);
                Assert.Equal("Ames", t[0].ln);

                logESDDataTable l = new logESDDataTable();
                app.db.getDA(sql).Fill(l);
                Assert.True(l[0].IscertNull());
                Assert.False(l[0].IsdtexpNull());
            }
        }
    

        // TEAM5 Export lists the data it can export, each ticked, with the code and SQL columns
        // its code hides; a click on a row unticks it.
        [Fact]
        public void TEAM5ExportListsTheDataToExportTicked()
        {
            using (T6App app = new T6App())
            using (dlgTEAM5Export d = new dlgTEAM5Export(ref app.g, ref app.db, ref app.p, ""))
            {
                d.Show();
                Application.DoEvents();
                DataGridView dg = (DataGridView)typeof(dlgTEAM5Export).GetField("dg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
                Assert.Equal("Operators True,ESD Transactions True,SmartLogs True", string.Join(",", dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["exp"].Value + " " + app.g.dgCbxRowChecked(r))));
                Assert.False(dg.Columns["code"].Visible || dg.Columns["sql"].Visible);
                typeof(dlgTEAM5Export).GetMethod("dg_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { null, new DataGridViewCellEventArgs(dg.Columns["exp"].Index, 0) });
                Assert.False(app.g.dgCbxRowChecked(dg.Rows[0]));
            }
        }
    

        // TEAM5 Export of SmartLogs: a SmartLog TEAM5 already lists is skipped, one it lacks (here
        // one with no location) is exported. TEAM5's database is an ODBC DSN of the test's.
        [Fact]
        public void TEAM5ExportSkipsTheSmartLogsTEAM5HasAndExportsTheOthers()
        {
            using (ExportImport.OdbcDsn dsn = new ExportImport.OdbcDsn())
            using (T6App app = new T6App())
            {
                Assert.True(new cSmartLog(ref app.g, ref app.db, ref app.p) { ip = "127.0.0.5", loc = "Line 1" }.save());
                Assert.True(new cSmartLog(ref app.g, ref app.db, ref app.p) { ip = "127.0.0.6", loc = "" }.save());
                cDBIO t5 = new cDBIO(ref app.g, dsn.Name, "", "");
                Assert.True(t5.sqlExe("create table dl_machine (nid, dis, loc, ac, tc, pin, pinretry, relay, port, ver, sn, prof)"), t5.err);
                Assert.True(t5.sqlExe("insert into dl_machine (nid, loc) values ('127.0.0.5', 'Line 1')"), t5.err);
                using (dlgTEAM5Export d = new dlgTEAM5Export(ref app.g, ref app.db, ref app.p, dsn.Name))
                {
                    typeof(dlgTEAM5Export).GetField("dbio", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(d, t5);
                    d.Show();
                    Application.DoEvents();
                    Assert.True((bool)typeof(dlgTEAM5Export).GetMethod("slExport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, null));
                    Assert.Equal("1 1", t5.sel("select count(*) from dl_machine where nid = '127.0.0.5'") + " " + t5.sel("select count(*) from dl_machine where nid = '127.0.0.6'"));
                }
            }
        }

        // TEAM5 Export opens the DSN picked for TEAM5 and shows the date of its last transaction.
        [Fact]
        public void TEAM5ExportShowsTheLastTransactionOfTheDSNPicked()
        {
            using (ExportImport.OdbcDsn dsn = new ExportImport.OdbcDsn())
            using (T6App app = new T6App())
            {
                cDBIO t5 = new cDBIO(ref app.g, dsn.Name, "", "");
                Assert.True(t5.sqlExe("create table dl_log (test_number, test_date)"), t5.err);
                Assert.True(t5.sqlExe("insert into dl_log values (1, '03/05/2024 02:30:15 PM')"), t5.err);
                using (dlgTEAM5Export d = new dlgTEAM5Export(ref app.g, ref app.db, ref app.p, dsn.Name))
                    Assert.Equal("Tue 05-Mar-24 14:30", ((Label)typeof(dlgTEAM5Export).GetField("lT5MaxTXDT", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d)).Text);
            }
        }

        // TEAM5 Export of ESD transactions writes one row per foot tested: a test of the left foot
        // alone gives a row with its reading, one of the right foot alone a row with its reading.
        [Fact]
        public void TEAM5ExportWritesARowForEachFootTested()
        {
            using (ExportImport.OdbcDsn dsn = new ExportImport.OdbcDsn())
            using (T6App app = new T6App())
            {
                cTXESD tx = new cTXESD(ref app.g, ref app.db, ref app.p);
                tx.parse("dt=20240305143015,id1=1001,ln=Ames,fn=Ann,slid=7,ip=127.0.0.1,slloc=Line 1,pfoverall=P,el=2,al=12 M,xiraw=00200000000017610000");
                Assert.True(tx.save(), tx.err);
                tx = new cTXESD(ref app.g, ref app.db, ref app.p);
                tx.parse("dt=20240305143515,id1=1001,ln=Ames,fn=Ann,slid=7,ip=127.0.0.1,slloc=Line 1,pfoverall=P,er=2,ar=9 M,xiraw=00020000000000001761");
                Assert.True(tx.save(), tx.err);
                cDBIO t5 = new cDBIO(ref app.g, dsn.Name, "", "");
                Assert.True(t5.sqlExe("create table dl_log (test_number, machine_id, raw_data, user_id, user_id2, test_date, test_type, test_result, test_fail_code, compiled, test_a, loc)"), t5.err);
                using (dlgTEAM5Export d = new dlgTEAM5Export(ref app.g, ref app.db, ref app.p, dsn.Name))
                {
                    d.Show();
                    Application.DoEvents();
                    Assert.True((bool)typeof(dlgTEAM5Export).GetMethod("txExport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, null));
                    Assert.Equal("1 1 2", t5.sel("select count(*) from dl_log where test_a = '12 M'") + " " + t5.sel("select count(*) from dl_log where test_a = '9 M'") + " " + t5.sel("select count(*) from dl_log"));
                }
            }
        }

        // The operator import file's settings show whether each column is included, required, its
        // text and data type; the column name and nullable columns stay hidden.
        [Fact]
        public void ImportFileSettingsHideTheInnerColumns()
        {
            using (T6App app = new T6App())
            using (DataGridView grid = new DataGridView { DataSource = new cNetImportOpFile(ref app.g, ref app.db, ref app.p, cNetImportOpFile.importTypes.automaticOpImportFile).dtGet() })
            using (dlgEIFile d = new dlgEIFile(ref app.g, ref app.db, ref app.p, grid, "Operator Import File Format", cG.eiType.oif, ""))
            {
                d.Show();
                Application.DoEvents();
                Assert.Equal("eiinc,eireqcol,eivalue,eidatatype", string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name)));
            }
        }
    }
}
