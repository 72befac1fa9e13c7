/*
 * Produces a ten-digit drive serial string. The constructor reads the volume serial number of a
 * drive letter through GetVolumeInformation, or from statvfs on the root file system when that
 * entry point is absent. sn then takes the serial's first nine decimal digits and appends a check
 * digit computed by mod10.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace FENROVO
{
    public class cDrive
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        
        static extern bool GetVolumeInformation(
            string rootPathName,
            StringBuilder volumeNameBuffer,
            int volumeNameSize,
            ref uint volumeSerialNumber,
            ref uint maximumComponentLength,
            ref uint fileSystemFlags,
            StringBuilder fileSystemNameBuffer,
            int nFileSystemNameSize);

        /// <summary>
        /// Filled through the ref argument of GetVolumeInformation or by the statvfs fallback
        /// below.
        /// </summary>
        private uint volumeSerialNumber = 0;

        public cDrive(string pDrive)
        {
            StringBuilder m_VolumeName = new StringBuilder(255);
            uint m_MaximumComponentLength = 0;
            uint m_FileSystemFlags = 0;
            StringBuilder m_FileSystemName = new StringBuilder(255);

            try {
            // The root path is built as letter, colon and backslash, so "C" becomes C:\.
            GetVolumeInformation(
                string.Format(@"{0}:\", pDrive),
                m_VolumeName,
                m_VolumeName.Capacity,
                ref this.volumeSerialNumber,
                ref m_MaximumComponentLength,
                ref m_FileSystemFlags,
                m_FileSystemName,
                m_FileSystemName.Capacity);
            }
            catch (EntryPointNotFoundException) {
                // Under Mono on Linux kernel32 has no GetVolumeInformation: the serial is then the
                // id of the root file system (statvfs f_fsid, both halves folded into 32 bits), the
                // volume that stands for drive C. A Windows serial's high word is at least the year
                // the volume was formatted, so it has nine digits or more, as sn reads it; the id's
                // low half alone can be short (576925 was seen).
                byte[] vfs = new byte[256];
                if (statvfs("/", vfs) == 0) {
                    ulong id = BitConverter.ToUInt64(vfs, 64);
                    // OR-ing 0x08000000 makes the result at least 134217728, which has nine
                    // digits, so sn can take nine.
                    this.volumeSerialNumber = (uint)(id ^ (id >> 32)) | 0x08000000u;
                }
            }
        }

        [DllImport("libc")]
        static extern int statvfs(string path, byte[] buf);

        public string sn
        {
            get
            {
                // Nine digits plus one check digit: a serial of 1234567890 gives 123456789 and
                // then 6, so sn is 1234567896.
                string _s = this.volumeSerialNumber.ToString().Substring(0, 9);
                return _s + mod10(_s);
            }
        }

        private string mod10(string pSN)
        {
            try
            {
                string strResult = "";
                int intTotal = 0;

                for (int i = 0; i < pSN.Length; i++)
                {
                    // Digits are weighted from length+1 down to 2. For a nine-character input the
                    // weights run 10 to 2, so 123456789 totals 210.
                    intTotal += Convert.ToInt16(pSN.Substring(i, 1)) * (pSN.Length + 1 - i);
                }

                if (intTotal < 1) return "";

                // The digit is length minus (total modulo length): 210 mod 9 is 3, so 9 - 3 gives
                // 6. A zero remainder gives the length itself, and only its first character is
                // kept.
                strResult = (pSN.Length - (intTotal % pSN.Length)).ToString();
                return strResult.Substring(0, 1);
            }
            catch { }
            // Reached when a character is not a digit and Convert.ToInt16 throws, so the check
            // digit is then empty.
            return "";
        }
    }
}
