/*
 * Decides which licence mode, expiry and options apply. The source is either a hardware key
 * reached through keylok or a soft key string stored encrypted in key.text. A key is eight base-34
 * symbols. Encoding packs serial digits, days, a count and the mode into a decimal string with a
 * check digit, rotates it by a random start position placed in front, and converts it to base 34.
 * _decodeKey reverses this and fills the licence or option state. Part of that state lives in
 * static fields, so every instance shares it and _init resets it for all of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace FENROVO
{
    public class cKeylok
    {
        private cG g;
        private cCipher crypt;
        private keylok kl;
        public DateTime _lDtExp;
        public DateTime _optDtExp;

        /// <summary>
        /// Without the hardware key, the licence comes from the stored soft key, and a missing or
        /// undecodable key leaves the state _init set. With the key present, serial, mode, days and
        /// expiry are copied from kl instead.
        /// </summary>
        public cKeylok(cG pG)
        {
            g = pG;
            crypt = new cCipher();
            kl = new keylok();
            // The licence starts expired at dtMin and the options start open-ended at dtMax until
            // a key sets them.
            _lDtExp = dtMin;
            _optDtExp = dtMax;

            // If keylok not installed
            if (!kl._IsPresent())
            {
                _decode(_typKey.license, softKeyGet());
                return;
            }

            _wsIDFormatted = kl._sn;
            _lMode = kl._mode;
            _lDays = kl._ldays;
            _SNk = _snKGet();
            _lDtExp = kl._dtExpire;
        }

        public string _snCDriveGet()
        {
            // Always reads drive C, so the workstation identity is tied to that volume's serial.
            return new cDrive("C").sn;
        }

        #region variables
        private const int TERMINATE = -1;
        private const int KLCHECK = 1;
        private const int READAUTH = 2;
        private const int GETSN = 3;
        private const int GETVARWORD = 4;
        private const int WRITEAUTH = 5;
        private const int WRITEVARWORD = 6;
        /// <summary>
        /// Static, so _getStartPos remembers the last two start positions across all instances.
        /// </summary>
        private static int[] _startPosLast = new int[2];
        private string prefString = "cKeyLok";
        private bool debug = false;
        private string dtMinStr = "20030101";
        private string dtMaxStr = "20991231";
        public string error = "";
        public int _modeNew = 0;
        public string _SNk = "";
        public string _wsID = "";
        public string _wsIDFormatted = "";
        /// <summary>
        /// _lMode, _lX3Max, _optBin and _optDays are static and shared by every instance, unlike
        /// _lDays and _SNk.
        /// </summary>
        private static int _lMode = 0;
        private static int _lX3Max = 0;
        public double _lDays = -1;
        long returnValue1 = 0;
        long returnValue2 = 0;
        /// <summary>
        /// Base for the licence expiry set in _decodeKey; _expDt counts from dtMin instead.
        /// </summary>
        private DateTime dtFirst = new DateTime(2003, 1, 1, 23, 59, 59);
        private static int ValidateCode1 = 54753;
        private static int ValidateCode2 = 37669;
        private static int ValidateCode3 = 44422;
        private static int ClientIDCode1 = 8175;
        private static int ClientIDCode2 = 13468;
        private static int READCODE3 = 43706;
        private static int WRITECODE1 = 63437;
        private static int WRITECODE2 = 22036;
        private static int WRITECODE3 = 7273;
        private static string _optBin = "";
        private static int _optDays = 0;
        #endregion

        public enum _typKey
        {
            license,
            options
        }

        public enum _typLic
        {
            none,
            team5,
            team5Enterprise,
            team6Desktop,
            team6Server,
            team6SLP
        }

        public enum _typOpt
        {
            none,
            iris,
            licgen,
            irisPro
        }

        #region access
        public DateTime dtMin
        {
            get { return g.sToDt(dtMinStr); }
        }

        public DateTime dtMax
        {
            get { return g.sToDt(dtMaxStr); }
        }

        public bool _isOptionvalid(_typOpt pOpt)
        {
            return _isOptValid(pOpt);
        }

        public string _getWSID()
        {
            _SNk = "";
            string _nsid = _snCGet();

            // Formats the C-drive serial as four characters, two characters and the rest, so
            // 1234567896 becomes 1234-56-7896.
            return _nsid.Substring(0, 4) + "-" + _nsid.Substring(4, 2) + "-" + _nsid.Substring(6);
        }

        public bool _klWrite(_typKey pTyp, string pEnc)
        {
            switch (pTyp)
            {
                case _typKey.license:
                    return WriteKeyLic(pEnc);
                case _typKey.options:
                    return WriteKeyOpt(pEnc);
            }

            return false;
        }

        public void softKeySet(string pSoftKey)
        {
            g.FileWriteAllText(g.appPath + "key.text", crypt._enc(pSoftKey), cG.threadType.ui, prefString);
        }

        public string softKeyGet()
        {
            string _f = g.appPath + "key.text";
            if (!g.FileExists(_f)) return "";

            return crypt._dec(System.IO.File.ReadAllText(_f));
        }

        public bool _decode(_typKey pKTyp, string pKey)
        {
            return _decodeKey(pKTyp, pKey);
        }

        public string _snKGet()
        {
            return kl._IsPresent() ? kl._sn : "";
        }

        public string _snCGet()
        {
            return _snCDriveGet();
        }

        public bool _isLicValid(_typLic pLicTyp)
        {
            // A licence whose _expDt falls before today is rejected whatever its type. After
            // _init, _lDays is -1, which gives the day before dtMin.
            if (_expDt(_typKey.license) < DateTime.Today) return false;

            // team6SLP and none have no case here, so they pass with any mode; the other types
            // each require one exact mode number.
            switch (pLicTyp)
            {
                case _typLic.team5:
                    if (_lMode != 4) return false;
                    break;
                case _typLic.team5Enterprise:
                    if (_lMode != 5) return false;
                    break;
                case _typLic.team6Desktop:
                    if (_lMode != 8) return false;
                    break;
                case _typLic.team6Server:
                    if (_lMode != 9) return false;
                    break;
            }

            // A non-empty hardware key serial is enough. Otherwise _SNk must end with the last
            // three characters of the C-drive serial.
            if (kl._sn != "") return true;

            return _SNk.EndsWith(g.right(_snCDriveGet(), 3));
        }

        public bool _isOptValid(_typOpt pOptTyp)
        {
            // Each named option is read from its own character in _optBin, so the serial
            // comparison below is reached only for none.
            if (_expDt(_typKey.options) < DateTime.Today) return false;

            switch (pOptTyp)
            {
                case _typOpt.licgen:
                    return _optParse(_typOpt.licgen);
                case _typOpt.iris:
                    return _optParse(_typOpt.iris);
                case _typOpt.irisPro:
                    return _optParse(_typOpt.irisPro);
            }

            string _sn = _isKLin() ? _snKGet() : _snCGet();
            return _SNk.EndsWith(g.right(_sn, -3));
        }

        public string _licModeStr()
        {
            // Modes 0 and 1 share one label, as do 3 and 4. Any mode outside 0 to 9 gives an empty
            // string.
            switch (_lMode)
            {
                case 0:
                case 1:
                    return "SmartLog Pro Mode";
                case 2:
                    return "TEAM4 Basic";
                case 3:
                case 4:
                    return "TEAM4 Enterprise";
                case 5:
                    return "TEAM5 Basic";
                case 6:
                    return "TEAM5 ";
                case 7:
                    return "TEAM5 Enterprise";
                case 8:
                    return "TEAM6 Desktop";
                case 9:
                    return "TEAM6 Server";
            }

            return "";
        }

        public int _licMode()
        {
            return _lMode;
        }

        public DateTime _licExpDate
        {
            get { return _lDtExp; }
        }

        public int _licX3Max()
        {
            return _lX3Max;
        }
        #endregion

        #region methods

        public void _klRead()
        {
            _klReadAll();
        }

        public string _expStr(_typKey pTyp)
        {
            switch (pTyp)
            {
                case _typKey.license:
                    return "";
                case _typKey.options:
                    return "";
            }
            return "?";
        }

        public string _encodeLic(string pSN, int pDays, int pMode, int pMaxX3)
        {
            int _startPos = _getStartPos();

            // _init clears all shared state before the new values are stored, so encoding also
            // replaces any licence decoded earlier.
            _init();
            _SNk = pSN;
            _lDays = pDays;
            _lMode = pMode;
            _lX3Max = pMaxX3;

            // The decimal string is the last three serial characters, days as four digits, the X3
            // count as two digits, the mode, then a check digit. Serial ending 123, 365 days,
            // count 2 and mode 8 give 1230365028, with check digit 8.
            string _s = g.right(_SNk, 3);
            _s += g.toInt(_lDays).ToString("0000");
            _s += g.toInt(_lX3Max).ToString("00");
            _s += _lMode.ToString();
            _s += _calc_mod10(_s);

            // random starting character
            {
                // Moves the last startPos characters to the front and prefixes the position digit.
                // With position 3, 12303650288 becomes 328812303650, which has twelve digits.
                string first = _s.Substring(_s.Length - _startPos);
                string last = _s.Substring(0, _s.Length - _startPos);
                _s = _startPos.ToString() + first + last;
            }

            return _b34Encode(_s);
        }

        public string _encodeOpt(string pSN, int pDays, string pOpt)
        {
            int _startPos = _getStartPos();
            _init();
            _SNk = pSN;
            _optDays = pDays;
            _optBin = pOpt;

            // Options use the last two serial characters, days as four digits, the option bits as
            // a four-digit number and a check digit. The result is then rotated and prefixed with
            // the position digit.
            string _s = g.right(_SNk, 2);
            _s += g.toInt(_optDays).ToString("0000");
            _s += g.binToInt(_optBin).ToString("0000");
            _s += _calc_mod10(_s);
            _s = _startPos.ToString() + _s.Substring(_s.Length - _startPos + 1) + _s.Substring(1, _s.Length - _startPos);

            return _b34Encode(_s);
        }

        private void _init()
        {
            _SNk = "";
            _lMode = 0;
            _lDays = -1;
            _lX3Max = 0;
            _optBin = "0000000000000";
            _optDays = -1;
        }

        private bool _decodeKey(_typKey pKTyp, string pKey)
        {
            if (debug) kl._KEYBD(0);

            _init();

            // Case and surrounding spaces are ignored, and anything other than eight characters is
            // rejected.
            pKey = pKey.ToUpper().Trim();
            if (pKey.Length != 8) return false;

            string _calc_mod10;
            int _startPos = 0;

            string _keyDecStr = _b34Decode(pKey);
            // Twelve digits are needed: the position digit and eleven payload digits.
            if (_keyDecStr.Length < 12) return false;

            // remove random starting character
            _startPos = g.toInt(_keyDecStr.Substring(0, 1));
            _keyDecStr = _keyDecStr.Substring(1, 11);
            if (_startPos > 1)
            {
                // Undoes the encoder's rotation, so 28812303650 with position 3 becomes
                // 12303650288 again.
                _keyDecStr = _keyDecStr.Substring(_startPos) + _keyDecStr.Substring(0, _startPos);
            }

            // parse
            _calc_mod10 = _keyDecStr[_keyDecStr.Length - 1].ToString();
            // The last digit is the check digit, and the first ten are the payload it was computed
            // over.
            _keyDecStr = _keyDecStr.Substring(0, 10);

            // validate mod10
            if (this._calc_mod10(_keyDecStr) != _calc_mod10) return false;
            switch (pKTyp)
            {
                case _typKey.license:
                    _SNk = g.left(_keyDecStr, 3);
                    // The workstation ID is filled only when the key's serial digits match the end
                    // of the C-drive serial, and it is formatted as four, four and two characters.
                    if (_snCDriveGet().EndsWith(_SNk))
                    {
                        _wsID = _snCDriveGet();
                        _wsIDFormatted = _wsID.Substring(0, 4) + "-" + _wsID.Substring(4, 4) + "-" + _wsID.Substring(8, 2);
                    }
                    // Payload positions are 0-2 serial, 3-6 days, 7-8 X3 count and 9 mode.
                    _lDays = g.toInt(_keyDecStr.Substring(3, 4));
                    _lDtExp = dtFirst.AddDays(_lDays);
                    _lX3Max = g.toInt(_keyDecStr.Substring(7, 2));
                    _lMode = g.toInt(g.right(_keyDecStr, 1));
                    _modeNew = _lMode;
                    break;
                case _typKey.options:
                    _SNk = g.left(_keyDecStr, 2);
                    _optDays = g.toInt(_keyDecStr.Substring(1, 4));
                    _optDtExp = g.sToDt(dtMinStr).AddDays(_optDays);
                    _optBin = g.intToBin(g.toInt(g.right(_keyDecStr, 4)));
                    break;
            }

            return true;
        }

        private DateTime _expDt(_typKey pTyp)
        {
            switch (pTyp)
            {
                case _typKey.license:
                    // Zero days means no expiry and maps to dtMax. Any other value counts days
                    // from dtMin, so 365 gives a year after it and -1 from _init gives the day
                    // before.
                    if (_lDays == 0) return dtMax;
                    return dtMin.AddDays(_lDays);
                case _typKey.options:
                    if (_optDays == 0) return dtMax;
                    return dtMin.AddDays(_optDays);
            }
            return dtMin;
        }

        private bool _optParse(_typOpt pOptTyp)
        {
            // An empty bit string is replaced by a default in which only position 8, licgen, is
            // set.
            if (_optBin == "") _optBin = "000000001000000";

            switch (pOptTyp)
            {
                // Each option reads one character of _optBin: position 11 for iris, 8 for licgen
                // and 9 for irisPro.
                case _typOpt.iris: return (_optBin.Substring(11, 1) == "1");
                case _typOpt.licgen: return (_optBin.Substring(8, 1) == "1");
                case _typOpt.irisPro: return (_optBin.Substring(9, 1) == "1");
            }

            return false;
        }

        private void _klReadAll()
        {
            if (debug)
                kl._KEYBD(0);

            _init();

            // The serial is read only when the key answers the check; otherwise the state stays as
            // _init left it.
            if (_isKLin())
            {
                _SNk = ReadSN();
            }
        }

        private int _getStartPos()
        {
            // make sure prior starting position is not repeated
            Random ran = new Random(DateTime.Now.Millisecond);
            // Random.Next excludes its upper bound, so positions run from 2 to 8. The seed is the
            // current millisecond, 0 to 999.
            int pos = ran.Next(2, 9);

            // Draws again until the value differs from both remembered positions, then shifts them
            // so the newest is first. Both start at 0, so the first call excludes nothing.
            while (pos == _startPosLast[0] || pos == _startPosLast[1])
            {
                pos = ran.Next(2, 9);
            }
            _startPosLast[1] = _startPosLast[0];
            _startPosLast[0] = pos;
            return pos;
        }

        private string ReadSN()
        {
            string strSN = "";

            return strSN;
        }

        public void WriteMode(int pMode)
        {
            // The literals 5 and 6 equal WRITEAUTH and WRITEVARWORD. The write codes are sent
            // before the task that carries pMode.
            keylok.KTASK(5, WRITECODE1, WRITECODE2, WRITECODE3);
            keylok.KTASK(6, 1, pMode, 0);
        }

        private bool WriteKeyLic(string pLicEnc)
        {
            // Only a key that decodes is accepted, and decoding also replaces the licence state
            // held here.
            if (!_decodeKey(_typKey.license, pLicEnc))
            {
                return false;
            }

            WriteMode(kl._mode);

            return true;
        }

        private bool WriteKeyOpt(string pOptEnc)
        {
            if (debug)
                kl._KEYBD(0);

            // Without the hardware key, an options key is refused and error is set for the caller.
            if (!_isKLin())
            {
                error = "No Keylock";
                return false;
            }

            if (!_decodeKey(_typKey.options, pOptEnc)) return false;
            return true;
        }

        private bool _isKLin()
        {
            try
            {
                long temp = 0;
                long temp2 = 0;
                long temp3 = 0;
                long param1 = 0;
                long param2 = 0;

                // Sends the check task with the validate codes, then derives a second task from
                // returnValue1 and returnValue2. The key counts as present only if those values
                // then equal ClientIDCode1 and ClientIDCode2, and any exception counts as no key.
                kl._KTASK(KLCHECK, ValidateCode1, ValidateCode2, ValidateCode3);

                param1 = (returnValue2 & 7);
                param2 = (returnValue1 & 15);

                temp3 = returnValue1 ^ returnValue2;

                RotateLeft((int)returnValue1, (int)param1);

                temp = (returnValue1 ^ READCODE3 ^ returnValue2);
                RotateLeft((int)returnValue2, (int)param2);

                temp2 = returnValue2;

                kl._KTASK((int)temp, (int)temp2, (int)temp3, 0);

                // Negative values are moved into the range 0 to 65535 before the comparison with
                // the client codes.
                if (returnValue1 < 0) returnValue1 += 65536;
                if (returnValue2 < 0) returnValue2 += 65536;
                if (returnValue1 != ClientIDCode1 || returnValue2 != ClientIDCode2)
                {
                    return false;
                }

                return true;
            }
            catch { }
            return false;
        }

        private void RotateLeft(int argument, int count)
        {
            int counter = 0;
            int temp = 0;
            int rArg = 0;
            int retval = 0;

            rArg = argument;

            // counter starts at 0 and the test is <=, so the loop makes count + 1 passes. Each
            // pass shifts a 16-bit signed value left and carries its top bit into bit 0.
            while (counter <= count)
            {
                counter++;

                temp = rArg & -32768;
                if (temp == -32768)
                {
                    temp = 1;
                }
                else
                {
                    temp = 0;
                }
                rArg = rArg * 2;

                // Wraps the doubled value back into the signed 16-bit range -32768 to 32767.
                if (rArg < -32768)
                {
                    rArg = rArg + 65536;
                }
                if (rArg > 32767)
                {
                    rArg = rArg - 65536;
                }

                rArg = g.toInt(rArg & -1) + temp;
            }

            if (rArg > 32767) rArg -= 65536;

            retval = rArg;
            argument = retval;
        }

        private string _calc_mod10(string pSN)
        {
            try
            {
                string strResult = "";
                int intTotal = 0;

                for (int i = 0; i < pSN.Length; i++)
                {
                    // Uses the same weighted check digit as cDrive.mod10, but parses digits with
                    // g.toInt. For ten digits the weights run from 11 down to 2.
                    intTotal += g.toInt(pSN.Substring(i, 1)) * (pSN.Length + 1 - i);
                }

                if (intTotal < 1) return "";

                // For 1230365028 the total is 162, 162 mod 10 is 2, and 10 - 2 gives the check
                // digit 8.
                strResult = (pSN.Length - (intTotal % pSN.Length)).ToString();
                return strResult.Substring(0, 1);
            }
            catch { }
            return "";
        }


        // Converts a base 10 number to base 34 number.
        // instr is input string
        private string _b34Encode(string instr)
        {
            // Accepts a non-negative decimal string of one to thirteen characters and returns the
            // empty string for anything else.
            if (instr == null) return "";
            if (instr.Length > 13 || instr.Length < 1) return "";
            if (g.toDouble(instr) < 0 || g.toDouble(instr) > 9.999999999999E+12) return "";

            string strResult = "";
            // Thirty-four symbols with no zero and no letter O; the symbol at index 0, '1', stands
            // for digit zero.
            string strAlpha = "123456789ABCDEFGHIJKLMNPQRSTUVWXYZ";
            int intResult = 0;
            decimal decVal;
            decVal = new decimal(); decVal = g.toDec(instr);
            decimal dDigit = new decimal(34);
            // dDigit becomes 34 to the eighth power, 1785793904896. Any twelve-digit key string is
            // below it, so it fits in eight symbols.
            for (int i = 1; i <= 7; i++) dDigit *= new decimal(34);

            if (decVal > dDigit) return "";

            do
            {
                string test = "";
                if (decVal.ToString().IndexOf('.') > 0)
                {
                    test = decVal.ToString().Substring(0, decVal.ToString().IndexOf('.'));
                    decVal = g.toDec(test);
                }
                // Digits are taken least significant first and prepended, so the result reads most
                // significant first.
                intResult = g.toInt(decVal % g.toDec(34));
                strResult = strAlpha.Substring(intResult, 1) + strResult;
                decVal = decVal / new decimal(34);
            } while (decVal > decimal.One);

            return strResult;
        }

        // Converts a base 34 number to base 10 number.
        // instr is input string
        private string _b34Decode(string instr)
        {
            if (instr == null) return "";
            int strLength = instr.Length;
            // Only one to eight symbols are accepted, and every symbol except the last is checked
            // against the alphabet.
            if (strLength > 8 || strLength < 1) return "";

            string strAlpha = "123456789ABCDEFGHIJKLMNPQRSTUVWXYZ";
            for (int idx = 0; idx < strLength - 1; idx++)
            {
                if (strAlpha.IndexOf(instr.Substring(idx, 1)) < 0) return "";
            }
            List<double> posVal = new List<double>();
            // posVal holds 34 to the powers 1 through 7, so index k is 34^(k+1).
            posVal.Add(34); posVal.Add(34 * posVal[0]); posVal.Add(34 * posVal[1]); posVal.Add(34 * posVal[2]); posVal.Add(34 * posVal[3]); posVal.Add(34 * posVal[4]); posVal.Add(34 * posVal[5]);

            double dblResult = 0;
            string strDigit = "";
            int intDigit = 0;
            double posDigit = 0;
            double dblTemp = 0;
            for (int intPow = 0; intPow <= strLength - 2; intPow++)
            {
                posDigit = strLength - intPow - 2;
                // The symbol at position intPow weighs 34^(length - 1 - intPow); with eight
                // symbols the first weighs 34^7.
                posDigit = posVal[strLength - intPow - 2];
                strDigit = instr.Substring(intPow, 1);
                intDigit = strAlpha.IndexOf(strDigit);
                dblTemp = intDigit * posDigit;
                dblResult += dblTemp;
            }
            // The last symbol adds its index with weight 1, and the total is returned as a decimal
            // string.
            return (dblResult + strAlpha.IndexOf(instr.Substring(strLength - 1, 1))).ToString();
        }
        #endregion
    }
}
