/*
 * Holds one access log entry and writes it, with the operator fields taken from op, as a row of
 * tsd_logac.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    public class cLogAC
    {
        private cDB db;
        public DateTime dt;
        public cOp op;
        public string err = "";
        public string tx = "";
        public string loc = "";
        public string idtype = "";
        /// <summary>
        /// op must be non-null before save runs, because save reads its fields.
        /// </summary>
        public cLogAC(ref cDB pDB, string pTx, DateTime pDT, string pLoc, string pIDType, cOp pOP)
        {
            db = pDB;
            tx = pTx;
            dt = pDT;
            loc = pLoc;
            idtype = pIDType;
            op = pOP;
        }

        /// <summary>
        /// On failure the database error is copied into err and false is returned, with no retry.
        /// </summary>
        public bool save()
        {
            string sql = "insert into tsd_logac (tx, dt, loc, idtype, lnf, id, id2, dept, shift, g1, g2) ";
            sql += db.values(new object[] { tx, dt, loc, idtype, op.lnf, op.id, op.id2, op.dept, op.shift, op.g1, op.g2 });
            if (!db.sqlExe(sql))
            {
                err = db.err;
                return false;
            }

            return true;
        }
    }
}
