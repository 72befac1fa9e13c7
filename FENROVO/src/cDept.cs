/*
 * Loads and edits one department: its name, its managers from tsd_deptmgr and the operators whose
 * tsd_op.dept equals it. The constructor that takes a name calls get at once; the other methods
 * all act on the current name field. Writes go through db.sqlExe with text escaped by
 * g.sqlapostrophe. Most changes call p.lastUpdateSet with the dept type.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace FENROVO
{
    public class cDept
    {
        private cG g;
        private cDB db;
        private cPref p;
        /// <summary>
        /// Filled with manager ids first, then replaced by a new table for operator ids.
        /// </summary>
        private DataSet.idsDataTable dt = new DataSet.idsDataTable();
 
        public string err = "";

        public string name = "";
        public List<string> ids = new List<string>();
        public List<string> mgrs = new List<string>();
  
        public cDept(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
        }

        public cDept(ref cG pG, ref cDB pDB, ref cPref pP,  string pName)
        {
            g = pG;
            db = pDB;
            p = pP;
            name = pName;
            get();
        }

        /// <summary>
        /// Trims name before the check and the insert. An existing row returns true without
        /// writing. A failed count (-1) falls through to the insert. The update marker is set even
        /// if the insert then fails.
        /// </summary>
        public bool save()
        {
            name = name.Trim();

            if(db.selInt("select count(*) from tsd_dept where name = '" + g.sqlapostrophe(name) + "'") > 0) return true;

            p.lastUpdateSet(cPref.lastUpdateType.dept);
            return db.sqlExe("insert into tsd_dept (name) values ('" + g.sqlapostrophe(name) + "')");
        }

        /// <summary>
        /// Returns the operator count. A manager query failure is added to err and loading
        /// continues. An operator query failure returns 0 with ids empty. err collects messages
        /// separated by g.crlf.
        /// </summary>
        public int get()
        {
            err = "";
            dt.Clear();
            ids.Clear();
            mgrs.Clear();
            try
            {
                db.getDA("select id from tsd_deptmgr where dept = '" + g.sqlapostrophe(name) + "'").Fill(dt);
            }
            catch (Exception ex)
            {
                err = err + ex.Message + g.crlf;
            }
            foreach (DataSet.idsRow r in dt.Rows)
            {
                mgrs.Add(r.id);
            }

            dt = new DataSet.idsDataTable(); // the operators in a table of their own
            try
            {
                db.getDA("select id from tsd_op where dept = '" + g.sqlapostrophe(name) + "'").Fill(dt);
            }
            catch (Exception ex)
            {
                err = err + ex.Message + g.crlf;
                return 0;
            }

            foreach (DataSet.idsRow r in dt.Rows)
            {
                ids.Add(r.id);
            }
                      
            return ids.Count;
        }

        private void setUpdate()
        {
            p.lastUpdateSet(cPref.lastUpdateType.dept);
        }

        /// <summary>
        /// Unlike save, this does not check for an existing row. A duplicate hits the primary key
        /// and sqlExe logs and returns false, yet name and the update marker are still set.
        /// </summary>
        public void newDept(string pName)
        {
            db.sqlExe("insert into tsd_dept (name) values ('" + g.sqlapostrophe(pName) + "')");
            name = pName;
            setUpdate();
        }

        /// <summary>
        /// Removes only the tsd_dept row. Operators keep this dept value and the tsd_deptmgr rows
        /// remain.
        /// </summary>
        public void delete()
        {
            db.sqlExe("delete from tsd_dept where name = '" + g.sqlapostrophe(name) + "'");
            setUpdate();
        }

        /// <summary>
        /// Operators move first, then the department row, then the manager rows. All three match on
        /// the old name, so name is updated last. If the new name already exists in tsd_dept, the
        /// second update fails while operators and managers have already moved.
        /// </summary>
        public void changeName(string pNewName)
        {
            db.sqlExe("update tsd_op set dept = '" + g.sqlapostrophe(pNewName) + "' where dept = '" + g.sqlapostrophe(name) + "'");
            db.sqlExe("update tsd_dept set name = '" + g.sqlapostrophe(pNewName) + "' where name = '" + g.sqlapostrophe(name) + "'");
            db.sqlExe("update tsd_deptmgr set dept = '" + g.sqlapostrophe(pNewName) + "' where dept = '" + g.sqlapostrophe(name) + "'");
            name = pNewName;
            setUpdate();
           
        }

        /// <summary>
        /// Skips ids already in mgrs, which comes from get. The delete before the insert prevents a
        /// primary key clash when the row exists but mgrs does not list it. sqlExe catches its own
        /// exceptions, so a failed statement leaves err empty and the method returns true.
        /// </summary>
        public bool managerAdd(string pOPID)
        {
            err = "";
            
            if (!mgrs.Contains(pOPID))
            {
                try
                {
                    db.sqlExe("delete from tsd_deptmgr where dept = '" + g.sqlapostrophe(name) + "' and id ='" + g.sqlapostrophe(pOPID) + "'");
                }
                catch (Exception ex)
                {
                    err = err + ex.Message + ",";
                }

                try
                {
                    db.sqlExe("insert into tsd_deptmgr (dept, id) values ('" + g.sqlapostrophe(name) + "','" + g.sqlapostrophe(pOPID) + "')");
                }
                catch (Exception ex)
                {
                    err = err + ex.Message + ",";
                }

                try
                {
                    db.sqlExe("update tsd_op set mgr = 'True' where id = '" + g.sqlapostrophe(pOPID) + "'");
                }
                catch (Exception ex)
                {
                    err = err + ex.Message + ",";
                }

                setUpdate();
                mgrs.Add(pOPID);
            }

            return err == "";

        }

        /// <summary>
        /// Does not change tsd_op.mgr for the operator.
        /// </summary>
        public void managerDelete(string pOPID)
        {
            db.sqlExe("delete from tsd_deptmgr where dept = '" + g.sqlapostrophe(name) + "' and id = '" + g.sqlapostrophe(pOPID) + "'");
            setUpdate();
            mgrs.Remove(pOPID);
        }

    }
}
