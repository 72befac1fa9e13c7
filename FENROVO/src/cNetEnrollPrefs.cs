/*
 * Loads and saves enrollment preferences as an encrypted file of key=value entries in
 * g.appPathNetEnroll. The constructor loads at once. Load reads decrypted lines through cG, and
 * parse assigns recognized keys to the public fields, leaving defaults for keys that are absent.
 * save writes the same keys, each ending in '|', encrypts the whole text with cCipher._enc and
 * replaces the file. deptstring is neither read nor written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FENROVO
{
    public class cNetEnrollPrefs
    {
        public enum PrefKey { adminCode, esdreq, dept, depts, deptstring, idLength, idStart, timeout }

        #region private properties
        private cG g;
        private cCipher c;
        private List<string> vals = new List<string>();
        private string prefFile = "";
        #endregion
#pragma warning disable IDE1006 // Naming Styles

        #region public properties

        public string adminCode = "0000";
        public string esdreq = "5";
        public string dept = "Visitor";
        public List<string> depts = new List<string> { "Visitor" };
        public string deptstring = "";
        public int idLength = 8;
        public int idStart = 1;
        public int timeout = 30;
        private string bTrue = true.ToString();

        #endregion
#pragma warning restore IDE1006 // Naming Styles

        public cNetEnrollPrefs(ref cG pG, cCipher pC, bool pIsServer, bool pIsManual)
        {
            g = pG;
            c = pC;
            prefFile = g.appPathNetEnroll + "FENROVO_Enroll.pref";
            Load();
        }

        public void Load()
        {
            // A missing file leaves every field at its default.
            if (!File.Exists(prefFile)) return;
            // read
            List<string> items = g.FileReadAllLinesEncrypted(prefFile, c, cG.threadType.ui, this);

            parse(items);

        }
        /// <summary>
        /// Lines without '=' are ignored, and only the parts before and after the first '=' are
        /// used. Keys must match the PrefKey names exactly. A line that throws is skipped silently.
        /// </summary>
        public void parse(List<string> pLines)
        {
            string[] items;

            string param = "";
            string val = "";
            foreach (string item in pLines)
            {
                try
                {
                    items = item.Split(new char[] { '=' });
                    if (items.Length > 1)
                    {
                        param = items[0].Trim();
                        val = items[1].Trim();

                        if (param == ps(PrefKey.esdreq)) { esdreq = val; continue; }
                        if (param == ps(PrefKey.dept)) { dept = val; continue; }
                        if (param == ps(PrefKey.depts))
                        {
                            // A non-empty value replaces the default list with the comma-separated
                            // parts. An empty value keeps the current entries and appends one
                            // empty string, because splitting "" yields a single empty part.
                            if (val!="") depts.Clear();
                            foreach (string d in val.Split(new char[] { ',' }))
                            {
                                depts.Add(d);
                            }
                            continue;
                        }
                        // g.toInt converts the numeric values, and each key overwrites its field
                        // in the order the lines appear, so a later duplicate wins.
                        if (param == ps(PrefKey.idLength)) { idLength = g.toInt(val); continue; }
                        if (param == ps(PrefKey.idStart)) { idStart = g.toInt(val); continue; }
                        if (param == ps(PrefKey.adminCode)) { adminCode = val; continue; }
                        if (param == ps(PrefKey.timeout)) { timeout = g.toInt(val); continue; }
                    }
                }
                catch
                {
                }
            }
        }
        private string ps(PrefKey pP) { return pP.ToString(); }
        public void save()
        {
            // The old file is deleted before the new encrypted text is written.
            if (g.FileExists(prefFile)) g.FileDelete(prefFile, cG.threadType.ui, this);

            string t = "";
            t += getLine(PrefKey.esdreq, esdreq);
            t += getLine(PrefKey.dept, dept);
            // parse splits depts on ',' when reading them back.
            t += getLine(PrefKey.depts, g.listToString(depts));
            t += getLine(PrefKey.idLength, idLength);
            t += getLine(PrefKey.idStart, idStart);
            t += getLine(PrefKey.adminCode, adminCode);
            t += getLine(PrefKey.timeout, timeout);
            g.FileWriteAllText(prefFile, c._enc(t), cG.threadType.ui, this);
        }
        /// <summary>
        /// Used for the int fields through ToString. String values take the overload below, where a
        /// null value becomes "key=".
        /// </summary>
        private string getLine(PrefKey pP, object pVal)
        {
            return pP.ToString() + "=" + pVal.ToString() + "|";
        }
        private string getLine(PrefKey pP, string pVal)
        {
            return pP.ToString() + "=" + pVal + "|";
        }
    }
}
