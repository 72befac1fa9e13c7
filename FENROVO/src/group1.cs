/*
 * Manages first-level groups. cGroup1 wraps one named group, loads the ids of tsd_op rows whose g1
 * equals that name, and can save, delete or rename it. cGroup1s loads every group name into a
 * sorted list, a lowercased copy and a full table, and adds new names. Deleting or renaming
 * through cGroup1 records a group1 last-update preference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows.Forms;
using System.Net.Mail;

namespace FENROVO
{
    public class cGroup1
    {
        private cG g;
        private cDB db;

        private DataSet.idsDataTable dt = new DataSet.idsDataTable();

        public string err = "";
        public string name = "";
        public List<string> ids = new List<string>();

        public cGroup1(ref cG pG, ref cDB pDB, string pName)
        {
            g = pG;
            db = pDB;

            name = pName;

            get();
        }

        /// <summary>
        /// Doubles single quotes so a name can sit inside the quoted SQL literals here: A'B becomes
        /// A''B. A null stays null.
        /// </summary>
        private static string esc(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Returns true without inserting when the name already exists, so repeated saves leave one
        /// row.
        /// </summary>
        public bool save()
        {
            int i = db.selInt("select count(*) from tsd_group1 where name = '" + esc(name) + "'");
            if (i > 0)
                return true;

            return db.sqlExe("insert into tsd_group1 (name) values ('" + esc(name) + "')");
        }

        /// <summary>
        /// Both lists are cleared first, so after a query error ids is empty, err holds the message
        /// and 0 is returned.
        /// </summary>
        public int get()
        {
            string sql = "select id from tsd_op where g1 = '" + esc(name) + "'";
            dt.Clear();
            ids.Clear();

            try
            {
                db.getDA(sql).Fill(dt);
            }
            catch (Exception x)
            {
                err = x.Message;
                return 0;
            }

            foreach (DataSet.idsRow row in dt.Rows)
            {
                ids.Add(row.id);
            }

            return ids.Count;
        }

        /// <summary>
        /// Only the group row is removed, and tsd_op rows keep their g1 value.
        /// </summary>
        public void delete()
        {
            db.sqlExe("delete from tsd_group1 where name = '" + esc(name) + "'");
            setUpdate();
        }

        public void changeName(string pNewName)
        {
            // Operators move to the new name before the group row is renamed. Both statements
            // match on the old name, so name is changed only after both have run.
            db.sqlExe("update tsd_op set g1 = '" + esc(pNewName) + "' where g1 = '" + esc(name) + "'");
            db.sqlExe("update tsd_group1 set name = '" + esc(pNewName) + "' where name = '" + esc(name) + "'");
            name = pNewName;
            setUpdate();
        }

        private void setUpdate()
        {
            new cPref(ref g, ref db).lastUpdateSet(cPref.lastUpdateType.group1);
        }

    }

    public class cGroup1s
    {
        private cG g;
        private cDB db;
        public DataSet.g1listDataTable dtG1s = new DataSet.g1listDataTable();
        public List<string> names = new List<string>();
        public List<string> namesLowerCase = new List<string>();

        public cGroup1s(ref cG pG, ref cDB pDB)
        {
            g = pG;
            db = pDB;

            // names keeps the query's order, and namesLowerCase holds the same entries lowercased
            // at the same positions for case-insensitive lookups.
            DataTable dt = new DataTable();
            db.getDA("select name from tsd_group1 order by name").Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                names.Add(dr[0].ToString());
                namesLowerCase.Add(dr[0].ToString().ToLower());
            }

            db.getDA("select * from tsd_group1").Fill(dtG1s);
        }

        public bool groupExists(string pGroup)
        {
            // An empty name returns true, as if the group existed.
            if (pGroup == "")
                return true;

            return namesLowerCase.Contains(pGroup.ToLower());
        }

        public void add(string pName)
        {
            if (g.nvl(pName) == "")
                return;

            if (g.listContains(names, pName))
                return;

            // Both name lists gain the entry, but dtG1s is not refreshed and no last-update is
            // recorded.
            names.Add(pName);
            namesLowerCase.Add(pName.ToLower());
            db.sqlExe("insert into tsd_group1 (name) values ('" + pName.Replace("'", "''") + "')");
        }


        private void setUpdate()
        {
            new cPref(ref g, ref db).lastUpdateSet(cPref.lastUpdateType.group1);
        }

    }
}
