using System;

namespace FENROVO
{
    /// <summary>
    /// One operator's leave days (tsd_opleave): all of them, and those from now on.
    /// </summary>
    public class cOpLeave
    {
        private cG g;
        private cDB db;
        private string id = "";
        public string err = "";
        public DataSet.leaveDataTable dtLeaveAll = new DataSet.leaveDataTable();
        public DataSet.leaveDataTable dtLeaveCurrent = new DataSet.leaveDataTable();

        public cOpLeave(ref cG pG, ref cDB pDB) { g = pG; db = pDB; }
        public cOpLeave(ref cG pG, ref cDB pDB, string pID)
        {
            g = pG; db = pDB;
            getOpLt(pID);
        }
        public void getOpLt(string pID)
        {
            id = pID;
            dtLeaveAll = new DataSet.leaveDataTable();
            dtLeaveCurrent = new DataSet.leaveDataTable();
            db.getDA("select * from tsd_opleave where id = '" + g.sqlapostrophe(id) + "' order by dt").Fill(dtLeaveAll);
            db.getDA("select * from tsd_opleave where id = '" + g.sqlapostrophe(id) + "' and dt >= '" + DateTime.Now.ToString() + "' order by dt").Fill(dtLeaveCurrent);
        }
        /// <summary>
        /// A day holds one leave entry; saving a day again replaces its type.
        /// </summary>
        public bool save(DateTime pDT, string pType)
        {
            db.sqlExe("delete from tsd_opleave where id = '" + g.sqlapostrophe(id) + "' and dt = '" + pDT.ToString() + "'");
            if (!db.sqlExe("insert into tsd_opleave (id, dt, typ) " + db.values(new object[] { id, pDT, pType }))) { err = db.err; return false; }
            return true;
        }
    }
}
