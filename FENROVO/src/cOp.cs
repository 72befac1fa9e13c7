/*
 * Holds one operator record and moves it between the tsd_op table, public fields, a key=value text
 * string and history rows. A lookup constructor calls get, which fills dtOp, then parse() copies
 * the first row into the fields and loads the manager departments. getChanges and
 * importChangeString compare two instances. uString and parse(string) write and read the text
 * form. save and delete first call saveHist, which reloads the stored copy into oph, writes one
 * tsd_oph row per changed property and then deletes the stored tsd_op row. save therefore
 * re-inserts the record rather than updating it. Failures are reported through the shared err
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace FENROVO
    {
    public class cOp                                                            // Operator Class
        {
        private cG g;
        private cDB db;
        /// <summary>
        /// Copy of the stored record that saveHist loads before deleting it; getChanges diffs
        /// against it, and its email is the key for the email list update.
        /// </summary>
        private cOp oph;                                                        // history
        private string sql;                                                     // sql string
        /// <summary>
        /// Filled by get. Fill appends, and parse() reads only the first row.
        /// </summary>
        public DataSet.opDataTable dtOp = new DataSet.opDataTable();
        public DataSet.leaveDataTable dtOpLeaveAll = new DataSet.leaveDataTable();
        /// <summary>
        /// Rebuilt on every call to leaveCurDT, so leaveCurCount refreshes it just before uString
        /// walks its rows.
        /// </summary>
        public DataSet.leaveDataTable dtOpLeaveCurrent = new DataSet.leaveDataTable();
        public DataSet.cbxDataTable dtMgrDept = new DataSet.cbxDataTable();
        public DataSet.deptDataTable dtDept = new DataSet.deptDataTable();

        /// <summary>
        /// Set by the caller when id2 is being replaced; save then writes id2Old to tsd_opd so the
        /// old badge ID is recorded as removed.
        /// </summary>
        public bool id2Change = false;
        public string id2Old = "";
        public string changes = "";
        public string err = "";

        /// <summary>
        /// These dates stay at their default until parse() finds a non-empty column; save resets
        /// cert, pinexp and idexp to the default when they fall at or before g.dtFirst.
        /// </summary>
        public DateTime cert;
        public DateTime idexp;
        public DateTime pinexp;
        public DateTime pwexp;
        public DateTime cdt;
        public DateTime mdt;

        /// <summary>
        /// Each member's ToString text is the literal key that addVal writes and parse(string)
        /// matches, so renaming a member changes the string format.
        /// </summary>
        private enum parm { admin, cert, dept, eloc, email, ereq, ereqchoice, eret, estat, etdt, fn, g1, g2, idexp,
            keypad, ln, mgr, mn, periodic, pin, pinex, pinretries, pw, pwex, shift, smock, sms, smscarrier, uid, uid2 }

        public string idOrig = "";
        public string id = "";
        public bool admin = false;
        public string dept = "";
        public string email = "";
        public string fn = "";
        public string g1 = "";
        public string g2 = "";
        public string id2 = "";
        public bool keypad = true;
        public string ln = "";
        public bool mgr = false;
        public string mn = "";
        public bool periodic = false;
        public string pin = "";
        public string pinretries = "";
        public string pw = "";
        public string req = "";
        public string retest = "";
        public string shift = "";
        public bool smock = false;
        public string sms = "";
        public string smscarrier = "";
        public string lastloc = "";
        public string syncid = "";
        /// <summary>
        /// save derives mgr from this list's count, so a manager is defined by having at least one
        /// department here.
        /// </summary>
        public List<string> mgrDept = new List<string>();
        /// <summary>
        /// Set by deptChange when dept, shift, g1 or g2 differ from the stored record.
        /// </summary>
        private bool opDSGGChange = false;
        // How an imported time clock record names its operator: by ID (id) or by badge ID (id2), as cOp(pID, pID1or2) takes it.
        public enum TmcOpIdTypes { tcEmpID = 1, tcBadgeID = 2 }
        #region constructors
        public cOp(ref cG pG, ref cDB pDB) { g = pG; db = pDB; }                                            // new record
        /// <summary>
        /// When no row matches, the field that was looked up gets pID and the other gets "U";
        /// saveHist treats an id2 of "U" as a record that does not exist yet. Example: pID "00123"
        /// with pID1or2 2 and no match gives id2 "00123" and id "U".
        /// </summary>
        public cOp(ref cG pG, ref cDB pDB, string pID, int pID1or2 = 1)                                       // fetch existing
            {
            g = pG; db = pDB;
            if (!get(pID, pID1or2)) { if (pID1or2 == 1) { id = pID; id2 = "U"; } else { id2 = pID; id = "U"; }; }
            else parse();
            }
        #endregion
        /// <summary>
        /// pID1or2 equal to 1 searches by id; any other value searches by id2. Returns false on an
        /// exception (message kept in err) or when no row was found.
        /// </summary>
        public bool get(string pID, int pID1or2)
            {
            try
                {
                    if (pID1or2 == 1) { id = pID;
                        db.getDA("select * from tsd_op where id = '" + g.sqlapostrophe(id) + "'").Fill(dtOp); }
                    else { id2 = pID.TrimStart(new Char[] { '0' });
                        db.getDA("select * from tsd_op where id2 = '" + g.sqlapostrophe(id2) + "'").Fill(dtOp); }
                }
            catch (Exception ex) { err = ex.Message; return false; }
            if (dtOp.Rows.Count < 1) { return false; } else return true;
            }
        /// <summary>
        /// Copies only the first dtOp row into the fields, then reloads that operator's departments
        /// from tsd_deptmgr. Exceptions leave the fields partly set and return false with err
        /// filled.
        /// </summary>
        private bool parse()
            {
            try
                {
                foreach (DataSet.opRow dr in dtOp.Rows)
                    {
                    id = dr.id;
                    admin = dr.admin;
                    // An empty column text keeps the field's current value instead of calling
                    // db.drDT.
                    cert = dr["cert"].ToString() != "" ? db.drDT("cert", dr) : cert;
                    dept = dr.dept;
                    email = dr.email;
                    fn = dr.fn;
                    g1 = dr.g1;
                    g2 = dr.g2;
                    id2 = dr.id2;
                    idexp = dr["idexp"].ToString() != "" ? db.drDT("idexp", dr) : idexp;
                    keypad = dr.keypad;
                    ln = dr.ln;
                    mgr = dr.mgr;
                    mn = dr.mn;
                    periodic = dr.periodic;
                    pin = dr.pin;
                    pinexp = dr["pinexp"].ToString() != "" ? db.drDT("pinexp", dr) : pinexp;
                    pinretries = dr.pinretries;
                    pw = dr.pw;
                    pwexp = dr["pwexp"].ToString() != "" ? db.drDT("pwexp", dr) : pwexp;
                    req = dr.req;
                    retest = dr.retest;
                    shift = dr.shift;
                    smock = dr.smock;
                    sms = dr.sms;
                    smscarrier = dr.smscarrier;
                    cdt = dr["cdt"].ToString() != "" ? db.drDT("cdt", dr) : cdt;
                    mdt = dr["mdt"].ToString() != "" ? db.drDT("mdt", dr) : mdt;
                    syncid = dr["syncid"].ToString();

                    // A fresh table and list are created so that departments from an earlier load
                    // do not accumulate.
                    dtMgrDept = new DataSet.cbxDataTable();
                    db.getDA("select dept from tsd_deptmgr where id = '" + g.sqlapostrophe(id) + "'").Fill(dtMgrDept);
                    mgrDept = new List<string>();
                    foreach (DataRow dr1 in dtMgrDept.Rows) { mgrDept.Add(dr1.Field<string>("dept")); }
                    break;
                    }
                }
                catch (Exception ex) { err = ex.Message; return false; }
            return true;
            }
        /// <summary>
        /// Only the id is checked, with g.isAlphaNum; an empty return means no error.
        /// </summary>
        public string isError()                                                 // is error 
            {
            if (!g.isAlphaNum(id)) { return "Invalid ID"; }
            return "";
            }
        #region type conversions:
        /// <summary>
        /// Compares the fields an import carries and returns false at the first difference. admin,
        /// keypad, smock, sms, pin, pw and the dates are not compared.
        /// </summary>
        public bool isImportSame(cOp o)
            {
                if (id != o.id || id2 != o.id2 || ln != o.ln || fn != o.fn ||  mn != o.mn || dept != o.dept || email != o.email 
                    || shift != o.shift || g1 != o.g1 || g2 != o.g2 || mgr != o.mgr || periodic != o.periodic || req != o.req || retest != o.retest 
                    || email != o.email
                    ) return false;
            return true;
            }
        /// <summary>
        /// Lists a label for each differing field and also stores the result in changes. Unlike
        /// isImportSame, it includes Admin. Example: if fn and dept differ, the text is "First
        /// Name, Dept, "; TrimEnd makes it "First Name, Dept,", and g.trimEndChar is then applied
        /// with ",".
        /// </summary>
        public string importChangeString(cOp o)
            {
                changes = "";
                changes += admin == o.admin ? "" : "Admin, ";
                changes += id2 == o.id2 ? "" : "ID2, "; 
                changes += fn == o.fn ? "" : "First Name, ";
                changes += ln == o.ln ? "" : "Last Name, ";
                changes += mn == o.mn ? "" : "Middle Name, "; 
                changes += dept == o.dept ? "" : "Dept, "; 
                changes += shift == o.shift ? "" : "Shift, "; 
                changes += g1 == o.g1 ? "" : "Group 1, "; 
                changes += g2 == o.g2 ? "" : "Group 2, "; 
                changes += mgr == o.mgr ? "" : "Manager, "; 
                changes += periodic == o.periodic ? "" : "Periodic, "; 
                changes += req == o.req ? "" : "Required Test, "; 
                changes += retest == o.retest ? "" : "Retest Freq., "; 
                changes += email == o.email ? "" : "Email, "; 
                return g.trimEndChar(changes.TrimEnd(new char[]{' '}), ",");
            }
        /// <summary>
        /// Builds "property=old=new," entries, with pOpHist as the old side and this instance as
        /// the new side. Example: a stored dept "A" and a current dept "B" give "dept=A=B".
        /// saveHist splits this result first on ',' and then on '='.
        /// </summary>
        public string getChanges(cOp pOpHist)
            {
            string s = ""; 
            if (admin != pOpHist.admin) { s += "admin=" + pOpHist.admin.ToString() + "=" + admin.ToString() + ","; }
            if (cert != pOpHist.cert) { s += "cert=" + pOpHist.cert.ToString() + "=" + cert.ToString() + ","; }
            if (dept != pOpHist.dept) { s += "dept=" + pOpHist.dept + "=" + dept + ","; }
            if (email != pOpHist.email) { s += "email=" + pOpHist.email + "=" + email + ","; }
            if (fn != pOpHist.fn) { s += "fn=" + pOpHist.fn + "=" + fn + ","; }
            if (g1 != pOpHist.g1) { s += "g1=" + pOpHist.g1 + "=" + g1 + ","; }
            if (g2 != pOpHist.g2) { s += "g2=" + pOpHist.g2 + "=" + g2 + ","; }
            if (id2 != pOpHist.id2) { s += "id2=" + pOpHist.id2 + "=" + id2 + ","; }
            if (idexp != pOpHist.idexp) { s += "idexp=" + pOpHist.idexp.ToString() + "=" + idexp.ToString() + ","; }
            if (keypad != pOpHist.keypad) { s += "keypad=" + pOpHist.keypad.ToString() + "=" + keypad.ToString() + ","; }
            if (ln != pOpHist.ln) { s += "ln=" + pOpHist.ln + "=" + ln + ","; }
            if (mgr != pOpHist.mgr) { s += "mgr=" + pOpHist.mgr.ToString() + "=" + mgr.ToString() + ","; }
            // Commas inside the department list are replaced with '-' so the list does not add
            // separators to the comma split done in saveHist.
            if (g.listToString(mgrDept) != g.listToString(pOpHist.mgrDept)) { s += "mgrdepts=" + g.listToString(pOpHist.mgrDept).Replace(',', '-') + "=" + g.listToString(mgrDept).Replace(',', '-') + ","; }
            if (mn != pOpHist.mn) { s += "mn=" + pOpHist.mn + "=" + mn + ","; }
            if (periodic != pOpHist.periodic) { s += "periodic=" + pOpHist.periodic.ToString() + "=" + periodic.ToString() + ","; }
            // PIN and password changes are logged with masked values only.
            if (pin != pOpHist.pin) { s += "pin=*****=*****,"; }
            if (pinexp != pOpHist.pinexp) { s += "pinexp=" + pOpHist.pinexp.ToString() + "=" + pinexp.ToString() + ","; }
            if (pinretries != pOpHist.pinretries) { s += "pinretries=" + pOpHist.pinretries + "=" + pinretries + ","; }
            if (pw != pOpHist.pw) { s += "pw=*****=*****,"; }
            if (pwexp != pOpHist.pwexp) { s += "pwexp=" + pOpHist.pwexp.ToString() + "=" + pwexp.ToString() + ","; }
            // req is logged through g.ESDReqToString on both sides instead of as its raw value.
            if (req != pOpHist.req) { s += "req=" + g.ESDReqToString(pOpHist.req) + "=" + g.ESDReqToString(req) + ","; }
            if (retest != pOpHist.retest) { s += "retest=" + pOpHist.retest + "=" + retest + ","; }
            if (shift != pOpHist.shift) { s += "shift=" + pOpHist.shift + "=" + shift + ","; }
            if (smock != pOpHist.smock) { s += "smock=" + pOpHist.smock.ToString() + "=" + smock.ToString() + ","; }
            if (sms != pOpHist.sms) { s += "sms=" + pOpHist.sms + "=" + sms + ","; }
            if (smscarrier != pOpHist.smscarrier) { s += "smscarrier=" + pOpHist.smscarrier + "=" + smscarrier + ","; }
            if(idexp != pOpHist.idexp) { s += "idexp=" + pOpHist.idexp.ToString() + "=" + idexp.ToString() + ","; }
            return g.trimEndChar(s, ",");
            }
        /// <summary>
        /// Each read re-runs the leave query and refreshes dtOpLeaveCurrent.
        /// </summary>
        public int leaveCurCount { get { return leaveCurDT().Count; } }
        public DataSet.leaveDataTable leaveCurDT()
            { dtOpLeaveCurrent = new DataSet.leaveDataTable();
            // Selects leave rows dated from the current moment onward, with the time written using
            // DateTime.ToString.
            sql = "select * from tsd_opleave where id = '" + g.sqlapostrophe(id) + "' and dt >= '" + DateTime.Now.ToString() + "'";
            db.getDA(sql).Fill(dtOpLeaveCurrent);
            return dtOpLeaveCurrent; }
        /// <summary>
        /// Latest dt among this operator's tsd_logtc rows with code 'I'.
        /// </summary>
        public DateTime lastClockIN { get { return db.selDateTime("select max(dt) from tsd_logtc where opid = '" + g.sqlapostrophe(id) + "' and code = 'I'"); } }
        /// <summary>
        /// Produces "id;id2;key=value,key=value,...", which parse(string) reads by taking the part
        /// after the second ';'. The ESD keys etdt, estat and eloc come from the newest tsd_logESD
        /// row by txid.
        /// </summary>
        public string uString
            { get { string s_ = id + ";" + id2 + ";";
                s_ += addVal(parm.admin, admin.ToString());
                s_ += addVal(parm.cert, g.dtToS(cert));
                s_ += addVal(parm.dept, dept);
                s_ += addVal(parm.email, email);
                s_ += addVal(parm.ereq, req);
                s_ += addVal(parm.eret, retest);
                // ESD status,  get latest txid
                string maxID = db.sel("select max(txid) from tsd_logESD where opid = '" + g.sqlapostrophe(id) + "'");
                if (maxID != "") {
                    DataSet.logESDDataTable dt1 = new DataSet.logESDDataTable();
                    string sql = "select * from tsd_logESD where txid = '" + g.sqlapostrophe(maxID) + "'";
                    db.getDA(sql).Fill(dt1);
                    if (dt1.Rows.Count > 0) { DataSet.logESDRow dr = (DataSet.logESDRow)dt1.Rows[0];
                        // A null column leaves its key out of the string entirely.
                        if (dr.IsdtexpNull() == false) { s_ += addVal(parm.etdt, g.dtToS(dr.dtexp)); }
                        if (dr.IsstatusstrNull() == false) { s_ += addVal(parm.estat, dr.statusstr); }
                        if (dr.IslocNull() == false) { s_ += addVal(parm.eloc, dr.loc); } }
                    }
                s_ += addVal(parm.fn, fn);
                s_ += addVal(parm.g1, g1); 
                s_ += addVal(parm.g2, g2); 
                s_ += addVal(parm.idexp, g.dtToS(idexp));
                s_ += addVal(parm.keypad, keypad.ToString());
                s_ += addVal(parm.ln, ln);
                s_ += addVal(parm.mn, mn); 
                s_ += addVal(parm.periodic, periodic.ToString());
                s_ += addVal(parm.pin, pin);
                s_ += addVal(parm.pinex, g.dtToS(pinexp));
                s_ += addVal(parm.pinretries, pinretries);
                s_ += addVal(parm.pw, pw);
                s_ += addVal(parm.pwex, g.dtToS(pwexp));
                s_ += addVal(parm.shift, shift);
                s_ += addVal(parm.smock, smock.ToString());
                s_ += addVal(parm.sms, sms);
                s_ += addVal(parm.smscarrier, smscarrier);
                s_ += addVal(parm.uid, id); 
                s_ += addVal(parm.uid2, id2);
                // Leaves are written as "leaves=" followed by yyyyMMdd-typ entries, each ending in
                // '>', and the whole entry is closed with ','. Reading leaveCurCount refills
                // dtOpLeaveCurrent before the loop.
                if (leaveCurCount > 0) {
                    s_ += "leaves=";
                    foreach (DataSet.leaveRow dr in dtOpLeaveCurrent.Rows) {
                        s_ += dr.dt.ToString("yyyyMMdd") + "-" + dr.typ + ">"; }
                        s_ = s_.TrimEnd(new Char[] { ';' }) + ","; }
                return s_; } }
        /// <summary>
        /// Returns "mgr=False," for non-managers. For managers it returns "mgr=True,depts=" plus
        /// each department followed by '&gt;'; for departments A and B that is
        /// "mgr=True,depts=A&gt;B&gt;" before g.trimEndChar is applied with "&gt;".
        /// </summary>
        public string uStringDepts
            { get {
                if (mgr == false) return "mgr" + "=False,";
                string s_ = "mgr" + "=True,";
                s_ += "depts=";
                foreach (string d1 in mgrDept) { s_ += d1 + ">"; }
                return g.trimEndChar(s_, ">"); } }
        private string addVal(parm pP, string pVal) { return pP.ToString() + "=" + pVal + ","; }
        #endregion
        /// <summary>
        /// Comma is the default delimiter, matching the one addVal writes.
        /// </summary>
        public void parse(string pUString) { parse(pUString, ','); }
        public void parse(string pUString, char pDelim)
            {
            // When the text holds ';', only the third ';' part is parsed, skipping the "id;id2;"
            // prefix that uString writes.
            string s = pUString; if (s.Contains(";")) s = pUString.Split(new char[] { ';' })[2];
            foreach (string s1 in s.Split(new char[] { pDelim }))
                {
                // Splitting into at most two parts keeps any '=' inside a value. Entries with no
                // '=' are skipped, as are keys this loop does not test, such as etdt, estat, eloc
                // and leaves. Fields whose keys are absent keep their current values.
                string[] ss = s1.Split(new char[] { '=' }, 2);
                if (ss.Length > 1)
                    {
                    // A boolean is true only when its text equals g.bTrue; any other text makes it
                    // false.
                    if (ss[0] == parm.admin.ToString()) admin = ss[1] == g.bTrue;
                    if (ss[0] == parm.cert.ToString()) cert = g.sToDt(ss[1]);
                    if (ss[0] == parm.dept.ToString()) dept = ss[1];
                    if (ss[0] == parm.email.ToString()) email = ss[1];
                    if (ss[0] == parm.ereq.ToString()) req = ss[1];
                    if (ss[0] == parm.eret.ToString()) retest = ss[1];
                    if (ss[0] == parm.fn.ToString()) fn = ss[1];
                    if (ss[0] == parm.g1.ToString()) g1 = ss[1];
                    if (ss[0] == parm.g2.ToString()) g2 = ss[1];
                    if (ss[0] == parm.idexp.ToString()) idexp = g.sToDt(ss[1]);
                    if (ss[0] == parm.keypad.ToString()) keypad = ss[1] == g.bTrue;
                    if (ss[0] == parm.ln.ToString()) ln = ss[1];
                    if (ss[0] == parm.mn.ToString()) mn = ss[1];
                    if (ss[0] == parm.periodic.ToString()) periodic = ss[1] == g.bTrue;
                    if (ss[0] == parm.pin.ToString()) pin = ss[1];
                    if (ss[0] == parm.pinex.ToString()) pinexp = g.sToDt(ss[1]);
                    if (ss[0] == parm.pinretries.ToString()) pinretries = ss[1];
                    if (ss[0] == parm.pw.ToString()) pw = ss[1];
                    if (ss[0] == parm.pwex.ToString()) pwexp = g.sToDt(ss[1]);
                    if (ss[0] == parm.shift.ToString()) shift = ss[1];
                    if (ss[0] == parm.smock.ToString()) smock = ss[1] == g.bTrue;
                    if (ss[0] == parm.sms.ToString()) sms = ss[1]; 
                    if (ss[0] == parm.smscarrier.ToString()) smscarrier = ss[1];
                    if (ss[0] == parm.uid.ToString()) id = ss[1];
                    if (ss[0] == parm.uid2.ToString()) id2 = ss[1];
                    }
                }
            }
        /// <summary>
        /// Runs as a sequence: validate the required fields, normalise email and dates, reject a
        /// duplicate id2, and call saveHist, which logs changes and deletes the stored row. It then
        /// inserts the full row, clears any tsd_opd entry, logs an id2 change, and rewrites the
        /// manager departments.
        /// </summary>
        public bool save()                                                          // save op
            {
            if (id == "" || id2 == "" || ln == "" || fn == "" || dept == "")
                {
                // Builds an error listing each empty required field by its column text, then trims
                // the trailing ", ".
                err = "Required Data: ";
                err += id == "" ? g.colText("id") + ", " : "";
                err += id2 == "" ? g.colText("id") + ", " : "";
                err += ln == "" ? g.colText("ln") + ", " : "";
                err += fn == "" ? g.colText("fn") + ", " : "";
                err += dept == "" ? g.colText("dept") + ", " : "";
                err = g.trimEnd(err, ", ");
                return false;
                }
            email = g.lcTrim(email);
                // Dates pass through g.dt2359; any result at or before g.dtFirst becomes the
                // default DateTime.
                cert = g.dt2359(cert); if(cert <= g.dtFirst) { cert = new DateTime(); }
                pinexp = g.dt2359(pinexp); if (pinexp <= g.dtFirst) { pinexp = new DateTime(); }
                idexp = g.dt2359(idexp); if (idexp <= g.dtFirst) { idexp = new DateTime(); }
            // Another row with the same id2 is an error only when the operator found by that id2
            // has a different id, so re-saving the same operator passes.
            int i_ = db.selInt("select count(id) from tsd_op where id2 = '" + g.sqlapostrophe(id2) + "'");
            if (i_ > 0 && new cOp(ref g, ref db, id2, 2).id != id) { err = "Duplicate ID2"; return false; }
            // Must run before the insert: saveHist reads the stored copy for history and then
            // deletes the tsd_op row, so the insert below does not collide with it. Its return
            // value becomes mdt.
            mdt = saveHist();
            Thread.Sleep(1);
            syncid = g.dtSync(mdt);
            // mgr is recomputed here, so any value set directly is overwritten by whether mgrDept
            // has entries.
            mgr = mgrDept.Count > 0;
            if (admin)
                {
                cAdminPassword raP = new cAdminPassword(ref g);
                cAdmin a_ = new cAdmin(ref g, ref db, id);
                // When the password differs from the admin record, a new expiry is set. The
                // literal "password" gets yesterday, so it is already expired; any other value
                // gets today plus raChangefreqDays (for example, 90 days gives a date 90 days
                // ahead), both passed through g.dt2359.
                if (pw != a_.pw) { a_.pwExp = pw == "password" ? g.dt2359(g.dtNow.AddDays(-1)) : g.dt2359(g.dtNow.AddDays(raP.raChangefreqDays)); }
                a_.pw = pw;
                if (a_.save() == false) { err = a_.err; return false; }
                }
            // New records already received cdt from saveHist; this covers a cdt still at its
            // default.
            if (cdt <= g.dtFirst) { cdt = mdt; }
            sql = "insert into tsd_op (id, admin, cert, dept, email, fn, g1, g2, id2, idexp, keypad, ln, mgr, mn, periodic, pin, pinexp, pinretries, pw, pwexp, req, retest, shift, smock, sms, smscarrier, cdt, mdt, syncid) ";
            sql += db.values(new object[] { id, admin, cert, dept, email, fn, g1, g2, id2, idexp, keypad, ln, mgr, mn, periodic, pin, pinexp, pinretries, pw, pwexp, req, retest, shift, smock, sms, smscarrier, cdt, mdt, syncid });
            if (!db.sqlExe(sql)) { err = db.err; return false; }                                                 // save the operator
            sql = "delete from tsd_opd where id = '" + g.sqlapostrophe(id) + "'";                         // remove from deleted (if present)
            if (!db.sqlExe(sql)) { err = db.err; return false; }
            // The old id2 goes into tsd_opd with a syncid taken from the clock plus 1 ms in
            // yyMMddHHmmssfff form. A failure is appended to err, but the save continues.
            if (id2Change) {
                syncid = DateTime.Now.AddMilliseconds(1).ToString("yyMMddHHmmssfff");
                if(!db.sqlExe("insert into tsd_opd (id, id2, syncid) " + db.values(new object[] { id, id2Old, syncid }))) {
                    err += db.err + ","; } }
            // bb becomes true when the delete removed any tsd_deptmgr rows or when new rows are
            // written. In either case the department last-update preference is touched.
            bool bb = false;
            if (!db.sqlExe("delete from tsd_deptmgr where id = '" + g.sqlapostrophe(id) + "'")) { err = db.err; return false; }
            else { bb = db.rowCount > 0; }
            if(mgr) { bb = true;
                foreach (string s_ in mgrDept) { if (!db.sqlExe("insert into tsd_deptmgr (dept, id) values('" + g.sqlapostrophe(s_) + "','" + g.sqlapostrophe(id) + "')")) { err = db.err; return false; } } }
            if (bb) {new cPref(ref g, ref db).lastUpdateSet(cPref.lastUpdateType.dept); }
            return true; }
        /// <summary>
        /// Reloads the stored record and compares dept, shift, g1 and g2 in order, stopping at the
        /// first difference. If one differs and the operator already has tsd_logesd rows, it adds a
        /// "dept change" ESD row carrying the current identity and group fields. It must run before
        /// the stored row is deleted, which saveHist ensures.
        /// </summary>
        public void deptChange() {
            cOp op1 = new cOp(ref g, ref db, id, 1);
            opDSGGChange = g.sqlapostrophe(op1.dept) != g.sqlapostrophe(dept);
            if (!opDSGGChange) { opDSGGChange = g.sqlapostrophe(op1.shift) != g.sqlapostrophe(shift); }
            if (!opDSGGChange) { opDSGGChange = g.sqlapostrophe(op1.g1) != g.sqlapostrophe(g1); }
            if (!opDSGGChange) { opDSGGChange = g.sqlapostrophe(op1.g2) != g.sqlapostrophe(g2); }
            if (opDSGGChange) {
                string s_ = db.sel("select max(txid) from tsd_logesd where opid = '" + g.sqlapostrophe(id) + "'");
                if (g.nvl(s_) != "") {
                    DateTime mt_ = g.dtNow;
                    // The new txid is the table-wide maximum plus one; a maximum of 41 gives 42.
                    int i_ = db.selInt("select max(txid) from tsd_logesd"); i_++;
                    // Values follow the column list order below: slid -1, loc "dept change", dt
                    // and dtexp set to now, the result columns empty, and alert false.
                    object[] aa = new object[] { i_, -1, "", "dept change", mt_, mt_, id, id2, "", ln, fn, mn, dept, g1, g2, shift, req,
                    smock,retest, periodic, cert, "", "", "", "", "", "", "", "", "", "", "", "", false};
                    string sql = "insert into tsd_logESD (txid, slid, ip, loc, dt, dtexp, opid, opid2, idsource, ln, fn, mn, dept, g1, g2, shift, req, smock, retest, periodic, cert, pfoverall, pfl, pfr, pfw1, pfw2, al, ar, aw1, aw2, temp, rh, raw, alert)";
                    sql += db.values(aa); if (sql == null) { sql = ""; }
                    bool b1 = db.sqlExe(sql); } } }
        /// <summary>
        /// Logs a "Delete Date" history row, runs saveHist, records id and id2 in tsd_opd, then
        /// removes the admin, department manager, email list and operator rows. Every step runs
        /// even after a failure; messages are joined in err, and the result is true only when err
        /// ends up empty.
        /// </summary>
        public bool delete() {                                                  // delete op
            err = "";
            DateTime now = g.dtNow;
            hist(new object[] { now, id, lnf, "Delete Date", "", now });
            saveHist(); 
            syncid = DateTime.Now.AddMilliseconds(1).ToString("yyMMddHHmmssfff");
            if (!db.sqlExe("insert into tsd_opd (id, id2, syncid) " + db.values(new object[] { id, id2, syncid }))) {
                err += db.err + ","; }
            if (!db.sqlExe("delete from tsd_admin where id ='" + g.sqlapostrophe(id) + "'")) { err += db.err + ","; }
            if (!db.sqlExe("delete from tsd_deptmgr where id ='" + g.sqlapostrophe(id) + "'")) { err += db.err + ","; }
            if (!db.sqlExe("delete from tsd_emaillistmember where email ='" + g.sqlapostrophe(email) + "'")) { err += db.err + ","; }
            if (!db.sqlExe("delete from tsd_op where id ='" + g.sqlapostrophe(id) + "'")) { err += db.err + ","; }
            err = g.trimEndChar(err, ",");
            return err == ""; }
        /// <summary>
        /// The 1 ms pause comes before the timestamp is taken. A lookup that finds no stored
        /// record, seen as an id2 of "U" or empty, is treated as a creation: cdt is set to now, one
        /// "Create Date" row is written, and the method returns before the email list update,
        /// deptChange or delete. Otherwise it returns the timestamp used for the history rows,
        /// which save stores as mdt.
        /// </summary>
        public DateTime saveHist() {                                            // save old history from db
            Thread.Sleep(1); DateTime now = g.dtNow; oph = new cOp(ref g, ref db, id, 1);
            if (oph.id2 == "" || oph.id2 == "U") { 
                cdt = now;
                hist(new object[] { now, id, lnf, "Create Date", "", cdt });
                return cdt; }                                        // did is record exist before 
            string s = getChanges(oph);
            if (s != "")
                {
                foreach (string s1 in s.Split(new char[] { ',' }))
                    {
                    string[] ss = s1.Split(new char[] { '=' });
                    // Only entries that split into at least property, old and new are written.
                    if (ss.Length > 2)
                        {
                        // If this timestamp is already used for the same id and property, the time
                        // moves forward one second. The shifted time is kept for the later
                        // properties and for the return value.
                        if (db.selInt("select count(*) from tsd_oph where dt = '" + now.ToString() + "' and id = '" + g.sqlapostrophe(id) + "' and property = '" + g.sqlapostrophe(ss[0]) + "'") > 0)
                            { now = now.AddSeconds(1); }
                        hist(new object[] { now, id, lnf, ss[0], ss[1], ss[2] });
                        }
                    }
                }
            // A valid new email replaces the old address in list membership; otherwise the old
            // address's membership is removed.
            if (g.isEmailValid(email)) { db.sqlExe("update tsd_emaillistmember set email = '" + g.sqlapostrophe(email) + "' where email = '" + g.sqlapostrophe(oph.email) + "'"); }
            else { db.sqlExe("delete from tsd_emaillistmember where email = '" + g.sqlapostrophe(oph.email) + "'"); }
            deptChange();
            // Removes the stored row so that save can insert the new one. A failure is kept in err
            // but does not stop the method.
            sql = "delete from tsd_op where id = '" + g.sqlapostrophe(id) + "'";
            if (!db.sqlExe(sql)) { err = db.err;  }
            return now; }
        /// <summary>
        /// Values must arrive in the column order dt, id, lnf, property, valold, valnew; the
        /// insert's result is not checked.
        /// </summary>
        private void hist(object[] pVals) { bool b_ = db.sqlExe("insert into tsd_oph (dt, id, lnf, property, valold, valnew) " + db.values(pVals)); }
        /// <summary>
        /// Joins fn, two spaces, ln and an optional " mn", then trims spaces and commas. Example:
        /// F, L and M give "F  L M". Returns "Unknown" when ln is empty or when the result is
        /// empty.
        /// </summary>
        public string fnf { get {
                if(isUnknown) { return "Unknown"; }
                string name = fn + "  " + ln + (mn == "" ? "" : " " + mn); name = name.Trim(new char[] { ' ' }).Trim(new char[] { ',' });
                return name == "" ? "Unknown" : name; } }
        public string lnf
            { get {
                if (isUnknown) { return "Unknown"; }
                // Example: ln "L" with an empty fn gives "L, ", which becomes "L," after trimming
                // spaces and "L" after trimming commas.
                string name = ln + ", " + fn + (mn == "" ? "" : " " + mn); name = name.Trim(new char[] { ' ' }).Trim(new char[]{','});
                return name == "" ? "Unknown" : name; }
            // Text before the first comma becomes ln. The second part becomes fn, keeping any
            // space after the comma, and mn is cleared. With no comma, indexing [1] throws, which
            // is caught, so fn and mn keep their values.
            set {
                ln = value.Split(',')[0];
                try { fn = value.Split(',')[1]; mn = ""; } catch { }
                } }
        /// <summary>
        /// An operator counts as unknown whenever ln is empty, whatever the other fields hold.
        /// </summary>
        public bool isUnknown { get { return ln == ""; } }
        }
    }
