/*
 * Holds one SmartLog station's settings as a row of tsd_smartlog and converts them to and from the
 * name=value text the station exchanges. A constructor loads the row by id or by ip, save rewrites
 * the whole row, and delete removes it together with its monitor row. slpPrefString lists the
 * settings this side controls under the station's own names. valsCompare and valsUpdate compare
 * that list with the station's string from getSLSettings to build the update to send. getSLValues
 * and slpPrefStringOther cover values only the station reports. The field initialisers are the
 * settings of a station with no stored row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;

namespace FENROVO
{
    // SmartLog: one row of tsd_smartlog and the settings sent to the station
    public class cSmartLog
    {
        public enum imageScanType { Custom, BarCode, HID }
        public enum operationMode { AccessControl, ESDTest, TimeClock }

        private cG g;
        private cDB db;
        private cPref p;
        /// <summary>
        /// "" until a row is loaded or save assigns the next free id.
        /// </summary>
        public string id = "";
        public string ip = "";
        public string loc = "";
        public string mac = "";
        public string model = "";
        public string ver = "";
        public string sn = "";
        public string footplatever = "";
        public string humiditylast = "";
        public string templast = "";
        public string v7language = "";
        public bool ena = true;
        public bool macloc = false;
        public bool reload = true;
        /// <summary>
        /// The default DateTime means no date; exe stores it as NULL, and loading NULL gives the
        /// default back.
        /// </summary>
        public DateTime calexp = new DateTime();
        public bool accode = false;
        public bool acESDpass = true;
        public bool acESDtest = true;
        public string adminbarcode = "";
        /// <summary>
        /// Several numeric settings are kept as text and sent to the station as they are.
        /// </summary>
        public string admincode = "0";
        public string admintimeout = "60";
        public bool diaglogbarcode = false;
        public bool diaglogcom = false;
        public bool diaglognet = false;
        public bool dpena = false;
        public string dprh = "50";
        public string dptemp = "70";
        public bool ESDoverride = false;
        public bool footplate = true;
        public string hours = "";
        public bool hoursena = false;
        public int idlength = 8;
        public int idstart = 1;
        public string imagescanfile = "";
        public string imagescanset = "1";
        /// <summary>
        /// Stored in the imagescantype column as the enum name.
        /// </summary>
        public imageScanType imageScan = imageScanType.HID;
        public string language = "English";
        public string lfh = "1";
        public string lfl = "1";
        public string lwh = "0";
        public string lwl = "1";
        public bool loginafterpass = false;
        public bool loginid = false;
        public bool loginid2 = true;
        public bool loginunknown = false;
        /// <summary>
        /// Stored as the enum name; text that names no member loads as ESDTest.
        /// </summary>
        public operationMode mode = operationMode.ESDTest;
        public bool netservices = false;
        public bool nologinpassrelayactivate = false;
        public string nologintest = "4";
        public bool ntp = false;
        public string ntpServer = "";
        public bool opacena = false;
        public string opacdept = "";
        public string opacg1 = "";
        public string opacg2 = "";
        public string opacshift = "";
        public bool opcertreq = false;
        public bool opcertreqac = false;
        public string pindays = "0";
        public bool pinena = false;
        public string pinretries = "3";
        public bool rbarcode = true;
        public string relay = "1";
        public string restarttod = "01:00";
        public bool rhid = true;
        public bool rkeypad = true;
        public bool rserial = false;
        public bool showanalog = true;
        public bool showloc = false;
        public bool tccode = false;
        public bool tcESD = false;
        public bool tcin = true;
        public bool tcout = true;
        /// <summary>
        /// Stored in tempscale as "c" when set and "f" otherwise.
        /// </summary>
        public bool tempC = false;
        public string timeformat = "ddd dd-MMM-yyyy  hh:mm:ss tt";
        public string timeoffset = "0";
        public string timerLoginAfterPass = "";
        public string timerLed = "3";
        public string timerTest = "10";
        public bool touchDisable = false;
        /// <summary>
        /// A code: "B", "N" or "U" each turns on one of the station's three unknownShow flags.
        /// </summary>
        public string unknowniddisplay = "";
        public string unknownidtest = "5";
        public bool unknownidpreventrelay = false;
        public string volume = "3";
        /// <summary>Hours of operation as start/end pairs, read from hours by getHrsDt.</summary>
        public List<DateTime[]> hrsDt = new List<DateTime[]>();

        /// <summary>
        /// A blank station with default settings; id stays "", so save inserts it as a new row.
        /// </summary>
        public cSmartLog(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
        }
        public cSmartLog(ref cG pG, ref cDB pDB, ref cPref pP, int pID) : this(ref pG, ref pDB, ref pP, pID.ToString()) { }
        /// <summary>Loads the smartlog by id, or by ip when pByIP is set.</summary>
        public cSmartLog(ref cG pG, ref cDB pDB, ref cPref pP, string pID, bool pByIP = false)
        {
            g = pG;
            db = pDB;
            p = pP;
            DataTable dt = new DataTable();
            // pByIP chooses the column to match against.
            db.getDA("select * from tsd_smartlog where " + (pByIP ? "ip" : "id") + " = '" + g.sqlapostrophe(pID) + "'").Fill(dt);
            if (dt.Rows.Count == 0)
            {
                // With no row every field keeps its default and id stays "", so save adds a new
                // row; a lookup by ip keeps that ip.
                if (pByIP) ip = pID;
                return;
            }
            DataRow r = dt.Rows[0];
            id = r["id"].ToString();
            ena = db.drBool("ena", r);
            accode = db.drBool("accode", r);
            acESDpass = db.drBool("acESDpass", r);
            acESDtest = db.drBool("acESDtest", r);
            adminbarcode = db.drStr("adminbarcode", r);
            admincode = db.drStr("admincode", r);
            admintimeout = db.drStr("admintimeout", r);
            // NULL or any non-date value loads as the default DateTime.
            calexp = r["calexp"] is DateTime ? (DateTime)r["calexp"] : new DateTime();
            diaglogbarcode = db.drBool("diaglogbarcode", r);
            diaglogcom = db.drBool("diaglogcom", r);
            diaglognet = db.drBool("diaglognet", r);
            dpena = db.drBool("dpena", r);
            dprh = db.drStr("dprh", r);
            dptemp = db.drStr("dptemp", r);
            ESDoverride = db.drBool("ESDoverride", r);
            footplate = db.drBool("footplate", r);
            footplatever = db.drStr("footplatever", r);
            // hrsDt is rebuilt right away so it always matches hours.
            hours = db.drStr("hours", r); getHrsDt();
            hoursena = db.drBool("hoursena", r);
            humiditylast = db.drStr("humiditylast", r);
            // The current field value is passed as the fallback.
            idlength = db.drInt("idlength", r, idlength);
            idstart = db.drInt("idstart", r, idstart);
            imagescanfile = db.drStr("imagescanfile", r);
            imagescanset = db.drStr("imagescanset", r);
            imageScan = imageScanStringToType(db.drStr("imagescantype", r));
            ip = db.drStr("ip", r);
            language = db.drStr("language", r);
            // loginafterpass lives in the lap column.
            loginafterpass = db.drBool("lap", r);
            lfh = db.drStr("lfh", r);
            lfl = db.drStr("lfl", r);
            loc = db.drStr("loc", r);
            loginid = db.drBool("loginid", r);
            loginid2 = db.drBool("loginid2", r);
            loginunknown = db.drBool("loginunknown", r);
            lwh = db.drStr("lwh", r);
            lwl = db.drStr("lwl", r);
            mac = db.drStr("mac", r);
            macloc = db.drBool("macloc", r);
            string m = db.drStr("mode", r);
            // Text that matches neither AccessControl nor TimeClock gives ESDTest.
            mode = m == operationMode.AccessControl.ToString() ? operationMode.AccessControl : m == operationMode.TimeClock.ToString() ? operationMode.TimeClock : operationMode.ESDTest;
            model = db.drStr("model", r);
            netservices = db.drBool("netservices", r);
            nologinpassrelayactivate = db.drBool("nologinpassrelayactivate", r);
            nologintest = db.drStr("nologintest", r);
            ntp = db.drBool("ntp", r);
            ntpServer = db.drStr("ntpserver", r);
            opacdept = db.drStr("opacdept", r);
            opacena = db.drBool("opacena", r);
            opacg1 = db.drStr("opacg1", r);
            opacg2 = db.drStr("opacg2", r);
            opacshift = db.drStr("opacshift", r);
            opcertreq = db.drBool("opcertreq", r);
            opcertreqac = db.drBool("opcertreqac", r);
            pindays = db.drStr("pindays", r);
            pinena = db.drBool("pinena", r);
            pinretries = db.drStr("pinretries", r);
            rbarcode = db.drBool("rbarcode", r);
            relay = db.drStr("relay", r);
            reload = db.drBool("reload", r);
            restarttod = db.drStr("restarttod", r);
            rhid = db.drBool("rhid", r);
            rkeypad = db.drBool("rkeypad", r);
            rserial = db.drBool("rserial", r);
            sn = db.drStr("sn", r);
            showanalog = db.drBool("showanalog", r);
            showloc = db.drBool("showloc", r);
            tccode = db.drBool("tccode", r);
            tcESD = db.drBool("tcESD", r);
            tcin = db.drBool("tcin", r);
            tcout = db.drBool("tcout", r);
            // Only "c" means Celsius; anything else loads as Fahrenheit and is saved back as "f".
            tempC = db.drStr("tempscale", r) == "c";
            templast = db.drStr("templast", r);
            timeformat = db.drStr("timeformat", r);
            timeoffset = db.drStr("timeoffset", r);
            timerLoginAfterPass = db.drStr("timerlap", r);
            timerLed = db.drStr("timerled", r);
            timerTest = db.drStr("timertest", r);
            touchDisable = db.drBool("touchdisable", r);
            unknowniddisplay = db.drStr("unknowniddisplay", r);
            unknownidtest = db.drStr("unknownidtest", r);
            unknownidpreventrelay = db.drBool("unknownidpreventrelay", r);
            ver = db.drStr("ver", r);
            volume = db.drStr("volume", r);
        }

        /// <summary>Location and address as shown in log lines.</summary>
        public string lip { get { return " " + loc + " (" + ip + ")"; } }

        public imageScanType imageScanStringToType(string pType)
        {
            if (pType == imageScanType.BarCode.ToString()) return imageScanType.BarCode;
            if (pType == imageScanType.Custom.ToString()) return imageScanType.Custom;
            // Any text other than BarCode or Custom, including "", gives HID.
            return imageScanType.HID;
        }

        /// <summary>Reads hours ("HH:mm-HH:mm^...") into hrsDt; bad pairs are skipped.</summary>
        public void getHrsDt()
        {
            // "07:00-15:30^16:00-23:00" gives two pairs; a piece without exactly one '-', or with
            // a side that does not parse, is skipped, so an empty hours gives an empty list.
            hrsDt = new List<DateTime[]>();
            foreach (string s in hours.Split('^'))
            {
                string[] a = s.Split('-');
                DateTime d1, d2;
                // A time-only string parses to that time on the current date.
                if (a.Length == 2 && DateTime.TryParse(a[0], out d1) && DateTime.TryParse(a[1], out d2))
                    hrsDt.Add(new DateTime[] { d1, d2 });
            }
        }

        /// <summary>Settings as the station reports them with slpPrefString ("name=value,").</summary>
        public string slpPrefString
        {
            get
            {
                // Names here are the station's, not the column names; macloc, reload, the opac
                // filter, opcertreqac, nologinpassrelayactivate and timerLoginAfterPass are not in
                // this string.
                string s = "";
                s += g.val("acCode", accode);
                s += g.val("acESDPassCurrent", acESDpass);
                s += g.val("acESDPrompt", acESDtest);
                s += g.val("adminBarcode", adminbarcode);
                s += g.val("admincode", admincode);
                s += g.val("adminTimeout", admintimeout);
                s += g.val("barcode", rbarcode);
                s += g.val("dewPoint", dpena);
                s += g.val("diagLogBarcode", diaglogbarcode);
                s += g.val("diagLogCom", diaglogcom);
                s += g.val("diagLogNet", diaglognet);
                s += g.val("esdOverride", ESDoverride);
                s += g.val("footPlate", footplate);
                s += g.val("hoursena", hoursena);
                s += g.val("hours", hours);
                s += g.val("idLength", idlength);
                s += g.val("idStart", idstart);
                s += g.val("imageScan", imageScan);
                // Only the file name is sent, without its folder; null is sent as "".
                s += g.val("imageScanFile", Path.GetFileName(imagescanfile ?? ""));
                s += g.val("imageScanSet", imagescanset);
                s += g.val("language", language);
                s += g.val("levFH", lfh);
                s += g.val("levFL", lfl);
                s += g.val("levWH", lwh);
                s += g.val("levWL", lwl);
                s += g.val("limitRH", dprh);
                s += g.val("limitTemp", dptemp);
                s += g.val("locationName", loc);
                s += g.val("loginUserID", loginid);
                s += g.val("loginTestID", loginid2);
                s += g.val("loginUnknown", loginunknown);
                s += g.val("operationMode", mode);
                s += g.val("opCertReq", opcertreq);
                s += g.val("netservices", netservices);
                s += g.val("noLoginTest", nologintest);
                s += g.val("ntp", ntp);
                s += g.val("ntpServer", ntpServer);
                s += g.val("pinDays", pindays);
                s += g.val("pinChecking", pinena);
                s += g.val("pinRetries", pinretries);
                s += g.val("restarttod", restarttod);
                s += g.val("rhid", rhid);
                s += g.val("rkeypad", rkeypad);
                s += g.val("showloc", showloc);
                s += g.val("tempC", tempC);
                s += g.val("tcloginafterpass", loginafterpass);
                s += g.val("timerRelay", relay);
                s += g.val("analogShow", showanalog);
                s += g.val("timeClockCode", tccode);
                s += g.val("timeClockESDTest", tcESD);
                s += g.val("timeClockIn", tcin);
                s += g.val("timeClockOut", tcout);
                s += g.val("timeFormat", timeformat);
                s += g.val("timeOffset", timeoffset);
                s += g.val("timerLed", timerLed);
                s += g.val("timerTest", timerTest);
                s += g.val("touchDisable", touchDisable);
                s += g.val("unknownIDPreventRelay", unknownidpreventrelay);
                s += g.val("unknownIDTest", unknownidtest);
                // The single unknowniddisplay code becomes three booleans, at most one of them
                // true.
                s += g.val("unknownShowID", unknowniddisplay == "B");
                s += g.val("unknownShowNothing", unknowniddisplay == "N");
                s += g.val("unknownShowUnknown", unknowniddisplay == "U");
                s += g.val("volBuz", volume);
                return s;
            }
        }
        /// <summary>Station values that are read from it, not set from here.</summary>
        public string slpPrefStringOther
        {
            get
            {
                return g.val("clientVer", ver) + g.val("model", model) + g.val("footPlateVer", footplatever) + g.val("smartLogSerialNumber", sn)
                    + g.val("NetworkMACAddress", mac) + g.val("humiditylast", humiditylast) + g.val("templast", templast);
            }
        }
        /// <summary>Tester frame of levels and timers, in the order the station reads it.</summary>
        public string updateXi
        {
            get
            {
                // With lwh "0", lwl "1", lfh "1", lfl "1", timerLed "3", relay "1", volume "3",
                // timerTest "10", nologintest "4" and footplate on, the frame is "U0111301310400".
                // Only relay and timerTest are padded to two digits, so longer text in another
                // field moves the fields after it, and footplate is sent inverted.
                return "U" + lwh + lwl + lfh + lfl + timerLed + g.toInt(relay).ToString("00") + g.toInt(volume).ToString()
                    + g.toInt(timerTest).ToString("00") + nologintest + "0" + (footplate ? "0" : "1");
            }
        }
        /// <summary>Access control filter sent with opacset; "-" when off, as the station reports none.</summary>
        public string opAC
        {
            // Example when on: "dept=A;shift=1;g1=;g2=".
            get { return opacena ? "dept=" + opacdept + ";shift=" + opacshift + ";g1=" + opacg1 + ";g2=" + opacg2 : "-"; }
        }

        /// <summary>
        /// Settings that differ from the station's slpPrefString, as "name=value," with this
        /// side's value. Names the station does not report are left out.
        /// </summary>
        public string valsCompare(string pSLPPrefString)
        {
            string diff = "";
            foreach (string s in slpPrefString.Split(','))
            {
                // Pieces with no '=' or an empty name are skipped, which also drops the empty
                // piece after the last comma.
                int i = s.IndexOf('=');
                if (i < 1) continue;
                string name = s.Substring(0, i);
                // A null result means the station does not report this name, so it is not counted
                // as a difference.
                string slv = g.getS(pSLPPrefString, name, null);
                // The comparison is on exact text: with "volBuz=3," here and "volBuz=5," from the
                // station, "volBuz=3," is added.
                if (slv != null && slv != s.Substring(i + 1))
                    diff += s + ",";
            }
            return diff;
        }
        /// <summary>
        /// The settings to send with prefUpdateAll, "name=value|": all of them, or with pAll
        /// false only those that differ from the station's.
        /// </summary>
        public string valsUpdate(string pSLPPrefString, bool pAll)
        {
            string s = pAll ? slpPrefString : valsCompare(pSLPPrefString);
            // "a=1,b=2," becomes "a=1|b=2".
            return s.TrimEnd(',').Replace(',', '|');
        }

        /// <summary>The station's own slpPrefString, or "" when it does not answer.</summary>
        public string getSLSettings()
        {
            ccIPFns ipf = new ccIPFns(ref g);
            // Each call opens its own ccIPFns and uses the sync port.
            return ipf.sockSR(ccDataTypes.ipCMD.slpPrefString, ip, g.slpPortSync) ? ipf.rcvS : "";
        }
        /// <summary>Reads location, mac, version and serial number from the station.</summary>
        public bool getSLValues()
        {
            ccIPFns ipf = new ccIPFns(ref g);
            // Only a failed statuspref request gives false; if statusinfo fails, serial number and
            // foot plate version keep their values and true is still returned.
            if (!ipf.sockSR(ccDataTypes.ipCMD.statuspref, ip, g.slpPortSync))
                return false;
            // The reply is separated by '|' and is rewritten with ',' so g.getS can read it like a
            // pref string; names missing from it keep their current values.
            string s = ipf.rcvS.Replace('|', ',');
            loc = g.getS(s, "locationName", loc);
            mac = g.getS(s, "NetworkMACAddress", mac);
            ver = g.getS(s, "clientVer", ver);
            if (ipf.sockSR(ccDataTypes.ipCMD.statusinfo, ip, g.slpPortSync))
            {
                s = ipf.rcvS.Replace('|', ',');
                footplatever = g.getS(s, "footPlateVersion", footplatever);
                sn = g.getS(s, "SLP SN", sn);
            }
            // The values are only set on this object; save must be called to keep them.
            return true;
        }

        public bool save() { return save(""); }
        /// <summary>
        /// Writes the row (a new one gets the next id). pFrom names the caller for the log.
        /// </summary>
        public bool save(string pFrom)
        {
            if (id == "")
                id = (Math.Max(db.selInt("select max(id) from tsd_smartlog"), 0) + 1).ToString();
            // The values must stay in exactly the same order as the column names below, because
            // the nth value binds to @pn and so to the nth column.
            object[] v = {
                g.toInt(id), ena, accode, acESDpass, acESDtest, adminbarcode, admincode, admintimeout, calexp, diaglogbarcode, diaglogcom, diaglognet,
                dpena, dprh, dptemp, ESDoverride, footplate, footplatever, hours, hoursena, humiditylast, idlength, idstart, imagescanfile, imagescanset,
                imageScan, ip, language, loginafterpass, lfh, lfl, loc, loginid, loginid2, loginunknown, lwh, lwl, mac, macloc, mode, model,
                netservices, nologinpassrelayactivate, nologintest, ntp, ntpServer, opacdept, opacena, opacg1, opacg2, opacshift, opcertreq,
                pindays, pinena, pinretries, rbarcode, relay, reload, restarttod, rhid, rkeypad, rserial, sn, showanalog, showloc, tccode, tcESD,
                tcin, tcout, tempC ? "c" : "f", templast, timeformat, timeoffset, timerLoginAfterPass, timerLed, timerTest, touchDisable, unknowniddisplay,
                unknownidtest, ver, volume, unknownidpreventrelay, opcertreqac };
            string cols = "id, ena, accode, acESDpass, acESDtest, adminbarcode, admincode, admintimeout, calexp, diaglogbarcode, diaglogcom, diaglognet, "
                + "dpena, dprh, dptemp, ESDoverride, footplate, footplatever, hours, hoursena, humiditylast, idlength, idstart, imagescanfile, imagescanset, "
                + "imagescantype, ip, language, lap, lfh, lfl, loc, loginid, loginid2, loginunknown, lwh, lwl, mac, macloc, mode, model, "
                + "netservices, nologinpassrelayactivate, nologintest, ntp, ntpserver, opacdept, opacena, opacg1, opacg2, opacshift, opcertreq, "
                + "pindays, pinena, pinretries, rbarcode, relay, reload, restarttod, rhid, rkeypad, rserial, sn, showanalog, showloc, tccode, tcESD, "
                + "tcin, tcout, tempscale, templast, timeformat, timeoffset, timerlap, timerled, timertest, touchdisable, unknowniddisplay, "
                + "unknownidtest, ver, volume, unknownidpreventrelay, opcertreqac";
            try
            {
                // Delete and insert run under one lock on db, so code locking the same object does
                // not run between them; if the insert fails after the delete, the row is gone and
                // false is returned.
                lock (db)
                {
                    exe(db, "delete from tsd_smartlog where id = @p0", new object[] { g.toInt(id) });
                    string prms = "";
                    // Three values give "@p0, @p1, @p2".
                    for (int i = 0; i < v.Length; i++) prms += (i > 0 ? ", " : "") + "@p" + i;
                    exe(db, "insert into tsd_smartlog (" + cols + ") values (" + prms + ")", v);
                }
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.ui, this, "save:" + pFrom, ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>Runs pSQL with pVals as @p0, @p1, ...; bools and enums as text, an empty date as null.</summary>
        internal static void exe(cDB db, string pSQL, object[] pVals)
        {
            DbCommand c = new SqlCeCommand(pSQL, db.cn);
            for (int i = 0; i < pVals.Length; i++)
            {
                DbParameter prm = c.CreateParameter();
                prm.ParameterName = "@p" + i;
                object o = pVals[i];
                // A null value is sent as "".
                prm.Value = o is bool || o is Enum ? o.ToString() : o is DateTime && (DateTime)o == new DateTime() ? DBNull.Value : o ?? "";
                c.Parameters.Add(prm);
            }
            c.ExecuteNonQuery();
        }
        /// <summary>Removes the smartlog and its monitor row; pLog notes it in the system log.</summary>
        public void delete(bool pLog)
        {
            lock (db)
            {
                exe(db, "delete from tsd_smartlog where id = @p0", new object[] { g.toInt(id) });
                // The monitor row is matched by the same id.
                exe(db, "delete from tsd_smartlogmonitor where id = @p0", new object[] { id });
            }
            if (pLog)
                g.logIt(cG.sysLogType.sys, cG.threadType.ui, this, "delete", "SmartLog removed:" + lip);
        }
    }
}
