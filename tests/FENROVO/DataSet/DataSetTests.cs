using System;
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
    }
}
