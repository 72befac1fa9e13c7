/*
 * Reads and writes one operator's leave days in tsd_opleave. getOpLt sets the operator id and
 * fills two typed tables, both ordered by date: every entry, and those dated from now on. save
 * replaces the entry for one day. cmd builds each command and adds only the parameters its SQL
 * names. save uses the id from the last getOpLt, so that call must come first.
 */
using System;
using System.Data;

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
        /// <summary>
        /// Message of the last failed save; a later success does not clear it.
        /// </summary>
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
            // Fresh tables, so reloading for another operator does not add to the earlier rows.
            dtLeaveAll = new DataSet.leaveDataTable();
            dtLeaveCurrent = new DataSet.leaveDataTable();
            // g.dtFirst is passed only because cmd needs a date; this SQL has no @dt, so the date
            // is not bound.
            cmd("select * from tsd_opleave where id = @id order by dt", g.dtFirst, "").Fill(dtLeaveAll);
            cmd("select * from tsd_opleave where id = @id and dt >= @dt order by dt", DateTime.Now, "").Fill(dtLeaveCurrent);
        }
        /// <summary>
        /// A day holds one leave entry; saving a day again replaces its type.
        /// </summary>
        public bool save(DateTime pDT, string pType)
        {
            try
            {
                // The delete and the insert are separate commands, so if the insert fails the day
                // is left with no entry and false is returned.
                cmd("delete from tsd_opleave where id = @id and dt = @dt", pDT, pType).SelectCommand.ExecuteNonQuery();
                cmd("insert into tsd_opleave (id, dt, typ) values (@id, @dt, @typ)", pDT, pType).SelectCommand.ExecuteNonQuery();
            }
            catch (Exception ex) { err = ex.Message; return false; }
            return true;
        }
        private System.Data.Common.DbDataAdapter cmd(string pSQL, DateTime pDT, string pType)
        {
            System.Data.Common.DbDataAdapter da = db.getDA(pSQL);
            foreach (object[] v in new object[][] { new object[] { "@id", id }, new object[] { "@dt", pDT }, new object[] { "@typ", pType } })
            {
                // A parameter is added only if its name appears in the SQL, which lets one table
                // of id, date and type serve every statement.
                if (!pSQL.Contains((string)v[0])) continue;
                IDbDataParameter prm = da.SelectCommand.CreateParameter();
                prm.ParameterName = (string)v[0];
                prm.Value = v[1];
                da.SelectCommand.Parameters.Add(prm);
            }
            return da;
        }
    }
}
