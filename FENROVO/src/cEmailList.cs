/*
 * Represents one named email list, stored as a header row in tsd_emaillist and member rows in
 * tsd_emaillistmember that share its id. Members are loaded into the in-memory list at
 * construction. addMember and save write that list back by deleting every member row for the id
 * and inserting each current member. A new list gets the next numeric id, but its header row is
 * inserted only when save() runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    public class cEmailList
    {
        private cG g;
        private cDB db;

        public string id = "";
        public string name = "";
        public List<cEmailAddress> members = new List<cEmailAddress>();

        public cEmailList(ref cG pG, ref cDB pDB, string pName)
        {
            g = pG;
            db = pDB;

            // Find ID
            name = pName;
            
            id = db.sel("select id from tsd_emaillist where name = '" + (pName ?? "").Replace("'", "''") + "'");
            // No list has this name, so an id of max(id)+1 is reserved in memory and nothing is
            // inserted yet.
            if (id == "")
            {
                getNextID();
            }
            
            getMembers();
        }

        public cEmailList(ref cDB pDB, string pID)
        {
            db = pDB;
            id = pID;
            name = db.sel("select name from tsd_emaillist where id = '" + (pID ?? "").Replace("'", "''") + "'");
            getMembers();
        }

        public int getMembers()
        {
            DataSet.emaillistmembersDataTable dt = new DataSet.emaillistmembersDataTable();
            db.getDA("select * from tsd_emaillistmember where id ='" + (id ?? "").Replace("'", "''") + "'").Fill(dt);

            // Rows are appended to members without clearing it first, and the returned count
            // includes any members already present.
            foreach (DataSet.emaillistmembersRow r in dt.Rows)
            {
                members.Add(new cEmailAddress(r.email, r.name));
            }
            return members.Count;
        }

        public void addMember(cEmailAddress pEmail)
        {
            foreach (cEmailAddress ea in members)
            {
                // Duplicates are detected without regard to letter case. An address that differs
                // only in case is ignored, and save() is not called.
                if (ea.email.ToLower() == pEmail.email.ToLower()) return;
            }
            members.Add(pEmail);
            save();
        }

        public void delete()
        {
            db.sqlExe("delete from tsd_emaillist where id = '" + (id ?? "").Replace("'", "''") + "'");
            db.sqlExe("delete from tsd_emaillistmember where id = '" + (id ?? "").Replace("'", "''") + "'");
        }

        public void save()
        {
            // An id that g.toInt reads as below 1 gets a fresh number before anything is written.
            if (g.toInt(id) < 1)
            {
                getNextID();                
            }

            if (db.sel("select id from tsd_emaillist where id = '" + (id ?? "").Replace("'", "''") + "'") == "")
            {
                db.sqlExe("insert into tsd_emaillist (id, name) " +
                   db.values(new object[] { id, name }));
            }

            // Members are rewritten in full, so rows for addresses that were removed from members
            // are dropped along with the rest.
            db.sqlExe("delete from tsd_emaillistmember where id = '" + (id ?? "").Replace("'", "''") + "'");
            foreach (cEmailAddress ea in members)
            {
                db.sqlExe("insert into tsd_emaillistmember (id, email, name) " +
                    db.values(new object[] { id, ea.email, ea.name }));
            }
        }

        private void getNextID()
        {
            id = db.sel("select max(id) from tsd_emaillist");
            // The next id is one past the largest stored, so a max of 7 gives "8".
            id = (g.toInt(id) + 1).ToString();
        }
    }
}
