/*
 * Builds one time-clock log entry. The constructor looks up the operator by the secondary id when
 * one is given, otherwise by the primary id. save writes the entry, with that operator's fields,
 * to tsd_logtc.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    public class cLogTC
    {
        private cG g;
        private cDB db;
        public cOp op;
        public DateTime dt;
        public string err = "";
        public string id = "";
        public string id2 = "";
        public string idtype = "";
        public string io = "";
        public string code = "";
        public string loc = "";
        public cLogTC(ref cG pG, ref cDB pDB, string pID, string pID2, string pIDType, DateTime pDT, string pIO, string pCode, string pLoc)
        {
            g = pG;
            db = pDB;

            // A non-empty pID2 takes priority, and pID is used only when pID2 is null or empty.
            if (!string.IsNullOrEmpty(pID2))
            {
                op = new cOp(ref g, ref db, pID2, 2);
            }
            else
            {
                op = new cOp(ref g, ref db, pID, 1);
            }

            // An empty lnf is treated as no operator found. ln is then set to "U" and both given
            // ids are copied in, so the ids save writes are still the caller's.
            if (op.lnf == "")
            {
                op.ln = "U";
                op.id = pID;
                op.id2 = pID2;
            }

            idtype = pIDType;
            dt = pDT;
            io = pIO;
            code = pCode;
            loc = pLoc;
        }

        public bool save()
        {
            // Both ids come from op rather than the constructor arguments, so for a found operator
            // the looked-up ids are stored.
            string sql = "insert into tsd_logtc (id2, dt, id, idtype, lnf, io, code, loc, dept, shift, g1, g2) ";
            sql += db.values(new object[] { op.id2, dt, op.id, idtype, op.lnf, io, code, loc, op.dept, op.shift, op.g1, op.g2 });
            if (!db.sqlExe(sql))
            {
                // On failure the database error is kept in err for the caller and false is
                // returned.
                err = db.err;
                return false;
            }

            return true;
        }
    }
}
