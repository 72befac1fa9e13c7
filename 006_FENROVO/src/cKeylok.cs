/*
 * Holds license and option state, read either from the kl object when its _IsPresent reports true
 * or from an encrypted soft key file that is decoded into the same fields. A key is an
 * eight-symbol base-34 string. _encodeLic builds a digit string from serial characters, a day
 * count, the X3 maximum, the mode and a check digit, rotates it by a random start position stored
 * as a leading digit, and converts it to base 34. _decodeKey reverses these steps and rejects the
 * key if the check digit does not match. _isLicValid and _isOptValid compare the expiry derived
 * from the day count with today, then test the mode or option bits, then the serial suffix. Mode,
 * X3 maximum, option bits, option days and the last start positions are static, so every instance
 * shares them.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace FENROVO
{
    public class cKeylok
    {
        public enum _typKey { license, options }
        public enum LicenseType { none, team5, team5Enterprise, team6Desktop, team6Server }
        public enum _typOpt { none, iris, licgen, irisPro }

        #region class vars
        private AppHelper g;
        private cCipher crypt;
        private keylok kl;
        /// <summary>
        /// License expiry. The constructor sets it to dtMin, then overwrites it with kl._dtExpire
        /// or, when a license key decodes, with dtFirst plus the decoded days.
        /// </summary>
        public DateTime _lDtExp;
        public DateTime _optDtExp;                            // maximum expire date

        #endregion

        private bool debug = false;
        /// <summary>
        /// g.sToDt parses these two strings into dtMin and dtMax. _expDt counts days from dtMin and
        /// returns dtMax for a day count of zero.
        /// </summary>
        private string dtMinStr = "20030101";
        private string dtMaxStr = "20991231";
        /// <summary>
        /// _decodeKey counts license days from this value, which is set to 23:59:59. _expDt counts
        /// from dtMin instead.
        /// </summary>
        private DateTime dtFirst = new System.DateTime(2003, 1, 1, 23, 59, 59);
        public string error = "";
        public string SerialKey = "";
        public string WorkstationId = "";
        public string _wsIDFormatted = "";
        /// <summary>
        /// -1 means no license has been decoded. _init resets it to -1, and _expDt then yields a
        /// date before dtMin.
        /// </summary>
        public double _lDays = -1;
        /// <summary>
        /// _isKLin reads these two values after each kl._KTASK call and compares them with the
        /// client ID codes.
        /// </summary>
        private Int64 _returnValue1 = 0;
        private Int64 _returnValue2 = 0;

        // ######################### constructor ##########################
        public cKeylok(AppHelper pG)
        {
            g = pG;
            mb(1);

            mb(2);
            crypt = new cCipher();

            mb(3);
            kl = new keylok();
            mb(4);
            // Both expiry fields start at the extreme dates before any key data is loaded.
            _lDtExp = dtMin;
            _optDtExp = dtMax;
            mb(5);

            // Without the hardware key the license comes from key.text. If that file is missing,
            // softKeyGet returns "", which _decodeKey rejects at its length check after _init has
            // already reset all fields.
            if (!kl._IsPresent())
            {
                mb(6);
                _decode(_typKey.license, softKeyGet());
            }
            else
            {
                mb(7);
                // With the key present, the serial, mode, days and expiry are copied from kl.
                // SerialKey goes through _snKGet, which checks presence again.
                _wsIDFormatted = kl._sn;
                mb(8);
                _lMode = kl._mode;
                mb(8);
                _lDays = kl._ldays;

                mb(9);
                SerialKey = _snKGet();
                mb(10);
                _lDtExp = kl._dtExpire;
            }
        }

        /// <summary>
        /// Has an empty body, so the numbered mb calls in the constructor have no effect.
        /// </summary>
        private void mb(int pMsg)
        {
        }
        public string _snCDriveGet()
        {
            // Reads the serial number of drive C through cDrive. Soft licenses are matched against
            // its last three characters.
            cDrive cd = new cDrive("C");
            return cd.SerialNumber;
        }

        public DateTime dtMin { get { return g.sToDt(dtMinStr); } }
        public DateTime dtMax { get { return g.sToDt(dtMaxStr); } }
        public bool _isOptionvalid(cKeylok._typOpt pOpt) { return _isOptValid(pOpt); }
        /// <summary>
        /// Clears SerialKey, then formats the drive C serial as 4-2-rest; for example "ABCD1234"
        /// becomes "ABCD-12-34". Substring(6) throws if the serial is shorter than six characters.
        /// </summary>
        public string _getWSID()
        {
            SerialKey = "";
            string instr = _snCGet();
            return instr.Substring(0, 4) + "-" + instr.Substring(4, 2) + "-" + instr.Substring(6);
        }
        public bool _klWrite(_typKey pTyp, string pEnc)
        {
            // Both write paths require _isKLin to pass and then only decode the key into the
            // fields through _decodeKey.
            switch (pTyp)
            {
                case _typKey.license: return WriteKeyLic(pEnc);
                case _typKey.options: return WriteKeyOpt(pEnc);
                default: return false;
            }
        }
        public void softKeySet(string pSoftKey)
        {
            // The file name is appended to g.appPath with no separator added. The content is
            // encrypted with cCipher, and softKeyGet decrypts it with DecryptValue.
            File.WriteAllText(g.appPath + "key.text", crypt.EncryptValue(pSoftKey));
        }
        public string softKeyGet()
        {
            string path = g.appPath + "key.text";
            if (!File.Exists(path)) return "";
            return crypt.DecryptValue(File.ReadAllText(path));
        }
        public bool _decode(_typKey pKTyp, string pKey) { return _decodeKey(pKTyp, pKey); }
        public string _snKGet()
        {
            if (!kl._IsPresent()) return "";
            return kl._sn;
        }
        public string _snCGet() { return _snCDriveGet(); }
        /// <summary>
        /// Checks run in this order: expiry, then the required mode (team5 needs 4, team5Enterprise
        /// 5, team6Desktop 8, team6Server 9, while none skips the mode check), then the serial. Any
        /// non-empty kl._sn passes. Otherwise SerialKey must end with the last three characters of
        /// the drive C serial, the same three characters _encodeLic places first.
        /// </summary>
        public bool _isLicValid(LicenseType pLicTyp)
        {
            // After _init, _lDays is -1, so the expiry is one day before dtMin and the check
            // fails. A day count of 0 gives dtMax, which never fails.
            if (_expDt(_typKey.license) < DateTime.Today) return false;
            switch (pLicTyp)
            {
                case LicenseType.team5: if (_lMode != 4) return false; break;
                case LicenseType.team5Enterprise: if (_lMode != 5) return false; break;
                case LicenseType.team6Desktop: if (_lMode != 8) return false; break;
                case LicenseType.team6Server: if (_lMode != 9) return false; break;
            }

            if (kl._sn != "") return (true);
            return SerialKey.EndsWith(g.right(_snCDriveGet(), 3));
        }
        /// <summary>
        /// For iris, licgen and irisPro the result is a bit of _optBin. Only _typOpt.none reaches
        /// the serial comparison below.
        /// </summary>
        public bool _isOptValid(_typOpt pOptTyp)
        {
            DateTime dt = _expDt(_typKey.options);
            if (_expDt(_typKey.options) < DateTime.Today) return false;
            switch (pOptTyp)
            {
                case _typOpt.licgen: return _optParse(_typOpt.licgen);
                case _typOpt.iris: return _optParse(_typOpt.iris);
                case _typOpt.irisPro: return _optParse(_typOpt.irisPro);
            }
            // Uses the hardware key serial when _isKLin passes, otherwise the drive C serial.
            string sn = _isKLin() ? _snKGet() : _snCGet();
            return SerialKey.EndsWith(g.right(sn, -3));
        }
        public string _licModeStr()
        {
            // Modes without a case, including any value above 9, return an empty string.
            switch (_lMode)
            {
                case 0: return "DEMO";
                case 1: return "DEMO";
                case 2: return "TEAM4 Basic";
                case 3: return "TEAM4 Enterprise";
                case 4: return "TEAM4 Enterprise";

                case 5: return "TEAM5 Basic";
                case 6: return "TEAM5 ";
                case 7: return "TEAM5 Enterprise";
                case 8: return "TEAM6 Desktop";
                case 9: return "TEAM6 Server";
                default: return "";
            }
        }
        public int _licMode() { return _lMode; }
        /// <summary>
        /// Always one year from now, independent of any decoded day count.
        /// </summary>
        public DateTime _licExpDate { get { return DateTime.Now.AddYears(1); } }
        public int _licX3Max() { return _lX3Max; }
        public void _klRead() { _klReadAll(); }
        public string _expStr(_typKey pTyp)
        {
            switch (pTyp)
            {
                case _typKey.license: return "";
                case _typKey.options: return "";
                default: return "?";
            }
        }
        /// <summary>
        /// Example: serial ending "123", 500 days, X3 max 2, mode 8 gives "1230500028". The check
        /// digit is 5 (weights 11 down to 2 sum to 115, and 10 - 115 % 10 = 5), giving
        /// "12305000285". With ipos 3, the last three digits "285" move to the front after the
        /// digit 3, giving "328512305000". This is then base-34 encoded.
        /// </summary>
        public string _encodeLic(string pSN, int pDays, int pMode, int pMaxX3)
        {
            int ipos = _getStartPos();
            _init();
            SerialKey = pSN;
            _lDays = pDays;
            _lMode = pMode;
            _lX3Max = pMaxX3;

            string instr = g.right(SerialKey, 3);
            // Days need 0..9999, X3 max 0..99 and a single-digit mode. Otherwise the string grows
            // past the ten digits at fixed offsets that _decodeKey reads.
            instr += g.toInt(_lDays).ToString("0000");
            instr += g.toInt( _lX3Max).ToString("00");
            instr += _lMode.ToString();
            instr += _calc_mod10(instr);
            // Rotates the digits right by ipos. _decodeKey undoes this by rotating left by the
            // same count.
            string s1 = instr.Substring(instr.Length - ipos);
            string s2 = instr.Substring(0, instr.Length - ipos);
            // ipos is always 2..8, so the decimal number never starts with 0 and stays below 9e11,
            // which is under the 34^8 limit of _b34Encode.
            instr = (ipos).ToString() + s1 + s2;
            return _b34Encode(instr);
        }
        public string _encodeOpt(string pSN, int pDays, string pOpt)
        {
            int ipos = _getStartPos();
            _init();
            SerialKey = pSN;
            _optDays = pDays;
            _optBin = pOpt;

            string instr = g.right(SerialKey, 2);
            instr += g.toInt(_optDays).ToString("0000");
            instr += g.binToInt(_optBin).ToString("0000");
            instr += _calc_mod10(instr);
            instr = (ipos).ToString() + instr.Substring(instr.Length - ipos + 1) + instr.Substring(1, instr.Length - ipos);
            return _b34Encode(instr);
        }
        private void _init()
        {
            SerialKey = "";
            _lMode = 0;
            _lDays = -1;
            _lX3Max = 0;
            _optBin = "0000000000000";
            _optDays = -1;
        }

        #region private methods
        private bool _decodeKey(_typKey pKTyp, string pKey)
        {
            if (debug) kl._KEYBD(0);
            _init();
            // A valid key is exactly eight characters after trimming and upper-casing.
            pKey = pKey.ToUpper().Trim();
            if (pKey.Length != 8) return false;
            int ipos=0;
            string Mod10 = "";
            string strIn = _b34Decode(pKey);
            // A correctly encoded key decodes to twelve digits: the rotation digit plus eleven
            // data digits. Anything shorter is rejected.
            if (strIn.Length < 12) return false;
            ipos = g.toInt(strIn.Substring(0, 1));
            strIn = strIn.Substring(1, 11);
            // Values 0 and 1 leave the digits unrotated. _getStartPos only produces 2..8.
            if (ipos > 1)
            {
                // rotate to misalign again (stored out of position to confuse code breakers
                strIn = strIn.Substring(ipos) + strIn.Substring(0, ipos);
            }
            // The last digit is the check digit, which is recomputed over the first ten digits.
            Mod10 = strIn.Substring((strIn.Length - 1), 1);
            strIn = strIn.Substring(0, 10);
            if (_calc_mod10(strIn) != Mod10) return false;

            switch (pKTyp)
            {
                case _typKey.license:
                    // License layout: digits 0-2 are the serial suffix, 3-6 the days, 7-8 the X3
                    // max and 9 the mode. WorkstationId is set only when the drive C serial ends
                    // with the suffix, and formatting it as 4-4-2 needs at least ten characters.
                    SerialKey = g.left(strIn, 3);
                    if (_snCDriveGet().EndsWith(SerialKey))
                    {
                        WorkstationId = _snCDriveGet();
                        _wsIDFormatted = WorkstationId.Substring(0, 4) + "-" + WorkstationId.Substring(4, 4) + "-" + WorkstationId.Substring(8, 2);
                    }
                    _lDays = g.toInt(strIn.Substring(3, 4));
                    _lDtExp = dtFirst.AddDays(_lDays);
                    _lX3Max=g.toInt(strIn.Substring(7, 2));
                    _lMode = g.toInt(g.right(strIn, 1));
                    break;

                case _typKey.options:
                    // Option data is read from the same ten digits. The bits come from the last
                    // four digits through g.intToBin.
                    SerialKey = g.left(strIn, 2);
                    _optDays = g.toInt(strIn.Substring(1, 4));
                    _optDtExp = g.sToDt(dtMinStr).AddDays(_optDays);
                    _optBin = g.intToBin(g.toInt(g.right(strIn, 4)));
                    break;
            }
            return true;
        }
        /// <summary>
        /// A day count of 0 means no expiry (dtMax). Otherwise the expiry is dtMin plus the days;
        /// for example, 365 gives dtMin plus 365 days.
        /// </summary>
        private DateTime _expDt(_typKey pTyp)
        {
            switch (pTyp)
            {
                case _typKey.license:
                    if (_lDays == 0) return dtMax;
                    return dtMin.AddDays(_lDays);
                case _typKey.options:
                    if (_optDays == 0) return dtMax;
                    return dtMin.AddDays(_optDays);
                default:
                    return dtMin;
            }
        }
        private bool _optParse(_typOpt pOptTyp)
        {
            // The empty default turns on only the licgen bit at index 8. _init sets a 13-character
            // string, which is long enough for index 11.
            if (_optBin == "") _optBin = "000000001000000";
            switch (pOptTyp)
            {
                case _typOpt.iris: return (_optBin.Substring(11, 1) == "1");
                case _typOpt.licgen: return (_optBin.Substring(8, 1) == "1");
                case _typOpt.irisPro: return (_optBin.Substring(9, 1) == "1");
                default: return false;
            }
        }
        private void _klReadAll()
        {
            if (debug) kl._KEYBD(0);
            // Resets all fields, then takes SerialKey from ReadSN, which returns an empty string.
            _init();

            if (_isKLin())
            {
                SerialKey = ReadSN();
            }
        }
        /// <summary>
        /// Draws 2..8, seeded by the current millisecond, and redraws until the value differs from
        /// the last two stored in the static _startPosLast. Both start at 0, so the first call
        /// excludes nothing.
        /// </summary>
        private int _getStartPos()
        {
            Random r = new Random(DateTime.Now.Millisecond);
            int w = r.Next(2, 9);
            while (w == _startPosLast[0] || w == _startPosLast[1])// skip last value ever used
            {
                w = r.Next(2, 9);
            }
            _startPosLast[1] = _startPosLast[0];
            _startPosLast[0] = w;
            return w;
        }
        #endregion

        #region hardkey methods
        private string ReadSN()
        {
            string keyContent = "";
            return keyContent;
        }
        private bool WriteKeyLic(string pLicEnc)
        {
            if (debug) kl._KEYBD(0);
            // When the presence check fails, error is set and nothing is decoded.
            if (!_isKLin())
            {
                error = "No Keylok";
                return false;
            }
            if (!_decodeKey(_typKey.license, pLicEnc)) return false;
            return true;
        }
        private bool WriteKeyOpt(string pOptEnc)
        {
            if (debug) kl._KEYBD(0);
            if (!_isKLin())
            {
                error = "No Keylock";
                return false;
            }
            if (!_decodeKey(_typKey.options, pOptEnc)) return false;
            return true;
        }
        /// <summary>
        /// Runs a two-step exchange with kl._KTASK. The first call uses KLCHECK and the validate
        /// codes. Three parameters for the second call are derived from the returned values by
        /// masks, XOR with READCODE3 and RotateLeft. The result is true only if both returned
        /// values equal ClientIDCode1 and ClientIDCode2. Any exception yields false.
        /// </summary>
        private bool _isKLin()
        {
            Int64 Param1;
            Int64 Param2;
            Int64 Param3;
            Int64 tmp1;
            Int64 tmp2;
            try
            {
                Param1 = 0;
                Param2 = 0;
                Param3 = 0;
                tmp1 = 0;
                tmp2 = 0;

                kl._KTASK(KLCHECK, ValidateCode1, ValidateCode2, ValidateCode3);
                tmp1 = (_returnValue2 & 7);
                tmp2 = (_returnValue1 & 15);

                Param3 = _returnValue1 ^ _returnValue2;

                RotateLeft((int)(_returnValue1), (int)(tmp1));
                Param1 = _returnValue1 ^ READCODE3 ^ _returnValue2;

                RotateLeft((int)(_returnValue2), (int)(tmp2));
                Param2 = _returnValue2;

                kl._KTASK((int)(Param1), (int)(Param2), (int)(Param3), 0);
                // Negative results are lifted by 65536 so they compare as unsigned 16-bit values.
                if (_returnValue1 < 0) _returnValue1 += 65536;
                if (_returnValue2 < 0) _returnValue2 += 65536;
                if (_returnValue1 != ClientIDCode1) return (false);
                if (_returnValue2 != ClientIDCode2) return (false);
                return (true);
            }
            catch
            {
                return false;
            }
        }
        private void RotateLeft(int argument, int count)
        {
            int loop;
            int sign;
            int result;
            int temp;
            temp = argument;

            // loop is compared with <= before it is incremented, so the body runs count+1 times.
            for (loop = 0; loop <= count;)
            {
                loop = loop + 1;
                // sign becomes 1 when bit 15 and every higher bit are set. That bit is added back
                // as the lowest bit after doubling.
                sign = temp & unchecked((int)0xFFFF8000);
                if (sign == unchecked((int)0xFFFF8000))
                    sign = 1;
                else
                    sign = 0;

                temp = temp * 2;
                if (temp < -32768)
                    temp = temp + 2 ^ 16;
                if (temp > 32767)
                    temp = temp - 2 ^ 16;

                temp = g.toInt((temp & unchecked((int)0xFFFFFFFF))) + sign;
            }
            if (temp > 32767)
                temp = temp - 65536;
            result = temp;

            argument = result;
        }
        #endregion
        #region encoding methods
        /// <summary>
        /// Each digit is weighted by Length+1-i, so for ten digits the weights run from 11 down to
        /// 2. The result is Length minus the sum modulo Length, cut to its first character, so a
        /// remainder of 0 gives "10" and then "1". A sum below 1 returns "".
        /// </summary>
        private string _calc_mod10(string pSN)
        {
            string _output = "";
            int intcount;
            int i;
            try
            {
                _output = "";
                intcount = 0;
                for (i = 0; i < pSN.Length; i++)
                {
                    intcount += g.toInt(pSN.Substring(i, 1)) * (pSN.Length + 1 - i);
                }
                if (intcount < 1) return "";
                _output = (pSN.Length - (intcount % pSN.Length)).ToString();
                return _output.Substring(0, 1);
            }
            catch
            {
                return "";
            }
        }
        private string _b34Encode(string instr)
        {
            if (instr == null) return "";
            if (instr.Length > 13 || instr.Length < 1) return "";
            if (g.toDouble(instr) < 0 || g.toDouble(instr) > 9.999999999999e12) return "";
            string output = "";
            // A symbol's value is its index, so '1' is 0 and 'Z' is 33. The digit 0 and the letter
            // O are absent.
            string alphabet = "123456789ABCDEFGHIJKLMNPQRSTUVWXYZ";
            int tempint = 0;
            decimal d1 = 0;
            d1 = g.toDec(instr);
            decimal d2 = 34;
            for (int i =1; i<=7; i++)
            {
                d2 *= 34;
            }
            // d2 is 34^8 after the loop. The limit keeps the output to the eight symbols that
            // _b34Decode and _decodeKey accept.
            if (d1 > d2) return "";

            string intpart = "";
            do
            {
                // Cuts d1 at its decimal point so that each pass takes the remainder of a whole
                // number.
                if (d1.ToString().IndexOf('.') > 0)
                {
                    intpart = d1.ToString().Substring(0, d1.ToString().IndexOf('.'));
                    d1 = g.toDec(intpart);
                }
                tempint = g.toInt(d1 % 34);
                output = alphabet.Substring(tempint, 1) + output;
                d1 /= 34;
            } while (d1 > 1);

            return output;
        }
        private string _b34Decode(string instr)
        {
            if (instr == null) return "";
            int instrlen = instr.Length;
            if (instrlen > 8 || instrlen < 1) return "";
            string alphabet = "123456789ABCDEFGHIJKLMNPQRSTUVWXYZ";
            // The weight of character i is d[len-i-2], which is 34^(len-i-1), and the last
            // character has weight 1. For example, "21" gives 1*34 + 0 = 34.
            for (int i = 0; i < instrlen - 1; i++)
            {
                if (alphabet.IndexOf(instr.Substring(i, 1)) < 0) return "";
            }
            List<double> d = new List<double>();
            d.Add(34);
            d.Add(34 * d[0]);
            d.Add(34 * d[1]);
            d.Add(34 * d[2]);
            d.Add(34 * d[3]);
            d.Add(34 * d[4]);
            d.Add(34 * d[5]);
            Double doubleResult = 0;
            string strchar = "";
            int intModIndex = 0;
            double intModValue = 0;
            double total = 0;
            for (int i = 0; i <= instrlen - 2; i++)
            {
                intModValue = (instrlen - i - 2);
                intModValue = d[instrlen - i - 2];
                strchar = instr.Substring(i, 1);
                intModIndex = alphabet.IndexOf(strchar);
                total = intModIndex * intModValue;
                doubleResult += total;
            }
            return (doubleResult + alphabet.IndexOf(instr.Substring(instrlen - 1, 1))).ToString();
        }
        #endregion

        #region fields
        /// <summary>
        /// These fields are static, so they hold one license state for the whole process.
        /// </summary>
        private static int[] _startPosLast = new int[2];
        private static int _lMode = 0;
        private static int _lX3Max = 0;
        private static string _optBin = "";
        private static int _optDays = 0;

        // General
        private const int TERMINATE = -1;
        // Internal/unpublished commands
        private const int KLCHECK = 0x01;
        // Public commands
        private const int READAUTH = 0x02;
        private const int GETSN = 0x03;
        private const int GETVARWORD = 0x04;
        private const int WRITEAUTH = 0x05;
        private const int WRITEVARWORD = 0x06;

        /// <summary>
        /// Challenge and expected-response values used by _isKLin in its kl._KTASK calls and its
        /// final comparison.
        /// </summary>
        private static int ValidateCode1 = 0xd5e1;          // d5e1  54753
        private static int ValidateCode2 = 0x9365;          // 9365  37669
        private static int ValidateCode3 = 0xad86;          // ad86  44422
        private static int ClientIDCode1 = 0x1fef;          // 1fef   8175
        private static int ClientIDCode2 = 0x34a4;          // 34a4  13468
        private static int READCODE1  = 0x7DCF;             // 7dcf  32239
        private static int READCODE2  = 0x038B;             // 038b    907
        private static int READCODE3  = 0xAABA;             // aaba  43706
        private static int WRITECODE1 = 0xF7BD;             // f7bd  63437
        private static int WRITECODE2 = 0x560C;             // 560c  22036
        private static int WRITECODE3 = 0x1C81;             // 1c81   7273
        #endregion
    }
}
