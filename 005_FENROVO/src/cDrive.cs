/*
 * Reads the serial number of a drive's volume through the Windows GetVolumeInformation call and
 * turns it into a ten-character code. The code is the first nine decimal digits of the serial
 * followed by one check digit from mod10. The constructor fills volumeSerialNumber once, and
 * SerialNumber derives the code from it on each read.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace FENROVO
{
    public class cDrive
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static extern bool GetVolumeInformation(
            string rootPathName,
            StringBuilder volumeNameBuffer,
            int volumeNameSize,
            ref uint volumeSerialNumber,
            ref uint maximumComponentLength,
            ref uint fileSystemFlags,
            StringBuilder fileSystemNameBuffer,
            int nFileSystemNameSize);
        uint volumeSerialNumber = 0 ;

        /// <summary>
        /// pDrive is a drive letter, formatted as "X:\"; only the serial number is kept, and the
        /// name, flag and file-system buffers are discarded.
        /// </summary>
        public cDrive(string pDrive)
        {
            StringBuilder sb = new StringBuilder(255);
            uint mcl = 0;
            uint fsFlags = 0;
            StringBuilder sb2 = new StringBuilder(255);

            GetVolumeInformation(
                string.Format("{0}:\\", pDrive),
                sb,
                255,
                ref volumeSerialNumber,
                ref mcl,
                ref fsFlags,
                sb2,
                255);
      
        }
        public string SerialNumber
        {
            get
            {
                string prefix = volumeSerialNumber.ToString().Substring(0, 9);
                return prefix + mod10(prefix);
            }
        }
        /// <summary>
        /// Digit i gets weight Length+1-i. For "123456789" the weights are 10 down to 2 and the sum
        /// is 210; 210 % 9 = 3 and 9-3 gives "6", so the code is "1234567896". The result is "" on
        /// a zero sum or on a non-digit character.
        /// </summary>
        private string mod10(string pSN)
        {
            try
            {
                string ret = "";
                int sum = 0;
                
                for (int i = 0; i < pSN.Length; i++)
                {
                    sum = sum + (Convert.ToInt16(pSN.Substring(i, 1)) * (pSN.Length + 1 - i));
                }

                if (sum < 1) return "";

                ret = (pSN.Length - (sum % pSN.Length)).ToString();


                return ret.Substring(0, 1);
            }
            catch
            {
                return "";
            }
        }
    }
}
