/*
 * Holds one network adapter's description, name, type, status, MAC and address as strings, and
 * formats them for display as a colon-separated MAC or a multi-line summary.
 */
using System;

namespace FENROVO
{
    public class cNIC
    {

        public string nic = "";
        public string name = "";
        public string type = "";
        public string status = "";
        public string mac = "";
        public string ip = "";
        private string cr = "\r\n";

        /// <summary>
        /// Takes the hex MAC two characters at a time, up to six pairs, so "001A2B3C4D5E" becomes
        /// "00:1A:2B:3C:4D:5E"; an empty mac gives "" and a trailing odd character is dropped.
        /// </summary>
        public string macFormatted
        {
            get
            {
                string macf = "";

                for (int ix = 0; ix < 12 && ix + 2 <= mac.Length; ix += 2)
                {
                    macf += mac.Substring(ix, 2) + ":";
                }
                return macf.TrimEnd(':');
            }
        }

        public string getNicSummary()
        {

            string nicsum = "";

            if (nic.Length > 35) {

                nicsum += "  NIC: " + nic.Substring(0, 35) + cr;
                nicsum += "         " + nic.Substring(36) + cr;
            }

            else
            {
                nicsum += "  NIC: " + nic + cr;
            }
            
            nicsum += "   Name: " + name + cr;
            nicsum += "   Type: " + type + cr;
            nicsum += " Status: " + status + cr;
            nicsum += "    MAC: " + mac + cr;
            nicsum += "Address: " + ip;

            return nicsum;

        }


    }
}
