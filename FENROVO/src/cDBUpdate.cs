using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;

namespace FENROVO
{
    /// <summary>
    /// Keeps the database file at the schema this version uses. A first start finds no file (SQL CE
    /// opens none that is missing): create makes it with the tables of cDB.createSQL, and the
    /// archive file beside it with cDBArchive's. process then
    /// adds what an existing file lacks, keeping its data: the createSQL tables it does not hold, and
    /// the numbered updates below, each run once and recorded in tsd_dbupdate (no, typ, sql,
    /// result), the update history ucAdminDB shows.
    /// </summary>
    public class cDBUpdate
    {
        private cG g;
        private cDB db;
        private cPref p;

        public cDBUpdate(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
        }

        // no, typ, sql: tables the code uses that createSQL does not make.
        private List<string[]> updates
        {
            get
            {
                List<string[]> u = new List<string[]>();
                u.Add(new string[] { "001", "create table", "create table tsd_winprocesses (name nvarchar(100), lastaction nvarchar(20), dtupdate datetime, dtfirstrun datetime, dtlastcheck datetime, counttotal int, counttoday int, processids nvarchar(4000), primary key (name))" });
                u.Add(new string[] { "002", "create table", "create table tsd_shiftmgr (shift nvarchar(100), id nvarchar(50), primary key (shift, id))" });
                return u;
            }
        }

        /// <summary>
        /// Makes the database file with createSQL's tables (and the archive file) when there is none;
        /// false when the database file was already there.
        /// </summary>
        public bool create()
        {
            g.dirCreate(g.appPathDB);
            cDBArchive dba = new cDBArchive(ref g);
            if (!g.FileExists(dba.dbDir + dba.dbFile))
            {
                new SqlCeEngine(dba.conString).CreateDatabase();
                dba.connect();
                dba.createTables();
                dba.disconnect();
            }
            if (g.FileExists(g.appPathDB + db.dbFile)) return false;
            new SqlCeEngine(db.conString).CreateDatabase();
            db.connect();
            return db.createTables();
        }

        public void process()
        {
            create();
            if (!db.connect()) return;

            List<string> missing = new List<string>();
            foreach (string t in db.tables)
            {
                if (db.selInt("select count(*) from " + t) < 0) missing.Add(t);
            }
            db.createTables(missing);

            List<string> done = new List<string>();
            foreach (DataRow r in db.selDT("select no from tsd_dbupdate").Rows) done.Add(r[0].ToString());
            foreach (string[] u in updates)
            {
                if (done.Contains(u[0])) continue;
                record(u, db.sqlExe(u[2]) ? "OK" : "Failed");
            }
        }

        private void record(string[] pU, string pResult)
        {
            SqlCeCommand c = new SqlCeCommand("insert into tsd_dbupdate (no, typ, sql, result) values (@no, @typ, @sql, @result)", db.cn);
            string[] names = { "@no", "@typ", "@sql", "@result" };
            string[] vals = { pU[0], pU[1], pU[2], pResult };
            for (int i = 0; i < names.Length; i++)
            {
                DbParameter prm = c.CreateParameter();
                prm.ParameterName = names[i];
                prm.Value = vals[i];
                c.Parameters.Add(prm);
            }
            c.ExecuteNonQuery();
        }
    }
}
