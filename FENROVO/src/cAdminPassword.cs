/*
 * Holds the admin password and the PIN and password-rule settings, and converts them to and from
 * one settings string through cG helpers. The password goes through cCipher in both directions: it
 * is encrypted when vals builds the string and decrypted when parse reads it back. Both directions
 * use the same members of the private enum p, so each field and its key must stay paired in both
 * methods.
 */
using System.Linq;

namespace FENROVO {
    public class cAdminPassword  {
        cG g; // only used for the conversion to/from strings
        cCipher c; //cipher to encrypt pwd

        //local storage only used to build saved string
        public bool adminPasswordEnabled = false;
        public string adminPassword = "";
        public int pinChangeFreq=0;
        public int pinLimit=3;
        public int raChangefreqDays = 365;
        public int raMinlength = 4;
        public bool raNumeric = false;
        public int raRetrylimit = 3;
        public bool raUpperandlower = false;    


        /// <summary>
        /// Each member keys one setting in the saved string and is used by both vals and parse.
        /// </summary>
        private enum p {adminPasswordEnabled,
                        adminPassword,
                        pinLimit,
                        pinChangeFreq,
                        raChangefreqDays,
                        raMinlength,
                        raNumeric,
                        raRetrylimit,
                        raUpperandlower,
                        }

        public cAdminPassword(ref cG pG) {
            g = pG;  //used only for conversion to/from string
            c = new cCipher();//used for encrypting pwd
        }

        public void parse(string pVals) {
            // An empty string leaves every field at its current value.
            if (pVals == "") return;
            adminPasswordEnabled = g.getB(pVals, p.adminPasswordEnabled);

            string pwd = c._dec(g.getS(pVals, p.adminPassword));
            // A decrypted value of "-1" or an empty value is treated as no password.
            adminPassword =(pwd == "-1" || pwd == "") ? "" : pwd;

            // pinChangeFreq and pinLimit are read without a fallback argument. The ra settings
            // below pass their current value as the default.
            pinChangeFreq = g.getI(pVals, p.pinChangeFreq);
            pinLimit = g.getI(pVals, p.pinLimit);
            raRetrylimit = g.getI(pVals, p.raRetrylimit, raRetrylimit);
            raMinlength = g.getI(pVals, p.raMinlength, raMinlength);
            raChangefreqDays = g.getI(pVals, p.raChangefreqDays, raChangefreqDays);
            raNumeric = g.getB(pVals, p.raNumeric, raNumeric);
            raUpperandlower = g.getB(pVals, p.raUpperandlower, raUpperandlower);
        }

        public string vals { get {
            string pVals = "";
            pVals += g.val(p.adminPasswordEnabled, adminPasswordEnabled);
            pVals += g.val(p.adminPassword, c._enc(adminPassword));
            pVals += g.val(p.pinChangeFreq, pinChangeFreq);
            pVals += g.val(p.pinLimit, pinLimit);
            pVals += g.val(p.raChangefreqDays, raChangefreqDays);
            pVals += g.val(p.raMinlength, raMinlength);
            pVals += g.val(p.raNumeric, raNumeric);
            pVals += g.val(p.raRetrylimit, raRetrylimit);
            pVals += g.val(p.raUpperandlower, raUpperandlower);            
            // The trailing comma is removed from the joined string.
            return g.trimEndChar(pVals, ",");
        } }

    } // class cAdminPassword

}
