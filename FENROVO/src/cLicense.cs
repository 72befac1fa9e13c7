/*
 * Holds license fields with the same names as cKeylok's but performs no check. enterLicense always
 * returns true. decodeLic resets the fields and accepts any key that is eight characters after
 * trimming, leaving every field at its reset value.
 */
using System;

namespace FENROVO
{
    public class cLicense
    {
        public enum _typKey { key, opt }
        public string SerialNumber = "";
        public int _lMode = 0;
        public int _lDays = -1;
        public int _lX3Max = 0;
        public string _optBin = "";
        public int _optDays = -1;

        public cLicense()
        {
        }
        public bool enterLicense()
        {
            return true; // no registration information here - full features
        }
        public DateTime licExpireDateTime
        {
            // A fixed expiry that is returned regardless of any decoded data.
            get { return new DateTime(2018, 9, 1, 23, 59, 59); }
        }

        public bool decodeLic(_typKey pKTyp, string pKey)
        {

            Reset();
            pKey = pKey.ToUpper().Trim();

            if (pKey.Length != 8) return false;

            return true; // no registration information here - full features
        }

        public void Reset()
        {
            SerialNumber = "";
            _lMode = 0;
            _lDays = -1;
            _lX3Max = 0;
            _optBin = "";
            _optDays = -1;
        }
    }
}
