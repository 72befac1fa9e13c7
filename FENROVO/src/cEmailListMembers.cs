/*
 * Works directly on the member rows of one list id in tsd_emaillistmember. get() reloads them into
 * the typed table dt and rebuilds emails with just the addresses, and clearAll() deletes every row
 * for the id and then reloads. The three add overloads take an address object, a raw email and
 * name, or an external contact. Each one deletes any row with the same id and email before
 * inserting, so an email appears at most once per list.
 */
using System;
using System.Collections.Generic;

namespace FENROVO
{
    public class cEmailListMembers
    {
        private cG g;
        private cDB db;

        public DataSet.emaillistmembersDataTable dt;
        public string id = "";
        public List<string> emails = new List<string>();

        public cEmailListMembers(ref cG pG, ref cDB pDB, string pID)
        {
            g = pG;
            db = pDB;
            id = pID;
            get();
        }

        public void get()
        {
            dt = new DataSet.emaillistmembersDataTable();
            db.getDA("select * from tsd_emaillistmember where id = '" + (id ?? "").Replace("'", "''") + "'").Fill(dt);

            // A new list is built instead of clearing the old one, so a reference taken earlier
            // keeps the old contents.
            emails = new List<string>();
            foreach (DataSet.emaillistmembersRow r in dt.Rows)
            {
                emails.Add(r.email);
            }
        }

        public void clearAll()
        {
            db.sqlExe("delete from tsd_emaillistmember where id = '" + (id ?? "").Replace("'", "''") + "'");
            get();
        }

        public void add (cEmailAddress pEmailAddress)
        {
            // add does not call get(), so dt and emails keep their old contents until the next
            // get().
            db.sqlExe("delete from tsd_emaillistmember where id = '" + (id ?? "").Replace("'", "''") + "' and email = '" + (pEmailAddress.email ?? "").Replace("'", "''") + "'");
            db.sqlExe("insert into tsd_emaillistmember (id, email, name)  " +
                db.values(new object[] { id, pEmailAddress.email, pEmailAddress.name  }));

        }

        public void add(string pEmail, string pName)
        {
            db.sqlExe("delete from tsd_emaillistmember where id = '" + (id ?? "").Replace("'", "''") + "' and email = '" + (pEmail ?? "").Replace("'", "''") + "'");
            db.sqlExe("insert into tsd_emaillistmember (id, email, name)  " +
                db.values(new object[] { id, pEmail, pName }));
        }

        public void add (cEmailExternal pExt)
        {
            db.sqlExe("delete from tsd_emaillistmember where id = '" + (id ?? "").Replace("'", "''") + "' and email = '" + (pExt.email ?? "").Replace("'", "''") + "'");
            db.sqlExe("insert into tsd_emaillistmember (id, email, name)  " +
                db.values(new object[] { id, pExt.email, pExt.name }));
        }
    }
}
