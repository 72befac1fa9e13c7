/*
 * Loads all department names at construction into names (ordered), namesLowerCase for
 * case-insensitive lookups, and dtDepts. add and excludeDept then change these in-memory copies,
 * and only add writes to the database.
 */
using System;
using System.Collections.Generic;

namespace FENROVO
{
    public class cDepts
    {
        private cG g;
        public DataSet.deptlistDataTable dtDepts = new DataSet.deptlistDataTable();
        public List<string> names = new List<string>();
        public List<string> namesLowerCase = new List<string>();
        private cDB db;
     
        public cDepts(ref cG pG,  ref cDB pDB)
        {
            g = pG;
            db = pDB;

            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                db.getDA("select name from tsd_dept order by name").Fill(dt);
            }
            catch { }
            foreach (System.Data.DataRow r in dt.Rows)
            {
                names.Add(r[0].ToString());
                namesLowerCase.Add(r[0].ToString().ToLower());
            }

            // Unlike the first load, a failure here propagates out of the constructor.
            db.getDA("select * from tsd_dept").Fill(dtDepts);
        }

        /// <summary>
        /// Removes the first exact, case-sensitive match from names and dtDepts. namesLowerCase and
        /// the database keep it, so deptExists still returns true. Each loop breaks right after
        /// removing, so the collection is not iterated after it changes.
        /// </summary>
        public void excludeDept(string pDeptToExcude)
        {
            for (int i = 0; i < names.Count; i++)
            {
                if (names[i] == pDeptToExcude)
                {
                    names.RemoveAt(i);
                    break;
                }
            }


            int ii = -1; 
            foreach (DataSet.deptlistRow r in dtDepts.Rows) 
            {
                ii++;
                if (r.name == pDeptToExcude)
                {
                    dtDepts.Rows.RemoveAt(ii);
                    break;
                }
            }
        }

        /// <summary>
        /// An empty department name counts as existing.
        /// </summary>
        public bool deptExists(string pDept)
        {
            if (pDept == "") 
            {
                return true;
            }
            return namesLowerCase.Contains(pDept.ToLower());
        }

        /// <summary>
        /// Skips empty names and names already found through g.listContains. The insert result is
        /// ignored, so the lists grow even if the insert fails, and dtDepts is not updated.
        /// </summary>
        public void add(string pName)
        {
            if (g.nvl(pName) == "") return;
            if (g.listContains(names, pName)) return;

            names.Add(pName);
            namesLowerCase.Add(pName.ToLower());
            db.sqlExe("insert into tsd_dept (name) values ('" + g.sqlapostrophe(pName) + "')");

        }

        /// <summary>
        /// Counts every manager row across departments, so an operator managing two departments
        /// counts twice. Returns -1 on query failure.
        /// </summary>
        public int managerCount
        {
            get
            {
                return db.selInt("select count(id) from tsd_deptmgr");
            }
        }
    }
}
