/*
 * Keeps the leave type names in memory, loaded in name order from tsd_leavetype when constructed.
 * New names are added to both the list and the table. The list can be joined with commas and
 * compared with a file's contents to tell whether it changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;

namespace FENROVO
{
    public class cLeaveTypes
    {
        private cG g;
        private cDB db;

        public List<string> leaveTypes = new List<string>();

        public cLeaveTypes(ref cG pG, ref cDB pDB)
        {
            g = pG;
            db = pDB;

            DataTable dt = new DataTable();
            db.getDA("select name from tsd_leavetype order by name").Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                leaveTypes.Add(dr[0].ToString());
            }

        }

        public void add(string pName)
        {
            if (g.nvl(pName) == "")
                return;

            // A name already present is not added a second time.
            if (g.listLower(leaveTypes).Contains(pName.ToLower()))
                return;

            // New names are appended rather than placed in sorted position, which also sets their
            // place in leaveTypesString.
            leaveTypes.Add(pName);
            db.sqlExe("insert into tsd_leavetype (name) values ('" + pName.Replace("'", "''") + "')");
        }

        public bool doesLtExist(string pLT)
        {
            List<String> list = new List<String>();

            foreach (string l in leaveTypes)
            {
                list.Add(l.ToLower());
            }

            // The check ignores case, so "SICK" matches a stored "Sick".
            return list.Contains(pLT.ToLower());
        }
        public bool leaveTyesChanged(string pFileLeave)
        {
            // Any difference in text, order or spacing from the file's contents counts as a
            // change.
            if (leaveTypesString != g.FileReadAllData(pFileLeave, cG.threadType.ui, this))
                return true;

            return false;

        }
        /// <summary>
        /// For example, names "Sick" and "Vacation" give "Sick,Vacation", and an empty list gives
        /// "".
        /// </summary>
        public string leaveTypesString
        {
            get
            {
                string s = "";
                foreach (string item in leaveTypes)
                {
                    s += item + ",";
                }

                return s.TrimEnd(new char[] { ',' });
            }
        }


    }

}
