using System;
using System.Data.SqlServerCe;
using System.Drawing;

namespace FENROVO
{
    // SmartLogDefaults
    public class cSmartLogDefaults
    {
        // General
        private cG g;
        private cDB db;
        private cPref p;
        public cSmartLog sl;
        private string vals = "";
        public string _file = "";
        private string prefString = "slDefaults";
        /// <summary>
        /// Starts from a fresh cSmartLog and overlays the saved "slDefaults" preference string on
        /// it.
        /// </summary>
        public cSmartLogDefaults(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            sl = new cSmartLog(ref g, ref db, ref p);
            get(p.get(prefString));
        }
        /// <summary>
        /// An empty string leaves every field of sl at its current value. Most reads pass the
        /// current value as the fallback, so a key missing from the string keeps the existing
        /// setting.
        /// </summary>
        public void get(string pVals)
        {
            vals = pVals;
            if (vals == "")
            { return; }
            sl.accode = g.getB(vals, valType.accode, sl.accode);
            sl.acESDpass = g.getB(vals, valType.acESDpass, sl.acESDpass);
            sl.acESDtest = g.getB(vals, valType.acESDtest, sl.acESDtest);
            sl.admintimeout = g.getS(vals, valType.admintimeout, sl.admintimeout);
            sl.adminbarcode = g.getS(vals, valType.adminbarcode, sl.adminbarcode);
            sl.admincode = g.getS(vals, valType.admincode, sl.admincode);
            sl.diaglogbarcode = g.getB(vals, valType.diaglogbarcode, sl.diaglogbarcode);
            sl.diaglogcom = g.getB(vals, valType.diaglogcom, sl.diaglogcom);
            sl.diaglognet = g.getB(vals, valType.diaglognet, sl.diaglognet);
            sl.dpena = g.getB(vals, valType.dpena, sl.dpena);
            sl.dprh = g.getS(vals, valType.dprh, sl.dprh);
            sl.dptemp = g.getS(vals, valType.dptemp, sl.dptemp);
            sl.ESDoverride = g.getB(vals, valType.ESDoverride, sl.ESDoverride);
            sl.footplate = g.getB(vals, valType.footplate, sl.footplate);
            sl.hoursena = g.getB(vals, valType.hoursena, sl.hoursena);
            // The hours text is read first so that getHrsDt works from the new value.
            sl.hours = g.getS(vals, valType.hours, sl.hours); sl.getHrsDt();
            sl.idlength = g.getI(vals, valType.idlength, sl.idlength);
            sl.idstart = g.getI(vals, valType.idstart, sl.idstart);
            sl.imagescanfile = g.getS(vals, valType.imagescanfile, sl.imagescanfile);
            sl.imagescanset = g.getS(vals, valType.imagescanset, sl.imagescanset);
            // No fallback is passed here, so a missing key goes through imageScanStringToType with
            // whatever getS returns by default.
            sl.imageScan = sl.imageScanStringToType(g.getS(vals, valType.imagescan));
            // Unlike most fields, language has no fallback and is replaced even when the key is
            // absent.
            sl.language = g.getS(vals, valType.language);
            sl.lfh = g.getS(vals, valType.lfh, sl.lfh);
            sl.lfl = g.getS(vals, valType.lfl, sl.lfl);
            sl.loginafterpass = g.getB(vals, valType.loginafterpass, sl.loginafterpass);
            sl.loginid = g.getB(vals, valType.loginid, sl.loginid);
            sl.loginid2 = g.getB(vals, valType.loginid2, sl.loginid2);
            sl.loginunknown = g.getB(vals, valType.loginunknown, sl.loginunknown);
            sl.lwh = g.getS(vals, valType.lwh, sl.lwh);
            sl.lwl = g.getS(vals, valType.lwl, sl.lwl);
            // Any text other than "AccessControl" or "TimeClock", including an unknown one,
            // selects ESDTest. For example, "esdtest" or "" both give ESDTest.
            switch (g.getS(vals, valType.mode, sl.mode.ToString()))
            {
                case "AccessControl": sl.mode = cSmartLog.operationMode.AccessControl; break;
                case "TimeClock": sl.mode = cSmartLog.operationMode.TimeClock; break;
                default: sl.mode = cSmartLog.operationMode.ESDTest; break;
            }
            sl.netservices = g.getB(vals, valType.netservices, sl.netservices);
            sl.nologinpassrelayactivate = g.getB(vals, valType.nologinpassrelayactivate, sl.nologinpassrelayactivate);
            sl.nologintest = g.getS(vals, valType.nologintest, sl.nologintest);
            sl.ntp = g.getB(vals, valType.ntp, sl.ntp);
            sl.ntpServer = g.getS(vals, valType.ntpserver, sl.ntpServer);
            sl.opacena = g.getB(vals, valType.opacena, sl.opacena);
            sl.opacdept = g.getS(vals, valType.opacdept, sl.opacdept);
            sl.opacg1 = g.getS(vals, valType.opacg1, sl.opacg1);
            sl.opacg2 = g.getS(vals, valType.opacg2, sl.opacg2);
            sl.opacshift = g.getS(vals, valType.opacshift, sl.opacshift);
            // These read the fdept, fg1, fg2 and fshift keys and assign them over the opac values
            // read just above. They pass the opac values as fallback, so a missing key keeps them.
            sl.opacdept = g.getS(vals, valType.fdept, sl.opacdept);
            sl.opacg1 = g.getS(vals, valType.fg1, sl.opacg1);
            sl.opacg2 = g.getS(vals, valType.fg2, sl.opacg2);
            sl.opacshift = g.getS(vals, valType.fshift, sl.opacshift);
            // Read without a fallback, so a missing key does not keep the prior value.
            sl.opcertreq = g.getB(vals, valType.opcertreq);
            sl.opcertreqac = g.getB(vals, valType.opcertreqac);
            sl.pinena = g.getB(vals, valType.pinena, sl.pinena);
            sl.pindays = g.getS(vals, valType.pindays, sl.pindays);
            sl.pinretries = g.getS(vals, valType.pinretries, sl.pinretries);
            sl.ntp = g.getB(vals, valType.ntp, sl.ntp);
            sl.ntpServer = g.getS(vals, valType.ntpserver, sl.ntpServer);
            sl.rbarcode = g.getB(vals, valType.rbarcode, sl.rbarcode);
            sl.restarttod = g.getS(vals, valType.restarttod, sl.restarttod);
            sl.relay = g.getS(vals, valType.relay, sl.relay);
            sl.rhid = g.getB(vals, valType.rhid, sl.rhid);
            sl.rkeypad = g.getB(vals, valType.rkeypad, sl.rkeypad);
            sl.rserial = g.getB(vals, valType.rserial, sl.rserial);
            sl.showanalog = g.getB(vals, valType.showanalog, sl.showanalog);
            sl.showloc = g.getB(vals, valType.showloc, sl.showloc);
            sl.tccode = g.getB(vals, valType.tccode, sl.tccode);
            sl.tcESD = g.getB(vals, valType.tcESD, sl.tcESD);
            sl.tcin = g.getB(vals, valType.tcin, sl.tcin);
            sl.tcout = g.getB(vals, valType.tcout, sl.tcout);
            // tempC, timeformat and timeoffset are read without a fallback.
            sl.tempC = g.getB(vals, valType.tempC);
            sl.timeformat = g.getS(vals, valType.timeformat);
            sl.timeoffset = g.getS(vals, valType.timeoffset);
            sl.timerLoginAfterPass = g.getS(vals, valType.timerLoginAfterPass, sl.timerLoginAfterPass);
            sl.timerLed = g.getS(vals, valType.timerLed, sl.timerLed);
            sl.timerTest = g.getS(vals, valType.timerTest, sl.timerTest);
            sl.touchDisable = g.getB(vals, valType.touchdisable, sl.touchDisable);
            sl.unknowniddisplay = g.getS(vals, valType.unknowniddisplay, sl.unknowniddisplay);
            sl.unknownidtest = g.getS(vals, valType.unknownidtest, sl.unknownidtest);
            sl.unknownidpreventrelay = g.getB(vals, valType.unknownidpreventrelay, sl.unknownidpreventrelay);
            sl.volume = g.getS(vals, valType.volume, sl.volume);
        }
        /// <summary>
        /// Rebuilds the whole preference string from sl, writing each key once in this order. Keys
        /// not written here, such as fdept or fshift, are dropped from the stored string.
        /// </summary>
        public void save()
        {
            vals = "";
            vals += g.val(valType.admintimeout, sl.admintimeout);
            vals += g.val(valType.adminbarcode, sl.adminbarcode);
            vals += g.val(valType.admincode, sl.admincode);
            vals += g.val(valType.accode, sl.accode);
            vals += g.val(valType.acESDpass, sl.acESDpass);
            vals += g.val(valType.acESDtest, sl.acESDtest);
            vals += g.val(valType.diaglogbarcode, sl.diaglogbarcode);
            vals += g.val(valType.diaglogcom, sl.diaglogcom);
            vals += g.val(valType.diaglognet, sl.diaglognet);
            vals += g.val(valType.dpena, sl.dpena);
            vals += g.val(valType.dprh, sl.dprh);
            vals += g.val(valType.dptemp, sl.dptemp);
            vals += g.val(valType.ESDoverride, sl.ESDoverride);
            vals += g.val(valType.footplate, sl.footplate);
            vals += g.val(valType.hours, sl.hours);
            vals += g.val(valType.hoursena, sl.hoursena);
            vals += g.val(valType.idlength, sl.idlength);
            vals += g.val(valType.idstart, sl.idstart);
            vals += g.val(valType.imagescanfile, sl.imagescanfile);
            vals += g.val(valType.imagescan, sl.imageScan);
            vals += g.val(valType.imagescanset, sl.imagescanset);
            vals += g.val(valType.language, sl.language);
            vals += g.val(valType.lfh, sl.lfh);
            vals += g.val(valType.lfl, sl.lfl);
            vals += g.val(valType.loginafterpass, sl.loginafterpass);
            vals += g.val(valType.loginid, sl.loginid);
            vals += g.val(valType.loginid2, sl.loginid2);
            vals += g.val(valType.loginunknown, sl.loginunknown);
            vals += g.val(valType.lwh, sl.lwh);
            vals += g.val(valType.lwl, sl.lwl);
            vals += g.val(valType.mode, sl.mode);
            vals += g.val(valType.netservices, sl.netservices);
            vals += g.val(valType.nologinpassrelayactivate, sl.nologinpassrelayactivate);
            vals += g.val(valType.nologintest, sl.nologintest);
            vals += g.val(valType.ntp, sl.ntp);
            vals += g.val(valType.ntpserver, sl.ntpServer);
            vals += g.val(valType.opacena, sl.opacena);
            vals += g.val(valType.opacdept, sl.opacdept);
            vals += g.val(valType.opacg1, sl.opacg1);
            vals += g.val(valType.opacg2, sl.opacg2);
            vals += g.val(valType.opcertreq, sl.opcertreq);
            vals += g.val(valType.opcertreqac, sl.opcertreqac);
            vals += g.val(valType.opacshift, sl.opacshift);
            vals += g.val(valType.pinena, sl.pinena);
            vals += g.val(valType.pindays, sl.pindays);
            vals += g.val(valType.pinretries, sl.pinretries);
            vals += g.val(valType.rbarcode, sl.rbarcode);
            vals += g.val(valType.restarttod, sl.restarttod);
            vals += g.val(valType.relay, sl.relay);
            vals += g.val(valType.rhid, sl.rhid);
            vals += g.val(valType.rkeypad, sl.rkeypad);
            vals += g.val(valType.rserial, sl.rserial);
            vals += g.val(valType.showanalog, sl.showanalog);
            vals += g.val(valType.showloc, sl.showloc);
            vals += g.val(valType.tempC, sl.tempC);
            vals += g.val(valType.tccode, sl.tccode);
            vals += g.val(valType.tcESD, sl.tcESD);
            vals += g.val(valType.tcin, sl.tcin);
            vals += g.val(valType.tcout, sl.tcout);
            vals += g.val(valType.timeformat, sl.timeformat);
            vals += g.val(valType.timeoffset, sl.timeoffset);
            vals += g.val(valType.timerLoginAfterPass, sl.timerLoginAfterPass);
            vals += g.val(valType.timerLed, sl.timerLed);
            vals += g.val(valType.timerTest, sl.timerTest);
            vals += g.val(valType.touchdisable, sl.touchDisable);
            vals += g.val(valType.unknowniddisplay, sl.unknowniddisplay);
            vals += g.val(valType.unknownidtest, sl.unknownidtest);
            vals += g.val(valType.unknownidpreventrelay, sl.unknownidpreventrelay);
            vals += g.val(valType.volume, sl.volume);
            p.set(prefString, vals);
            // Has no where clause, so pindays and pinretries are written to every row of
            // tsd_smartlog. Quotes are doubled first.
            string sqlString = "update tsd_smartlog set pindays = '" + sqlEsc(sl.pindays) + "', pinretries = '" + sqlEsc(sl.pinretries) + "'";
            // A failed update is reported in a message box. The preference string has already been
            // saved by then.
            if (!db.sqlExe(sqlString))
            { g.mb(db.err, "Database Error"); }
        }
        private static string sqlEsc(string pVal)
        {
            return pVal == null ? pVal : pVal.Replace("'", "''");
        }
        /// <summary>
        /// Keys of the settings string. Each enum member names one stored setting.
        /// </summary>
        private enum valType
        {
            accode,                         // Enable Access Control Mode
            acESDpass,                      // Allow Access Control Mode to record test results
            acESDtest,                      // Show Test Button in Access Control Mode
            adminbarcode,                   // Allow Barcode input on main screen
            admincode,                      // Adminstrator Mode Enter Code
            admintimeout,                   // Administrator Mode timeout
            dpena,                          // Auto Send Relative Pressure
            diaglogbarcode,                 // Diagnostic On SmartLog scan
            diaglogcom,                     // Diagnostic On SmartLog serial port transaction
            diaglognet,                     // Diagnostic On SmartLog network transaction
            dprh,                           // Auto Send Relative Humidity
            dptemp,                         // Auto Send Temperature
            ESDoverride,                    // Override the Test History on login
            fdept,                          // Department Filter at Fail Login
            fg1,                            // Group Filter at Fail Login
            fg2,                            // Group Filter at Fail Login
            footplate,                      // Foot Plate Connected
            fshift,                         // Shift Filter at Fail Login
            hours,                          // Access Control Mode Hours Allowed
            hoursena,                       // Access Control Mode Hours Enable
            idlength,                       // Employee ID length
            idstart,                        // Employee ID starting with
            imagescanfile,                  // Image Scan File Search
            imagescanset,                   // Image Scan Segment Match
            imagescan,                      // Image Scanner Setting
            language,                       // Language to support on SmartLog
            lfh,                            // Low floor failure high range
            lfl,                            // Low floor minimum range
            loginid,                        // Allow operator login by ID
            loginid2,                       // Allow operator login by ID + ESD Passed
            loginunknown,                   // Allow unknown operators to login
            loginafterpass,                 // Require Login After passing Event
            lwh,                            // Low Wrist Failure High Range
            lwl,                            // Low Wrist Minimum Range
            mode,                           // Operation Mode
            netservices,                    // Network Connected
            nologintest,                    // Failure response if no operator logged in.
            nologinpassrelayactivate,       // Require login prior to relay activation
            ntp,                            // Retrieve NTP time
            ntpserver,                      // NTP Server
            opacena,                        // Operator access enable
            opacdept,                       // Allow Department(s)
            opacg1,                         // Allow Group 1 Setting
            opacg2,                         // Allow Group 2 Setting
            opacshift,                      // Allow Shift
            opcertreq,                      // Cert Required for Password
            opcertreqac,                    // Cert Required for Pin
            pindays,                        // Days for expiring
            pinena,                         // PIN enabled
            pinretries,                     // Number of Retries Allowed
            rbarcode,                       // Barcode for sending Relay Activate
            relay,                          // Activate Relay on event
            restarttod,                     // Restart Time
            rhid,
            rkeypad,                        // Remote Keypad for sending Relay Activate
            rserial,                        // Serial port is used for sending Relay Activate
            showanalog,                     // Show Analog values by default status screen
            showloc,                        // Show Location by default on login screen
            tccode,                         // Enable Time Clock Mode
            tcESD,                          // Require ESD test to clock
            tcin,                           // Actionset to play on ESD Pass on TimeClockIn
            tcout,                          // Actionset to play on ESD Pass on TimeClockOut
            tempC,                          // Temperature in Degrees is Celcius
            timeformat,                     // Time Format
            timeoffset,                     // UTC Time Offset in Minutes
            timerLoginAfterPass,
            timerLed,                       // Time the Status LED is blinking after a test is complete or a code is sent.
            timerTest,                      // Amount of time allowed to complete a test.
            touchdisable,                   // Enable/Disable touchscreen panel.
            unknowniddisplay,               // What to display on the LCD if an unknown ID is scanned.
            unknownidtest,                  // Test response if an unknown ID is scanned.
            unknownidpreventrelay,          // Prevent the relay from activating for unknown badges.
            volume                          // Volume level.
        }
    }
}
