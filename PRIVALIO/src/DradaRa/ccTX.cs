/*
 * Models one transaction of type ac, adminlogin, esd, tc, pin or unknownid, builds its compact
 * v5raw code and writes it as a key=value line passed through g.enc. The main constructor copies
 * temperature, humidity, IP and raw reader text from ccPrefSLPXi and then routes by type: esd
 * readings go through setESD and setPFOverall, and the other types go through setV5. Both paths
 * rebuild v5raw from dt and the zero-padded badge uid2. save writes the line under a type-specific
 * extension, updates the user's etdt for esd and pin records, and can chain a clock-in record;
 * parse reads such a line back. txATH and txexpand format the same fields for other outputs, and
 * reset clears them, so it must run before any field is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Threading;

namespace DradaRa
{
    /// <summary>
    /// Public fields let callers read and set state directly; save itself changes type and dat when
    /// it chains a clock-in record.
    /// </summary>
    public class ccTX
    {
        /// <summary>
        /// Source of live readings (tempLast, rhLast, netIPAddress, raw) and of settings such as
        /// tempC, idLength and the tclogin flags.
        /// </summary>
        private ccPrefSLPXi psx;
        /// <summary>
        /// Shared helpers for paths, date text, g.enc, file writes and the g.esc sequence that is
        /// stripped from ESD text.
        /// </summary>
        private ccGlobal g;
        /// <summary>
        /// The main constructor may overwrite u.ereq with u.ereqchoice, so it changes the caller's
        /// user object.
        /// </summary>
        public ccUser u;
        /// <summary>
        /// Set by save to g.appPathTxs plus the dt timestamp plus an extension chosen by type.
        /// </summary>
        public string file = "";
        public string fileAC = "";
        /// <summary>
        /// reset sets this to DateTime.Now; the first twelve characters of v5raw and the saved file
        /// name both come from it.
        /// </summary>
        public DateTime dt;
        public txTypes type;
        /// <summary>
        /// Holds the payload for the type: A or D for unknownid, raw reader text for ac and tc, and
        /// in save a comma-led list of extra key=value pairs for esd and pin.
        /// </summary>
        public string dat = "";
        public string ip = "";
        /// <summary>
        /// Raw text from psx.tempLast; txATH strips the degree sign and the F or C letter before it
        /// converts the value.
        /// </summary>
        public string temp;
        public string rh;
        public idSrources idSource;
        /// <summary>
        /// Only setV5 sets this, and only for esd, pin and adminlogin.
        /// </summary>
        public string result = "";
        /// <summary>
        /// ESD reader text with R, carriage returns and g.esc removed; setESD slices it by
        /// position.
        /// </summary>
        public string xiraw = "";
        public string v5raw = "";

        /// <summary>
        /// Single result digits for wrist 1, wrist 2, left foot and right foot, taken from the
        /// first four characters of xiraw; txexpand shows 1 as Low, 2 as Pass, 3 as High and 0 as
        /// No Test.
        /// </summary>
        public string pfw1;
        public string pfw2;
        public string pfl;
        public string pfr;

        /// <summary>
        /// Values that ccXiAnalog.getOhms returns for the four 4-character groups of xiraw, in the
        /// same order as the result digits.
        /// </summary>
        public string a1;
        public string a2;
        public string al;
        public string ar;
        /// <summary>
        /// Limits copied from psx.levWL, levWH, levFL and levFH; save writes them, but parse has no
        /// case to read them back.
        /// </summary>
        public string lwl;
        public string lwh;
        public string lfl;
        public string lfh;

        /// <summary>
        /// Every name starts with a different letter (C, H, L, P, T, N), and parse relies on this
        /// to map a saved name back by its first character.
        /// </summary>
        public pfTypes pfOverall = pfTypes.None;

        public string esdReq = "";

        /// <summary>
        /// Only the esd branch of the main constructor sets this, and reset does not clear it; when
        /// it is none, setPFOverall appends no result code.
        /// </summary>
        public testTypes testType = testTypes.none;

        public string tccode = "";

        /// <summary>
        /// Order matters: reset clears temp, rh and ip, so the psx readings are copied after it,
        /// and u must be set before u.ereq is read.
        /// </summary>
        public ccTX(ccGlobal pG, ccPrefSLPXi pPSX, ccUser pU, idSrources pIDSource, txTypes pTxType)
        {
            this.g = pG;
            this.psx = pPSX;
            reset(pTxType);
            this.temp = psx.tempLast;
            this.rh = psx.rhLast;
            this.ip = psx.netIPAddress;
            this.type = pTxType;
            this.setUser(pU);
            // An ereq of "7" is replaced on the shared user by ereqchoice before esdReq copies it.
            if (u.ereq == "7")
            {
                u.ereq = u.ereqchoice;
            }
            this.esdReq = u.ereq;
            this.idSource = pIDSource;
            // adminlogin has no case here, so its v5raw stays empty from reset.
            switch (pTxType)
            {
                case txTypes.ac:
                    this.dat = psx.raw;
                    setV5(pTxType);
                    break;
                // dat becomes A when psx.loginUnknown is set and D otherwise; setV5 then appends
                // 99 or 88 based on it.
                case txTypes.unknownid:
                    if (psx.loginUnknown)
                    {
                        dat = "A";
                    }
                    else
                    {
                        dat = "D";
                    }
                    setV5(pTxType);
                    break;
                case txTypes.esd:
                    string esdreq = u.ereq;
                    // An ereq of "6" defers to ereqchoice only for choosing testType; esdReq still
                    // holds u.ereq.
                    if (u.ereq == "6")
                    {
                        esdreq = u.ereqchoice;
                    }
                    // Any code outside 0 to 5 leaves testType as it was, which is none for a new
                    // object.
                    switch (esdreq)
                    {
                        case "0":
                            testType = testTypes.none;
                            break;
                        case "1":
                            testType = testTypes.wrist;
                            break;
                        case "2":
                            testType = testTypes.foot;
                            break;
                        case "3":
                            testType = testTypes.footAndWrist;
                            break;
                        case "4":
                            testType = testTypes.footOrWrist;
                            break;
                        case "5":
                            testType = testTypes.footWristOptional;
                            break;
                    }
                    // Passing pfTypes.None makes setESD take its analog branch, so psx.raw must
                    // hold a full reading here.
                    setESD(psx.raw, pfTypes.None);
                    break;
                case txTypes.pin:
                    setV5(pTxType);
                    break;
                    // dat keeps the raw text, and setV5 reads only its first letter.
                    case txTypes.tc:
                    dat = psx.raw;
                    setV5(pTxType);
                    break;
            }
        }

        /// <summary>
        /// Leaves u null; setUser or parse must supply a user before save, setV5 or txexpand,
        /// because they read u.
        /// </summary>
        public ccTX(ref ccGlobal pG, ref ccPrefSLPXi pPSX)
        {
            this.g = pG;
            this.psx = pPSX;
            reset(txTypes.none);
        }

        /// <summary>
        /// Rebuilds a transaction from stored values; temp and rh stay empty and v5raw is not built
        /// here.
        /// </summary>
        public ccTX(ref ccGlobal pG, ref ccPrefSLPXi pPSX, ccUser pU, txTypes pType, string pData, DateTime pDT)
        {
            this.g = pG;
            this.psx = pPSX;
            reset(txTypes.none);
            this.u = pU;
            this.dt = pDT;
            this.dat = pData;
            this.idSource = idSrources.none;
            this.type = pType;
        }

        /// <summary>
        /// type stays none, so save returns without writing until a caller sets type.
        /// </summary>
        public ccTX(ref ccGlobal pG, ref ccPrefSLPXi pPSX, ccUser pU, idSrources pIDSource)
        {
            this.g = pG;
            this.psx = pPSX;
            reset(txTypes.none);
            this.u = pU;
            this.idSource = pIDSource;
            this.dt = DateTime.Now;
            this.ip = psx.netIPAddress;
        }

        /// <summary>
        /// Compares against the exact enum names, so case matters: "ESD" gives none.
        /// </summary>
        public txTypes sToType(string pS)
        {
            if (pS == txTypes.ac.ToString()) return txTypes.ac;
            if (pS == txTypes.adminlogin.ToString()) return txTypes.adminlogin;
            if (pS == txTypes.esd.ToString()) return txTypes.esd;
            if (pS == txTypes.pin.ToString()) return txTypes.pin;
            if (pS == txTypes.tc.ToString()) return txTypes.tc;
            if (pS == txTypes.unknownid.ToString()) return txTypes.unknownid;
            return txTypes.none;
        }

        /// <summary>
        /// The input is lowercased first, and every idSrources name is lowercase, so "HID" maps to
        /// hid; unmatched text gives none.
        /// </summary>
        public idSrources sToIdSourceType(string pS)
        {
            pS = pS.ToLower();
            if (pS == idSrources.barcode.ToString()) return idSrources.barcode;
            if (pS == idSrources.hid.ToString()) return idSrources.hid;
            if (pS == idSrources.hid2.ToString()) return idSrources.hid2;
            if (pS == idSrources.keypad.ToString()) return idSrources.keypad;
            if (pS == idSrources.serial.ToString()) return idSrources.serial;
            if (pS == idSrources.serial2.ToString()) return idSrources.serial2;
            if (pS == idSrources.extbarcode.ToString()) return idSrources.extbarcode;
            if (pS == idSrources.exthid.ToString()) return idSrources.exthid;
            return idSrources.none;
        }

        /// <summary>
        /// Clears all transaction data but leaves u, testType, tccode and fileAC alone; ip is read
        /// again from psx.
        /// </summary>
        public void reset(txTypes pType)
        {
            this.dt = DateTime.Now;
            this.file = "";
            this.type = pType;
            this.dat = "";
            this.ip = psx.netIPAddress;
            this.temp = "";
            this.rh = "";
            this.idSource = idSrources.none;
            this.result = "";
            this.xiraw = "";
            this.v5raw = "";
            this.pfw1 = "";
            this.pfw2 = "";
            this.pfl = "";
            this.pfr = "";
            this.pfOverall = pfTypes.None;
            this.a1 = "";
            this.a2 = "";
            this.al = "";
            this.ar = "";
            this.lwl = "";
            this.lwh = "";
            this.lfl = "";
            this.lfh = "";
            this.esdReq = "";
        }

        public void setUser(ccUser pU)
        {
            this.u = pU;
        }

        /// <summary>
        /// Cancel and Timeout skip parsing and go straight to setV5. Otherwise the cleaned text
        /// must hold at least 20 characters: four result digits, then four 4-character groups for
        /// wrist 1, wrist 2, left and right. Shorter text throws from Substring, and nothing here
        /// catches it.
        /// </summary>
        public void setESD(string pESDData, pfTypes pPFType)
        {
            if (pPFType == pfTypes.Cancel || pPFType == pfTypes.Timeout)
            {
                pfOverall = pPFType;
                setV5(txTypes.esd);
            }
            else
            {
                ccXiAnalog xia = new ccXiAnalog();
                xiraw = pESDData.Replace("R", "").Replace("\r", "").Replace(g.esc, "");
                pfw1 = xiraw.Substring(0, 1);
                pfw2 = xiraw.Substring(1, 1);
                pfl = xiraw.Substring(2, 1);
                pfr = xiraw.Substring(3, 1);
                // Both foot groups are converted with the foot setting; only the two wrists use
                // separate ones.
                a1 = xia.getOhms(psx, xiraw.Substring(4, 4), ccXiAnalog.WristOrFoot.wrist1);
                a2 = xia.getOhms(psx, xiraw.Substring(8, 4), ccXiAnalog.WristOrFoot.wrist2);
                al = xia.getOhms(psx, xiraw.Substring(12, 4), ccXiAnalog.WristOrFoot.foot);
                ar = xia.getOhms(psx, xiraw.Substring(16, 4), ccXiAnalog.WristOrFoot.foot);
                lwl = psx.levWL;
                lwh = psx.levWH;
                lfh = psx.levFH;
                lfl = psx.levFL;
                esdReq = u.ereq;
                // setPFOverall reads testType and u.uid2, so the constructor must choose testType
                // and set the user before this call.
                setPFOverall();
            }
        }

        /// <summary>
        /// Reads the comma-separated key=value text that save writes. save puts dat last and starts
        /// esd and pin payloads with a comma, so dat=,e1=2,e2=0 yields an empty dat followed by
        /// separate e1 and e2 keys. Keys with no case, such as lwl, are skipped. A value is cut at
        /// any second '=', and a segment without '=' makes d[1] throw.
        /// </summary>
        public void parse(string pDat)
        {
            // A new user replaces any current one, and only uid, uid2, pin and pinex are filled
            // from the text.
            this.u = new ccUser(ref g);
            foreach (string n in pDat.Split(new[] { ',' }))
            {
                string[] d = n.Split(new[] { '=' });
                switch (d[0])
                {
                    case "dt":
                        this.dt = g.sToDt(d[1]);
                        break;
                    case "type":
                        this.type = sToType(d[1]);
                        break;
                    case "id1":
                        this.u.uid = d[1];
                        break;
                    case "id2":
                        this.u.uid2 = d[1];
                        break;
                    case "ids":
                        this.idSource = sToIdSourceType(d[1]);
                        break;
                    case "ip":
                        this.ip = d[1];
                        break;
                    case "dat":
                        this.dat = d[1];
                        break;
                    case "pin":
                        this.u.pin = d[1];
                        break;
                    case "pinex":
                        this.u.pinex = g.sToDt(d[1]);
                        break;
                    case "a1":
                        this.a1 = d[1];
                        break;
                    case "a2":
                        this.a2 = d[1];
                        break;
                    case "al":
                        this.al = d[1];
                        break;
                    case "ar":
                        this.ar = d[1];
                        break;
                    case "e1":
                        this.pfw1 = d[1];
                        break;
                    case "e2":
                        this.pfw2 = d[1];
                        break;
                    case "el":
                        this.pfl = d[1];
                        break;
                    case "er":
                        this.pfr = d[1];
                        break;
                    case "eq":
                        this.esdReq = d[1];
                        break;
                    case "v5raw":
                        this.v5raw = d[1];
                        break;
                    case "xiraw":
                        this.xiraw = d[1];
                        break;
                    case "temp":
                        this.temp = d[1];
                        break;
                    case "rh":
                        this.rh = d[1];
                        break;
                    // Only the first letter of the saved name is used, so "Pass" gives P and then
                    // pfTypes.Pass; an empty value throws in Substring.
                    case "overall":
                        string e = d[1].Substring(0, 1);
                        if (e == "C") this.pfOverall = pfTypes.Cancel;
                        if (e == "H") this.pfOverall = pfTypes.High;
                        if (e == "L") this.pfOverall = pfTypes.Low;
                        if (e == "N") this.pfOverall = pfTypes.None;
                        if (e == "P") this.pfOverall = pfTypes.Pass;
                        if (e == "T") this.pfOverall = pfTypes.Timeout;
                        break;
                }
            }
            ccUser us = new ccUser(ref g, this.u.uid2, ccUser.eIDType.uid2);
            // An empty uid becomes the placeholder U, which txexpand hides and save treats as no
            // user.
            if (this.u.uid == "") this.u.uid = "U";
        }

        /// <summary>
        /// Returns v5raw and '#', then the wrist 1, wrist 2, left and right values separated by
        /// colons, with N for an untested position, then the temperature and rh. When wrist 1 is
        /// untested, wrist 2 is written as N as well, whatever pfw2 holds.
        /// </summary>
        public string txATH
        {
            get
            {
                string a = v5raw + "#";

                if (pfw1 == "0")
                { a = a + "N:N:"; }
                else
                { a = a + a1 + ":"; if (pfw2 == "0") { a = a + "N:"; } else { a = a + a2 + ":"; } }

                if (pfl == "0") { a = a + "N:"; } else { a = a + al + ":"; }
                if (pfr == "0") { a = a + "N:"; } else { a = a + ar + ":"; }

                // Example: "72°F" lowercases to "72°f"; the degree sign becomes a space, the f is
                // removed, and trimming leaves "72" for g.toInt.
                int iTemp = g.toInt(temp.ToLower().Replace("°", " ").Replace("f", "").Replace("c", "").Trim());
                // With psx.tempC the number is used as is, and otherwise g.tempFtoC converts it;
                // the unit written is C in both cases.
                string sTemp = psx.tempC ? iTemp + " C" : g.tempFtoC(iTemp) + " C"; a += sTemp + ":" + rh;
                return a;
            }
        }

        /// <summary>
        /// The outer catch swallows any error and returns the text built so far; an ac record with
        /// empty dat, for example, yields only the Time part and "TX Type=".
        /// </summary>
        public string txexpand
        {
            get
            {
                string c = "";
                string r = "";
                try
                {
                    r += "Time=" + dt.ToString("yyyy-MM-dd HH:mm:ss");
                    r += ", TX Type=";
                    switch (type)
                    {
                        case txTypes.ac:
                            // After the letter C, the code is the rest of dat.
                            switch (dat.Substring(0, 1))
                            {
                                case "A":
                                    r += "ACCESS GRANTED";
                                    break;
                                case "D":
                                    r += "ACCESS DENIED";
                                    break;
                                case "C":
                                    r += "ACCESS CODE: " + dat.Substring(1, dat.Length - 1);
                                    break;
                                default:
                                    r += "AC=" + dat;
                                    break;
                            }
                            break;
                        case txTypes.adminlogin:
                            r += "ADMIN LOGIN";
                            break;
                        case txTypes.esd:
                            r += "ESD " + esdReq;
                            break;
                        case txTypes.pin:
                            r += "PIN CHANGE";
                            break;
                        case txTypes.tc:
                            // The inner catch lets a tc record with empty dat still print the user
                            // fields; a first letter not listed adds no label.
                            try
                            {
                                switch (dat[0].ToString())
                                {
                                    case "C":
                                        r += "CLOCK IN";
                                        break;
                                    case "I":
                                        r += "CLOCK IN";
                                        break;
                                    case "O":
                                        r += "CLOCK OUT";
                                        break;
                                    case "X":
                                        r += "TIME CLOCK CANCELED";
                                        break;
                                    case "T":
                                        r += "TIME CLOCK TIMEOUT";
                                        break;
                                    case "D":
                                        r += "ACCESS DENIED";
                                        break;
                                }
                            }
                            catch { }
                            break;
                        case txTypes.unknownid:
                            r += "UNKNOWN ID";
                            break;
                    }

                    // A uid starting with U, such as the placeholder set by parse, is left out.
                    if (!u.uid.ToUpper().StartsWith("U")) { r += ", User ID=" + u.uid; }
                    r += ", Badge ID=" + u.uid2;
                    r += ", ID Source=" + idSource.ToString().ToUpper();
                    r += ", IP=" + ip;
                    r += ", PIN=" + u.pin;


                    if (type == txTypes.esd)
                    {
                        r += ", Overall=" + pfOverall.ToString().ToUpper();
                        // Per-position details appear only for High, Low and Pass results.
                        if (!(pfOverall == pfTypes.Timeout || pfOverall == pfTypes.Cancel || pfOverall == pfTypes.None))
                        {
                            // Each digit maps 1 to Low, 2 to Pass, 3 to High and anything else to
                            // No Test; the value in brackets is shown unless the digit is 0.
                            c = pfw1 == "1" ? "Low" : pfw1 == "2" ? "Pass" : pfw1 == "3" ? "High" : "No Test";
                            r += ", Wrist 1=" + (c + (pfw1 != "0" ? " ( " + a1 + " )" : "")).ToUpper();
                            c = pfw2 == "1" ? "Low" : pfw2 == "2" ? "Pass" : pfw2 == "3" ? "High" : "No Test";
                            r += ", Wrist 2=" + (c + (pfw2 != "0" ? " ( " + a2 + " )" : "")).ToUpper();
                            c = pfl == "1" ? "Low" : pfl == "2" ? "Pass" : pfl == "3" ? "High" : "No Test";
                            r += ", Left=" + (c + (pfl != "0" ? " ( " + al + " )" : "")).ToUpper();
                            c = pfr == "1" ? "Low" : pfr == "2" ? "Pass" : pfr == "3" ? "High" : "No Test";
                            r += ", Right=" + (c + (pfr != "0" ? " ( " + ar + " )" : "")).ToUpper();
                            r += ", Xi Raw=" + xiraw;
                            r += ", Temp=" + temp;
                            r += ", Humidity=" + rh;
                        }
                    }
                }
                catch
                {
                }
                return r;
            }
        }

        /// <summary>
        /// v5raw starts with dt as yyMMddHHmmss and uid2 left-padded with zeros to four characters:
        /// uid2 "12" gives "0012", and longer ids are kept whole. The test type then appends a
        /// two-digit code and sets pfOverall. A testType of none appends nothing and leaves
        /// pfOverall as it was.
        /// </summary>
        public void setPFOverall()
        {
            int padleft = (u.uid2.Length >= 4) ? 0 : (4 - u.uid2.Length);
            v5raw = dt.ToString("yyMMddHHmmss") + "".PadLeft(padleft, '0') + u.uid2;
            switch (testType)
            {
                // The left digit decides unless it passed, and then the right digit decides: pfl 2
                // with pfr 1 gives 43 and Low, while pfl 3 gives 42 and High whatever pfr holds.
                case testTypes.foot:
                    if (pfl == "0")
                    {
                        v5raw += "00"; pfOverall = pfTypes.None;
                    }
                    else if (pfl == "2" && pfr == "2")
                    {
                        v5raw += "41"; pfOverall = pfTypes.Pass;
                    }
                    else if (pfl == "2" && pfr == "1")
                    {
                        v5raw += "43"; pfOverall = pfTypes.Low;
                    }
                    else if (pfl == "2" && pfr == "3")
                    {
                        v5raw += "42"; pfOverall = pfTypes.High;
                    }
                    else if (pfl == "1")
                    {
                        v5raw += "43"; pfOverall = pfTypes.Low;
                    }
                    else if (pfl == "3")
                    {
                        v5raw += "42"; pfOverall = pfTypes.High;
                    }
                    break;
                // Example: pfw1 2 with pfw2 3 fails the pass check, so the else branch appends 22
                // and sets High, and the pfw1 checks below do not match.
                case testTypes.wrist:
                    if (pfw1 == "0")
                    {
                        v5raw += "00"; pfOverall = pfTypes.None;
                    }
                    if (pfw1 == "2" && (pfw2 == "2" || pfw2 == "0"))
                    {
                        v5raw += "11"; pfOverall = pfTypes.Pass;
                    }
                    else
                    {
                        if (pfw2 == "1") { v5raw += "33"; pfOverall = pfTypes.Low; }
                        if (pfw2 == "3") { v5raw += "22"; pfOverall = pfTypes.High; }
                    }
                    if (pfw1 == "1") { v5raw += "33"; pfOverall = pfTypes.Low; }
                    if (pfw1 == "3") { v5raw += "22"; pfOverall = pfTypes.High; }
                    break;
                // Checked in order: wrist 1 untested (00), full pass (55), wrist 1 low or high,
                // wrist 2 low or high, and only then the feet, which append 57 for low and 56 for
                // high.
                case testTypes.footAndWrist:
                    if (pfw1 == "0")
                    {
                        v5raw += "00"; pfOverall = pfTypes.None;
                    }
                    else if (pfw1 == "2" && (pfw2 == "2" || pfw2 == "0") && (pfl == "2" && pfr == "2"))
                    {
                        pfOverall = pfTypes.Pass; v5raw += "55";
                    }
                    else if (pfw1 == "1")
                    { pfOverall = pfTypes.Low; v5raw += "33"; }
                    else if (pfw1 == "3")
                    { pfOverall = pfTypes.High; v5raw += "22"; }
                    else if (pfw1 == "2")
                    {
                        if (pfw2 == "1") { pfOverall = pfTypes.Low; v5raw += "33"; }
                        else if (pfw2 == "3") { pfOverall = pfTypes.High; v5raw += "22"; }
                        else
                        {
                            if (pfl == "1" || pfr== "1" ) { pfOverall = pfTypes.Low; v5raw += "57"; }
                            if (pfl == "3" || pfr == "3") { pfOverall = pfTypes.High; v5raw += "56"; }
                        }
                    }
                    break;
                case testTypes.footOrWrist:
                    // If wrist 1 was tested, only the wrists decide the result and the feet are
                    // ignored. In the else branch a wrist 2 failure sets pfOverall and appends its
                    // code.
                    if (pfw1 != "0")
                    {
                        if (pfw1 == "2" && (pfw2 == "2" || pfw2 == "0"))
                        {
                            v5raw += "11"; pfOverall = pfTypes.Pass;
                        }
                        else
                        {
                            if (pfw2 == "1") { v5raw += "33"; pfOverall = pfTypes.Low; }
                            if (pfw2 == "3") { v5raw += "22"; pfOverall = pfTypes.High; }
                        }

                        if (pfw1 == "1") { v5raw += "33"; pfOverall = pfTypes.Low; }
                        if (pfw1 == "3") { v5raw += "22"; pfOverall = pfTypes.High; }
                    }
                    else
                    {
                        // With wrist 1 untested, the feet decide by the same rules as the foot
                        // test type.
                        if(pfl == "0")
                        {
                            v5raw += "00"; pfOverall = pfTypes.None;
                        }
                        else if(pfl == "2" && pfr == "2")
                        {
                            v5raw += "41"; pfOverall = pfTypes.Pass;
                        }
                        else if(pfl == "2" && pfr == "1")
                        {
                            v5raw += "43"; pfOverall = pfTypes.Low;
                        }
                        else if(pfl == "2" && pfr == "3")
                        {
                            v5raw += "42"; pfOverall = pfTypes.High;
                        }
                        else if(pfl == "1")
                        {
                            v5raw += "43"; pfOverall = pfTypes.Low;
                        }
                        else if(pfl == "3")
                        {
                            v5raw += "42"; pfOverall = pfTypes.High;
                        }
                    }
                    break;
                // When wrist 1 is untested the foot rules apply, and otherwise the footAndWrist
                // rules apply.
                case testTypes.footWristOptional:
                    if (pfw1 == "0")
                    {
                        if (pfl == "0")
                        {
                            v5raw += "00"; pfOverall = pfTypes.None;
                        }
                        else if (pfl == "2" && pfr == "2")
                        {
                            v5raw += "41"; pfOverall = pfTypes.Pass;
                        }
                        else if (pfl == "2" && pfr == "1")
                        {
                            v5raw += "43"; pfOverall = pfTypes.Low;
                        }
                        else if (pfl == "2" && pfr == "3")
                        {
                            v5raw += "42"; pfOverall = pfTypes.High;
                        }
                        else if (pfl == "1")
                        {
                            v5raw += "43"; pfOverall = pfTypes.Low;
                        }
                        else if (pfl == "3")
                        {
                            v5raw += "42"; pfOverall = pfTypes.High;
                        }
                    }
                    else if (pfw1 == "2" && (pfw2 == "2" || pfw2 == "0") && (pfl == "2" && pfr == "2"))
                    {
                        pfOverall = pfTypes.Pass; v5raw += "55";
                    }
                    else if (pfw1 == "1")
                    { pfOverall = pfTypes.Low; v5raw += "33"; }
                    else if (pfw1 == "3")
                    { pfOverall = pfTypes.High; v5raw += "22"; }
                    else if (pfw1 == "2")
                    {
                        if (pfw2 == "1") { pfOverall = pfTypes.Low; v5raw += "33"; }
                        else if (pfw2 == "3") { pfOverall = pfTypes.High; v5raw += "22"; }
                        else
                        {
                            if (pfl == "1" || pfr == "1") { pfOverall = pfTypes.Low; v5raw += "57"; }
                            if (pfl == "3" || pfr == "3") { pfOverall = pfTypes.High; v5raw += "56"; }
                        }
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Builds v5raw for all other outcomes with the same timestamp and padded badge prefix as
        /// setPFOverall. The catch discards any error and leaves v5raw as built so far; for
        /// example, a tc record with empty dat keeps just the prefix.
        /// </summary>
        public void setV5(txTypes pType)
        {
            try
            {
                int padleft = (u.uid2.Length >= 4) ? 0 : (4 - u.uid2.Length);
                v5raw = dt.ToString("yyMMddHHmmss") + "".PadLeft(padleft, '0') + u.uid2;

                string f1, w1;
                switch (pType)
                {
                    case txTypes.ac:
                        // Any dat beginning with A appends 99; everything else, including an empty
                        // dat, appends 88.
                        v5raw += dat.StartsWith("A") ? "99" : "88";
                        break;
                    case txTypes.tc:
                        switch (dat[0].ToString().ToUpper())
                        {
                            case "I":
                                v5raw = "T" + v5raw + "1";
                                break;
                            case "O":
                                v5raw = "T" + v5raw + "0";
                                break;
                            case "C":
                                v5raw = "";
                                break;
                            case "X":
                            case "T":
                            case "D":
                                v5raw += "88";
                                break;

                        }
                        break;
                    case txTypes.esd:
                        // f1 joins the two wrist digits and w1 the two foot digits, so pfw1 2 and
                        // pfw2 0 give f1 "20".
                        f1 = pfw1 + pfw2;
                        w1 = pfl + pfr;

                        // Cancel and Timeout force pfw1 to 0 so that the wrist block below is
                        // skipped. If pfl and pfr are still empty, as after reset, w1 is empty and
                        // no foot rule fires, so a cancel ends as the prefix plus 86 with result
                        // "ESD Test: Cancel".
                        if (pfOverall == pfTypes.Cancel)
                        {
                            v5raw += "86";
                            pfw1 = "0";
                        }
                        if (pfOverall == pfTypes.Timeout)
                        {
                            v5raw += "00";
                            pfw1 = "0";
                        }

                        if (pfw1 != "0")
                        {
                            if (pfw1 == "0") { f1 = "N"; v5raw += "00"; pfOverall = pfTypes.None; }
                            if (pfw1 == "1") { f1 = "L"; v5raw += "33"; pfOverall = pfTypes.Low; }
                            if (pfw1 == "2" && (pfw2 == "0" || pfw2 == "2")) { f1 = "P"; pfOverall = pfTypes.Pass; }
                            if (pfw1 == "2" && pfw2 == "1") { f1 = "L"; v5raw += "33"; pfOverall = pfTypes.Low; }
                            if (pfw1 == "2" && pfw2 == "3") { f1 = "H"; v5raw += "22"; pfOverall = pfTypes.High; }
                            if (pfw1 == "3") { v5raw += "33"; f1 = "H"; v5raw += "22"; pfOverall = pfTypes.High; }
                            // If one of the rules above matched, f1 now holds the letter L, H or P
                            // instead of the digit pair.
                            if (f1 == "L" || f1 == "H") pfOverall = f1 == "L" ? pfTypes.Low : pfTypes.High;
                            if (f1 == "P" && w1 == "00") { v5raw += "11"; pfOverall = pfTypes.Pass; }
                            if (f1 == "P" && w1 == "22") { v5raw += "55"; pfOverall = pfTypes.Pass; }
                        }

                        // The foot rules run after the wrist block, so they can append another
                        // code and overwrite pfOverall.
                        if (w1 == "00") { v5raw += "00"; pfOverall = pfTypes.None; }
                        if (w1 == "22") { v5raw += "41"; pfOverall = pfTypes.Pass; }
                        if (w1.Contains("1") || w1.Contains("3"))
                        {
                            // x is the left digit unless it passed, and then the right digit: pfl
                            // 2 with pfr 3 gives 3, which appends 42 and sets High.
                            string x = (pfl != "2") ? pfl : pfr;
                            switch (x)
                            {
                                case "3":
                                    v5raw += "42"; pfOverall = pfTypes.High;
                                    break;
                                case "2":
                                    v5raw += "41"; pfOverall = pfTypes.Pass;
                                    break;
                                case "1":
                                    v5raw += "43"; pfOverall = pfTypes.Low;
                                    break;
                            }
                        }
                        result = "ESD Test: " + pfOverall;
                        break;
                    case txTypes.pin:
                        // PIN records put P in front of the prefix and the current u.pin after it.
                        v5raw = "P" + v5raw + u.pin;
                        result = "PIN Change";
                        break;
                    case txTypes.adminlogin:
                        result = "Admin Login";
                        break;
                    case txTypes.unknownid:
                        v5raw += dat.StartsWith("A") ? "99" : "88";
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the record once. For esd records with psx.tcloginafterany, or with a passing
        /// result and psx.tcloginafterpass, it then calls itself as a tc clock-in with dat I. That
        /// call has type tc, so sublogin stays false and it runs only once, and it leaves this
        /// object with type tc and dat I.
        /// </summary>
        public void save()
        {
            bool sublogin = false;
            // Records of type none are never written.
            if (type == txTypes.none) { return; }
            if (!Directory.Exists(g.appPathTxs)) { Directory.CreateDirectory(g.appPathTxs); }
            // The name is g.appPathTxs plus dt through g.dtyyyyMMddHHmmss, and the extension is
            // added below; when g.stp is set, g.dirFilesDelete runs on that directory first.
            file = g.appPathTxs + g.dtyyyyMMddHHmmss(this.dt); if (g.stp) g.dirFilesDelete(g.appPathTxs);
            switch (type)
            {
                case txTypes.ac:
                    file += ".ATX";
                    break;
                case txTypes.adminlogin:
                    file += ".MTX";
                    break;
                case txTypes.esd:
                    if (psx.tcloginafterany) sublogin = true;
                    if (psx.tcloginafterpass && pfOverall == pfTypes.Pass) sublogin = true;
                    file += ".ETX";
                    break;
                case txTypes.pin:
                    file += ".PTX";
                    break;
                case txTypes.tc:
                    file += ".TTX";
                    break;
                case txTypes.unknownid:
                    file += ".UTX";
                    break;
            }

            //add fields for pins
            if ((type == txTypes.pin)) { dat = ",pin=" + u.pin + ",pinex=" + g.dtyyyyMMddHHmmss(g.dt2359(DateTime.Now.AddDays(365))); }

            // esd records with real results replace dat with every reading and limit, and the
            // overall name goes last for parse.
            if (type == txTypes.esd && pfOverall != pfTypes.Timeout && pfOverall != pfTypes.Cancel)
            {
                dat = "";
                dat += ",e1=" + pfw1;
                dat += ",e2=" + pfw2;
                dat += ",el=" + pfl;
                dat += ",er=" + pfr;
                dat += ",eq=" + esdReq;
                dat += ",a1=" + a1;
                dat += ",a2=" + a2;
                dat += ",al=" + al;
                dat += ",ar=" + ar;
                dat += ",lwl=" + lwl;
                dat += ",lwh=" + lwh;
                dat += ",lfl=" + lfl;
                dat += ",lfh=" + lfh;
                dat += ",rh=" + rh;
                dat += ",temp=" + temp;
                dat += ",xiraw=" + xiraw;
                dat += ",overall=" + pfOverall.ToString();
            }

            // This applies to adminlogin, esd and unknownid. adminlogin and unknownid keep
            // pfOverall None unless it is changed, so they also get these zeroed fields, which
            // replace unknownid's A or D.
            if (type != txTypes.ac && type != txTypes.pin && type != txTypes.tc)
            {
                if (pfOverall == pfTypes.Timeout || pfOverall == pfTypes.None)
                {
                    dat = "";

                    dat += ",e1=0,e2=0,el=0,er=0,eq=" + esdReq + ",a1=0,a2=0,al=0,ar=0";
                    dat += ",lwl=" + lwl;
                    dat += ",lwh=" + lwh;
                    dat += ",lfl=" + lfl;
                    dat += ",lfh=" + lfh;
                    dat += ",rh=" + rh;
                    dat += ",temp=" + temp;
                    dat += ",xiraw=" + xiraw;
                    dat += ",overall=" + pfOverall.ToString();
                }
            }

            if (type == txTypes.tc && dat != "X" && dat != "T" && dat != "D")
            {
                // Time-clock records rebuild v5raw here, padding the badge to psx.idLength instead
                // of 4. Only dat "I" gives clock-in and any other value gives "0". The "X", "T"
                // and "D" codes keep the v5raw built by setV5.
                v5raw = "T" + dt.ToString("yyMMddHHmmss") + u.uid2.PadLeft(psx.idLength, '0');
                v5raw += dat == "I" ? "1" : "0";
            }
            // The fields go in this order with dat last; because esd and pin dat starts with a
            // comma, the line reads …,dat=,e1=…, and parse splits the trailing pairs into their
            // own keys.
            string m = "type=" + type.ToString();
            m += ",dt=" + dt.ToString("yyMMddHHmmss");
            m += ",ids=" + idSource.ToString();
            m += ",id1=" + u.uid;
            m += ",id2=" + u.uid2;
            m += ",ip=" + ip;
            // An empty v5raw, as for a tc C record, is left out.
            if (v5raw != "") { m += ",v5raw=" + v5raw; }
            m += ",dat=" + dat;

            // With g.appDebug, a plain copy goes beside the file with .text added; the main file
            // holds the g.enc form.
            if (g.appDebug) g.FileWriteAllText(file + ".text", m);
            g.FileWriteAllText(file, g.enc(m));
            if (g.T6Demo) g.FileAppendAllText(file + ".T6DEMO", g.enc(m));
            // A placeholder or empty uid skips the user update.
            if (u.uid != "U" && u.uid != "")
            {
                if (type == txTypes.esd || type == txTypes.pin)
                {
                    u.getUser(); //update with latest values
                    try
                    {

                        // A one-character eret such as "8" becomes "08:00", and its first two
                        // characters give the hours added to dt on a pass; any other result sets
                        // etdt to now. On a pass, an eret of two or three characters throws in
                        // Substring, and the catch keeps the old etdt.
                        if (u.eret.Length == 1) { u.eret = "0" + u.eret + ":00"; }
                        u.etdt = (pfOverall == pfTypes.Pass) ? this.dt.AddHours(g.toInt(u.eret.Substring(0, 2))).AddMinutes(g.toInt(u.eret.Substring(2, 2))) : DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                        string duh = ex.Message;
                    }
                    // u.save runs whether or not the etdt step failed.
                    u.save(psx.loginUserID);
                }
            }

            // appFileTxLastDT gets the write time, appFileTxLast the encoded line and
            // appFileTxSync this record's dt; a chained clock-in overwrites all three again.
            g.FileWriteAllText(g.appFileTxLastDT, DateTime.Now.ToString("yyMMddHHmmss"));
            g.FileWriteAllText(g.appFileTxLast, g.enc(m));
            g.FileWriteAllText(g.appFileTxSync, this.dt.ToString("yyMMddHHmmss"));
            g.txMeterIncrement(forceMeter: false);
            if (sublogin)
            {
                // When both flags are set, the pass-only rule wins: a test that did not pass
                // returns here even though tcloginafterany set sublogin.
                if (psx.tcloginafterpass && pfOverall != pfTypes.Pass) { return; }
                // The clock-in reuses this dt, so its .TTX file shares the esd file's timestamp
                // name, and the tc block above rebuilds v5raw ending in 1.
                type = txTypes.tc;
                dat = "I";
                save();
            }
        }


        /// <summary>
        /// sToType compares text against these names exactly.
        /// </summary>
        public enum txTypes
        {
            none, ac, adminlogin, esd, tc, pin, unknownid
        }

        /// <summary>
        /// All names are lowercase, which sToIdSourceType relies on after it lowercases its input.
        /// </summary>
        public enum idSrources
        {
            none, keypad, barcode, hid, hid2, serial, serial2, extbarcode, exthid
        }

        /// <summary>
        /// parse maps saved names back by their distinct first letters, so a new member needs a
        /// first letter that is not already used.
        /// </summary>
        public enum pfTypes
        {
            Cancel, High, Low, Pass, Timeout, None
        }

        /// <summary>
        /// The main constructor chooses one from u.ereq codes 0 to 5; none is also the field
        /// default.
        /// </summary>
        public enum testTypes
        {
            foot, footAndWrist, footOrWrist, footWristOptional, wrist, none
        }

    }

}
