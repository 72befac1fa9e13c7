/*
 * Reads and writes Windows registry values. The reads and set() open subkeys of
 * HKEY_LOCAL_MACHINE, and setCurrentUser writes under HKEY_CURRENT_USER. Missing keys or values
 * give empty results when reading and are created when writing.
 */
using System;
using Microsoft.Win32;


namespace FENROVO
{
    public class cRegistry
    {
        private cG g;

        public cRegistry(ref cG pG)
        {
            g = pG; 

        }

        public string[] GetValueNames(string pKey)
        {

           RegistryKey iOpenRegKey = Registry.LocalMachine.OpenSubKey(pKey, false);
           // A missing key gives an empty array rather than null, so callers can loop without a
           // check.
           if (iOpenRegKey == null) return new string[0];
           else return iOpenRegKey.GetValueNames();
        }

        public string get(string pKey, string pVal)
        {
            RegistryKey iOpenRegKey = Registry.LocalMachine.OpenSubKey(pKey, false);
            if (iOpenRegKey == null) return "";
                

            Object oKey = iOpenRegKey.GetValue(pVal);
            if (oKey == null) return "";
            return oKey.ToString();
        }


        public void set(string pKey, string pVal)
        {
            RegistryKey iOpenRegKey = Registry.LocalMachine.OpenSubKey(pKey, true);
            if (iOpenRegKey == null)  iOpenRegKey = Registry.LocalMachine.CreateSubKey(pKey, RegistryKeyPermissionCheck.Default);
   
            // The value is stored under a name equal to pKey, the same string used as the subkey
            // path. This is unlike setCurrentUser, which takes the value name separately.
            iOpenRegKey.SetValue(pKey, pVal);
            iOpenRegKey.Close();
        }


        public void setCurrentUser(string pSubKey, string pKey, string pVal)
        {
            RegistryKey iOpenRegKey = Registry.CurrentUser.OpenSubKey(pSubKey, true);
            if (iOpenRegKey == null) iOpenRegKey = Registry.CurrentUser.CreateSubKey(pSubKey, RegistryKeyPermissionCheck.Default);

            iOpenRegKey.SetValue(pKey, pVal);
            iOpenRegKey.Close();
        }






    }
}
