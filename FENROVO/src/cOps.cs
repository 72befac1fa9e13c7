using System;
using System.Collections.Generic;
using System.Data;

namespace FENROVO
{
    /// <summary>
    /// The current operator table: the ids, the operators themselves, and import of operators
    /// from a tab-separated file.
    /// </summary>
    public class cOps
    {
        private cG g;
        private cDB db;
        public List<string> opIDs = new List<string>();
        public string err = "";
        public event EventHandler<string> _update;

        public cOps(ref cG pG, ref cDB pDB)
        {
            g = pG;
            db = pDB;
            DataTable dt = new DataTable();
            try { db.getDA("select id from tsd_op order by id").Fill(dt); }
            catch (Exception ex) { err = ex.Message; }
            foreach (DataRow r in dt.Rows) opIDs.Add(r[0].ToString());
        }
        public List<cOp> ops()
        {
            List<cOp> l = new List<cOp>();
            foreach (string id in opIDs) l.Add(new cOp(ref g, ref db, id, 1));
            return l;
        }
        public int emailCount
        {
            get { return db.selInt("select count(*) from tsd_op where email is not null and email <> ''"); }
        }
        /// <summary>
        /// One operator a line: id, id2, first, last, middle name, dept, email, shift, group 1,
        /// group 2, tab-separated. An id already present is
        /// updated, a new one gets the import defaults. Returns the count saved; the first line
        /// that fails stops the import and leaves its reason in err.
        /// </summary>
        public int import(string pFile, cG.threadType pThread)
        {
            err = "";
            int cnt = 0, line = 0;
            cOpDefaults ods = null;
            foreach (string l in g.FileReadAllLines(pFile, pThread, this))
            {
                line++;
                if (l.Trim() == "") continue;
                string[] v = l.Split('\t');
                if (v.Length < 6) { err = "Line " + line + ": " + v.Length + " columns, 6 or more required"; break; }
                cOp op = new cOp(ref g, ref db, v[0].Trim(), 1);
                if (op.isUnknown)
                {
                    if (ods == null) { cPref p = new cPref(ref g, ref db); ods = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.importOp); }
                    op.req = ods.req.ToString();
                    op.retest = ods.retest.ToString();
                    op.periodic = ods.periodic;
                    op.smock = ods.smock;
                }
                op.id2 = v[1].Trim();
                op.fn = v[2].Trim();
                op.ln = v[3].Trim();
                op.mn = v[4].Trim();
                op.dept = v[5].Trim();
                if (v.Length > 6) op.email = v[6].Trim();
                if (v.Length > 7) op.shift = v[7].Trim();
                if (v.Length > 8) op.g1 = v[8].Trim();
                if (v.Length > 9) op.g2 = v[9].Trim();
                if (_update != null) _update(this, "Importing Operator " + line + "\n" + op.lnf);
                if (!op.save()) { err = "Line " + line + ": " + op.err; break; }
                cnt++;
            }
            if (err != "") g.logIt(cG.sysLogType.err, pThread, this, "import", err);
            return cnt;
        }
    }
}
