using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Management;

namespace FENROVO
{
    /// <summary>
    /// Lists network adapters whose status is Up.
    /// </summary>
    public class cNICReader
    {

        public List<cNIC> getNics()
        {

            //create a new List<cNIC> to pass back when done.
            List<cNIC> nics = new List<cNIC>();

            // create a new cNIC array pass to GetNics(...)
            cNIC[] aNIC = new cNIC[0];

            // call method that returns a cNIC[] array, forEach through 
            // each cNIC and add to the List<cNIC> to pass back.
            if (getNics(ref aNIC) > 0)
            {
                foreach (cNIC nic in aNIC)
                {
                    nics.Add(nic);
                }
            }

            return nics;

        }

        /// <summary>
        /// Returns the number of adapters found and replaces the caller's array, which is empty
        /// when none are up.
        /// </summary>
        public int getNics(ref cNIC[] nics)
        {
            int wix = -1;

            nics = new cNIC[0];

            IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties(); NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface ni in nis)
            {
                IPInterfaceProperties ipProps = ni.GetIPProperties();

                if (ni.OperationalStatus.ToString().ToLower() == "up")
                {
                    wix++; 
                    // The array grows by one for each adapter that is up.
                    Array.Resize(ref nics,wix + 1);
                    nics[wix] = new cNIC();

                    nics[wix].nic = ni.Description; // Friendly name if you will
                    nics[wix].name = ni.Name;
                    nics[wix].type = ni.NetworkInterfaceType.ToString();
                    nics[wix].mac = ni.GetPhysicalAddress().ToString();
                    nics[wix].status = ni.OperationalStatus.ToString();

                    foreach (IPAddressInformation dnsAddress in ipProps.UnicastAddresses)
                    {
                        // Only addresses containing "." (IPv4) are kept. With several, the last
                        // one wins.
                        if (dnsAddress.Address.ToString().Contains("."))
                        {
                            nics[wix].ip = dnsAddress.Address.ToString();
                        }
                    }
                }
            }

            return nics.Length;

        }


    }
}
