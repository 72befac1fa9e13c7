/*
 * Holds the default values applied to operators, with a separate stored set for each defaultType
 * (new, multiple and imported operators). The constructor keeps the type's name as the preference
 * key and loads any stored values through get(). get() parses the stored string field by field,
 * and each read falls back to the field's current value, so keys that are absent leave the
 * initialisers in place. values serialises every field back into one string and save() stores it
 * under the same key.
 */
using System.Data.Common;
using System.Windows.Forms;

namespace FENROVO {
    public class cOpDefaults {
        public enum defaultType { newOP, multiOp, importOp }
        /// <summary>
        /// Keys inside the stored string; values writes one entry per key and get() reads each one
        /// back.
        /// </summary>
        private enum valType { certDays, dept, g1, g2, id2Length, idDays, idStart, opIDChange, opIDLogin, periodic, pinDays, req, retest, shift, smock, updtCert, updtDept, updtG1, updtG2, updtIDExp, updtPeriodic, updtPINExp, updtReq, updtRetest, updtShift } 
        private cG g;
        private cDB db;
        private cPref p;
        private string vals = "";
        public bool opIDChange = false;
        public bool opIDLogin = false;
        public bool periodic = false;
        public int certDays = -1;
        public int id2Length = 8;
        public int idDays = -1;
        public int idStart = 1;
        public int pinDays = -1;
        public string dept = "";
        public string g1 = "";
        public string g2 = "";
        public int req = 6;
        public int retest = 4;
        public string shift = "";
        public bool smock = false;
        public bool updtCert = false;
        public bool updtDept = false;
        public bool updtG1 = false;
        public bool updtG2 = false;
        public bool updtIDExp = false;
        public bool updtPeriodic = false;
        public bool updtPINExp = false;
        public bool updtReq = false;
        public bool updtRetest = false;
        public bool updtShift = false;
        public string typString = ""; 
        public cOpDefaults(ref cG pG, ref cDB pDB, ref cPref pP, defaultType pDelfaultType) {
            g = pG;
            db = pDB;
            p = pP;
            // The enum name becomes the preference key, so for example newOP and importOp defaults
            // are stored and loaded independently.
            typString = pDelfaultType.ToString();
            get();
        }
        public void get() {
            // An empty stored string leaves every field at its current value.
            vals = p.get(typString); if (vals == "") { return; }
            // Passing the current field as the fallback means a missing or unreadable key keeps
            // that field unchanged instead of resetting it.
            opIDChange = g.getB(vals, valType.opIDChange, opIDChange);
            opIDLogin = g.getB(vals, valType.opIDLogin, opIDLogin);
            smock = g.getB(vals, valType.smock, smock);
            periodic = g.getB(vals, valType.periodic, periodic);
            certDays = g.getI(vals, valType.certDays, certDays);
            id2Length = g.getI(vals, valType.id2Length, id2Length);
            idDays = g.getI(vals, valType.idDays, idDays);
            idStart = g.getI(vals, valType.idStart, idStart);
            pinDays = g.getI(vals, valType.pinDays, pinDays);
            dept = g.getS(vals, valType.dept, dept);
            g1 = g.getS(vals, valType.g1, g1);
            g2 = g.getS(vals, valType.g2, g2);
            req = g.getI(vals, valType.req, req);
            retest = g.getI(vals, valType.retest, retest);
            shift = g.getS(vals, valType.shift, shift);
            updtCert = g.getB(vals, valType.updtCert, updtCert);
            updtDept = g.getB(vals, valType.updtDept, updtDept);
            updtG1 = g.getB(vals, valType.updtG1, updtG1);
            updtG2 = g.getB(vals, valType.updtG2, updtG2);
            updtIDExp = g.getB(vals, valType.updtIDExp, updtIDExp);
            updtPeriodic = g.getB(vals, valType.updtPeriodic, updtPeriodic);
            updtPINExp = g.getB(vals, valType.updtPINExp, updtPINExp);
            updtReq = g.getB(vals, valType.updtReq, updtReq);
            updtRetest = g.getB(vals, valType.updtRetest, updtRetest);
            updtShift = g.getB(vals, valType.updtShift, updtShift);
        }
        /// <summary>
        /// Rebuilds the vals field on every read, replacing the string last loaded by get(), and
        /// trims a trailing comma from the result.
        /// </summary>
        public string values {
            get {
                vals = "";
                vals += g.val(valType.opIDChange, opIDChange);
                vals += g.val(valType.opIDLogin, opIDLogin);
                vals += g.val(valType.periodic, periodic);
                vals += g.val(valType.certDays, certDays);
                vals += g.val(valType.id2Length, id2Length);
                vals += g.val(valType.idDays, idDays);
                vals += g.val(valType.idStart, idStart);
                vals += g.val(valType.pinDays, pinDays);
                vals += g.val(valType.dept, dept);
                vals += g.val(valType.g1, g1);
                vals += g.val(valType.g2, g2);
                vals += g.val(valType.req, req);
                vals += g.val(valType.retest, retest);
                vals += g.val(valType.shift, shift);
                vals += g.val(valType.smock, smock);                
                vals += g.val(valType.updtCert, updtCert);
                vals += g.val(valType.updtDept, updtDept);
                vals += g.val(valType.updtG1, updtG1);
                vals += g.val(valType.updtG2, updtG2);
                vals += g.val(valType.updtIDExp, updtIDExp);
                vals += g.val(valType.updtPeriodic, updtPeriodic);
                vals += g.val(valType.updtPINExp, updtPINExp);
                vals += g.val(valType.updtReq, updtReq);
                vals += g.val(valType.updtRetest, updtRetest);
                vals += g.val(valType.updtShift, updtShift);
                return g.trimEndChar(vals, ",");
            }
        }
        /// <summary>
        /// Writes the current field values under this type's key. Nothing is caught here, so an
        /// exception from p.set reaches the caller.
        /// </summary>
        public void save() {
            p.set(typString, values);
        }
    }
}
