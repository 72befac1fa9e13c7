/*
 * Loads every list header from tsd_emaillist, sorted by name, into dt and builds a cEmailList for
 * each row, which in turn loads that list's members. add() inserts a new header with the next
 * numeric id and then reloads everything.
 */
using System;
using System.Collections.Generic;

namespace FENROVO
{
    public class cEmailLists
    {
        private cG g;
        private cDB db;

        public DataSet.emaillistDataTable dt;
        public List<cEmailList> lists = new List<cEmailList>();

        public cEmailLists(ref cG pG, ref cDB pDB)
        {
            g = pG;
            db = pDB;
            get();
        }

        public void get()
        {
            dt = new DataSet.emaillistDataTable();
            db.getDA("select * from tsd_emaillist order by name").Fill(dt);

            // lists is cleared before it is rebuilt, so repeated get() calls do not pile up
            // entries.
            lists.Clear();
            foreach (DataSet.emaillistRow r in dt.Rows)
            {
                lists.Add(new cEmailList(ref db, r.id));
            }
            cbxClear();
        }

        public String getListName(string pID)
        {
            foreach (DataSet.emaillistRow r in dt.Rows)
            {
                if (r.id == pID) return r.name;
            }
            // An unknown id falls back to the id text itself, so the caller gets something to
            // display instead of an empty value.
            return pID;
        }

        public void cbxClear()
        {
            foreach (DataSet.emaillistRow r in dt.Rows)
            {
                r.cbx = false;
            }
        }

        public void add (string pListName)
        {
            string id = db.sel("select max(id) from tsd_emaillist");
            id = (g.toInt(id) + 1).ToString();
            db.sqlExe("insert into tsd_emaillist(id, name)" + 
                db.values(new object[] { id, pListName }));
            get();
        }
    }
}
