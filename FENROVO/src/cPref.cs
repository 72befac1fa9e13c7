/*
 * Stores the program's settings as name/value text rows in tsd_pref through SQL CE. get and set
 * are the only paths to the database. Typed getters parse the text through g and fall back to a
 * default when no text is found, and set updates the row or inserts it when no row was changed.
 * Named properties wrap fixed keys and their defaults, and the layout members keep tab, sort and
 * splitter state under prefixed names such as "tab." plus the form name. Every property read
 * queries the table again, except timeFormat, which is cached.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// The program's preferences: one row a name in tsd_pref (name, val). Dates are kept as
    /// yyyyMMddHHmmss and booleans as True/False.
    /// </summary>
    public class cPref
    {
        private cG g;
        private cDB db;

        /// <summary>
        /// Keys are stored as the member's ToString text, so renaming a member changes its key and
        /// leaves the stored value behind under the old name.
        /// </summary>
        public enum gps { Last, RestartSmartLogsDaily, _dtRestartSmartLogsDailyLast, adminPW, appClose, appOpen, autoDisable, autoshutdown, companyname, dbupdate, dt24Hour, dtlast, factoryips, filter, group1, group2, ipserver, lastNetAdminPrefSync, lastNetAdminPrefUpdate, lastNetESDStatusExportDBTXID, lastNetStatusFilterSync, lastNetTCExportDBTXID, lastOpSyncDt, leadingZerosShow, netESDLogExportDBLastTXID, netSearch, pos, smsTextCarrier, smsTextTo, tempScale, v7Factory, v7language, v7loginAfterPass }
        public enum lastUpdateType { dept, group1, group2, shift }
        public enum pollStartEnum { on, off, last }

        /// <summary>
        /// Name prefixes for per-column preferences.
        /// </summary>
        public string colHide = "colHide.";
        public string colFreeze = "colFreeze.";
        /// <summary>
        /// Cache behind timeFormat; "" means not read yet.
        /// </summary>
        public string _timeFormat = "";

        public cPref(ref cG pG, ref cDB pDB)
        {
            g = pG;
            db = pDB;
        }

        #region get / set
        private SqlCeCommand command(string pSQL, object pName)
        {
            SqlCeCommand c = new SqlCeCommand(pSQL, db.cn);
            // The name is always bound as text, so an enum member and the string of its name reach
            // the same row.
            param(c, "@name", pName.ToString());
            return c;
        }
        private void param(SqlCeCommand pCmd, string pName, object pValue)
        {
            var p = pCmd.CreateParameter();
            p.ParameterName = pName;
            p.Value = pValue;
            pCmd.Parameters.Add(p);
        }
        /// <summary>
        /// A name with no row, or a failed read, gives pDefault.
        /// </summary>
        public string get(object pName, string pDefault)
        {
            try
            {
                // When no connection can be made the default is returned and nothing is logged;
                // exceptions are logged and also give the default.
                if (!db.connect()) return pDefault;
                DataTable dt = new DataTable();
                SqlCeDataAdapter da = new SqlCeDataAdapter();
                da.SelectCommand = command("select val from tsd_pref where name = @name", pName);
                da.Fill(dt);
                // A row whose val is NULL gives "", not pDefault; the typed getters below treat ""
                // as missing anyway.
                if (dt.Rows.Count > 0) return g.nvl(dt.Rows[0][0] == DBNull.Value ? "" : dt.Rows[0][0]);
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.db, "cPref", "get " + pName, ex.Message);
            }
            return pDefault;
        }
        public string get(object pName) { return get(pName, ""); }
        public bool getB(object pName, bool pDefault)
        {
            string s = get(pName, "");
            // Empty text means not set and gives pDefault; any other text is read by g.isTrue.
            return s == "" ? pDefault : g.isTrue(s);
        }
        public bool getB(object pName) { return getB(pName, false); }
        public int getI(object pName, int pDefault)
        {
            string s = get(pName, "");
            // Only empty text gives pDefault; other text that is not a number goes to g.toInt as
            // it is.
            return s == "" ? pDefault : g.toInt(s);
        }
        public int getI(object pName) { return getI(pName, 0); }
        public float getF(object pName, float pDefault)
        {
            float f;
            // Parsed with the invariant culture, matching how set writes floats, so "1.5" reads
            // back the same on any locale; text that does not parse gives pDefault.
            return float.TryParse(get(pName, ""), NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : pDefault;
        }
        public DateTime getDT(object pName, DateTime pDefault)
        {
            string s = get(pName, "");
            // Reads text in the form setDT writes through g.dtToS.
            return s == "" ? pDefault : g.sToDt(s);
        }
        public DateTime getDT(object pName) { return getDT(pName, g.dtFirst); }
        public bool set(object pName, object pValue)
        {
            // Floats are written with the invariant culture; every other value goes through g.nvl.
            string v = pValue is float ? ((float)pValue).ToString(CultureInfo.InvariantCulture) : g.nvl(pValue);
            try
            {
                if (!db.connect()) return false;
                SqlCeCommand c = command("update tsd_pref set val = @val where name = @name", pName);
                param(c, "@val", v);
                // Update first; when no row changed the name is taken as new and a row is
                // inserted.
                if (c.ExecuteNonQuery() > 0) return true;
                c = command("insert into tsd_pref (name, val) values (@name, @val)", pName);
                param(c, "@val", v);
                return c.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.db, "cPref", "set " + pName, ex.Message);
            }
            return false;
        }
        public bool setDT(object pName, DateTime pDT) { return set(pName, g.dtToS(pDT)); }
        #endregion get / set

        #region named preferences
        /// <summary>
        /// The two group labels default to "Group 1" and "Group 2" until a value is stored.
        /// </summary>
        public string g1 { get { return get(gps.group1, "Group 1"); } set { set(gps.group1, value); } }
        public string g2 { get { return get(gps.group2, "Group 2"); } set { set(gps.group2, value); } }
        public string adminPW { get { return get(gps.adminPW); } set { set(gps.adminPW, value); } }
        /// <summary>
        /// String keys like "alertEna" and gps members are stored the same way, as their text.
        /// </summary>
        public bool alertEna { get { return getB("alertEna", true); } set { set("alertEna", value); } }
        public bool emailEna { get { return getB("emailEna", true); } set { set("emailEna", value); } }
        public bool smsEna { get { return getB("smsEna", false); } set { set("smsEna", value); } }
        public string smsCountry { get { return get("smsCountry", "United States"); } set { set("smsCountry", value); } }
        public string smsServer { get { return get("smsServer"); } set { set("smsServer", value); } }
        public string smsFrom { get { return get("smsFrom"); } set { set("smsFrom", value); } }
        public bool oracleExport { get { return getB("oracleExport"); } set { set("oracleExport", value); } }
        public bool oracleImport { get { return getB("oracleImport"); } set { set("oracleImport", value); } }
        public bool noIDUpload { get { return getB("noIDUpload"); } set { set("noIDUpload", value); } }
        public bool autoStart { get { return getB("autoStart"); } set { set("autoStart", value); } }
        public bool autoShutdown { get { return getB(gps.autoshutdown); } set { set(gps.autoshutdown, value); } }
        public bool OSM { get { return getB("OSM"); } set { set("OSM", value); } }
        public bool time24Hour { get { return getB("time24Hour", true); } set { set("time24Hour", value); } }
        public pollStartEnum pollStart
        {
            get
            {
                string s = get("pollStart", pollStartEnum.last.ToString());
                // Stored as the enum name; unknown text falls back to last.
                foreach (pollStartEnum e in Enum.GetValues(typeof(pollStartEnum))) if (e.ToString() == s) return e;
                return pollStartEnum.last;
            }
            set { set("pollStart", value); }
        }
        public int pollTxFreqMs { get { return getI("pollTxFreqMs", 6000); } set { set("pollTxFreqMs", value); } }
        public int pollSyncFreq { get { return getI("pollSyncFreq", 15); } set { set("pollSyncFreq", value); } }
        public int netTimeoutS { get { return getI("netTimeoutS", 3000); } set { set("netTimeoutS", value); } }
        public int systemLogRetainDays { get { return getI("systemLogRetainDays", 30); } set { set("systemLogRetainDays", value); } }
        public int idLength { get { return getI("idLength", 8); } set { set("idLength", value); } }
        /// <summary>
        /// Asks for the maximum badge ID length (up to the 50 characters tsd_op.id2 holds) and
        /// stores it; false when cancelled.
        /// </summary>
        public bool idLengthEdit(IWin32Window pOwner)
        {
            // The dialog opens at the current idLength and is bounded 1 to 50; OK stores the new
            // value through the idLength setter.
            dlgNumberEdit d = new dlgNumberEdit(ref g, "Max Badge Length", "Maximum badge ID length (1 to 50)", idLength, 1, 50);
            if (d.ShowDialog(pOwner) != DialogResult.OK) return false;
            idLength = d._val;
            return true;
        }
        /// <summary>
        /// Read once from time24Hour; clearing _timeFormat makes the next read take the pref again.
        /// </summary>
        public string timeFormat
        {
            get
            {
                // With 24-hour time 14:05:09 shows as "14:05:09", otherwise as "02:05:09 PM".
                if (_timeFormat == "") _timeFormat = time24Hour ? "HH:mm:ss" : "hh:mm:ss tt";
                return _timeFormat;
            }
        }
        /// <summary>
        /// g.dtStamp, a space, then the time format.
        /// </summary>
        public string dateTimeFormat { get { return g.dtStamp + " " + timeFormat; } }
        public string timeStamp(DateTime pDT) { return pDT.ToString(dateTimeFormat); }
        /// <summary>
        /// Keys are "lastUpdate." plus the type, for example "lastUpdate.dept".
        /// </summary>
        public void lastUpdateSet(lastUpdateType pTyp) { setDT("lastUpdate." + pTyp, DateTime.Now); }
        public DateTime lastUpdateGet(lastUpdateType pTyp) { return getDT("lastUpdate." + pTyp); }
        /// <summary>
        /// Gives each named preference that has no row its default value.
        /// </summary>
        public void appDefaults()
        {
            // get with a null default returns null only when no row was read, which tells a
            // missing row from one holding "".
            foreach (gps n in new gps[] { gps.group1, gps.group2 })
            {
                // For a missing row the g1 or g2 getter returns its built-in default, and that
                // default is stored.
                if (get(n, null) == null) set(n, n == gps.group1 ? g1 : g2);
            }
        }
        #endregion named preferences

        #region layout of forms
        public void sortSet(object pName, string pSort) { set("sort." + pName, pSort); }
        public string sortGet(object pName, string pDefault) { return get("sort." + pName, pDefault); }
        public string sortGet(object pName) { return sortGet(pName, ""); }
        /// <summary>
        /// The two tabSet overloads store different values under the same "tab." key, an index or a
        /// page name; tabInit reads the key as a number, while tabGet returns the raw text.
        /// </summary>
        public string tabGet(object pName, object pDefault) { return get("tab." + pName, pDefault.ToString()); }
        public void tabSetUC(object pName, object pPage) { set("tab." + pName, pPage); }
        public void tabSet(object pName, TabControl pTabs, int pIndex, bool pMark = true)
        {
            set("tab." + pName, pIndex);
            // The page is selected by name through g.tabSelect, and only when pMark is set and the
            // index is in range.
            if (pMark && pIndex >= 0 && pIndex < pTabs.TabPages.Count) g.tabSelect(pTabs, pTabs.TabPages[pIndex].Name);
        }
        public void tabInit(object pName, TabControl pTabs, int pDefault = 0, int pWidth = 0, bool pMark = true)
        {
            // A width of 0 or less falls back to 150.
            g.tabInit(pTabs, getI("tab." + pName, pDefault), pWidth > 0 ? pWidth : 150);
        }
        public void tabSizes(TabControl pTabs, int pWidth = 150)
        {
            pTabs.SizeMode = TabSizeMode.Fixed;
            // Fixed sizing gives every tab the same width with a height of 30.
            pTabs.ItemSize = new System.Drawing.Size(pWidth, 30);
        }
        public void splitInit(object pName, SplitContainer pSplit, int pDefault)
        {
            // Setting SplitterDistance throws when the value does not fit the container, so a
            // stored distance that does not fit is ignored.
            try { pSplit.SplitterDistance = getI("split." + pName, pDefault); }
            catch { }
        }
        public void splitSet(object pName, SplitContainer pSplit, int pDistance) { set("split." + pName, pDistance); }
        #endregion layout of forms

        #region members f uses
        /// <summary>
        /// Selects the page named pPage and keeps its name as the form's last tab.
        /// </summary>
        public void tabSet(object pName, TabControl pTabs, string pPage)
        {
            set("tab." + pName, pPage);
            // Stores the page name, not an index, then selects that page.
            g.tabSelect(pTabs, pPage);
        }
        public bool opSync { get { return getB("opSync"); } set { set("opSync", value); } }
        public bool isRollBack() { return getB("isRollBack"); }
        #endregion members f uses
    }
}
