/*
 * Lists the machine's network interfaces, keeps the Ethernet and wireless ones whose status is up,
 * and copies each one's description, name, type, MAC, status and IPv4 address into a ccNIC. The
 * list-returning getNics wraps the ref-array overload, which builds the array and returns its
 * length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;


namespace DradaRa
{
	//Class used to retreive the attached Network Interface Cards (NIC)
	public class ccNICReader
	{
		//Returns all attached Ethernet and wireless NICs that are up
		public System.Collections.Generic.List<ccNIC> getNics()
		{
			List<ccNIC> returnVar = new List<ccNIC>();
			ccNIC[] nics = new ccNIC[0];
			// With no matching NIC, an empty list is returned rather than null.
			if (getNics(ref nics) > 0)
			{
				foreach (ccNIC n in nics) { returnVar.Add(n); }
			}
			return returnVar;
		}

		//Returns all attached Ethernet and wireless NICs that are up
		public int getNics(ref ccNIC[] nics)
		{
			// Starting at -1 makes the first match land at index 0; the array grows by one per
			// match.
			int iNic = -1;
			nics = new ccNIC[0];
			IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
			NetworkInterface[] netIfs = NetworkInterface.GetAllNetworkInterfaces();
			IPInterfaceProperties ipProps = null;
			string strType = "";

			foreach (NetworkInterface ni in netIfs)
			{
				ipProps = ni.GetIPProperties();
				strType = ni.NetworkInterfaceType.ToString().ToLower();
				// The lowercased prefix "wireless" matches the Wireless80211 type name.
				if (strType == "ethernet" || strType.StartsWith("wireless"))
				{
					if (ni.OperationalStatus.ToString().ToLower() == "up")
					{
						iNic++; Array.Resize(ref nics, iNic + 1);
						nics[iNic] = new ccNIC();
						nics[iNic].nic = ni.Description;
						nics[iNic].name = ni.Name;
						nics[iNic].type = ni.NetworkInterfaceType.ToString();
						nics[iNic].mac = ni.GetPhysicalAddress().ToString();
						nics[iNic].status = ni.OperationalStatus.ToString();
						foreach (IPAddressInformation ipAddInf in ipProps.UnicastAddresses)
						{
							// Only dotted (IPv4) addresses are kept; with several, the last one
							// wins, and with none, ip stays "".
							if (ipAddInf.Address.ToString().Contains(".")) { nics[iNic].ip = ipAddInf.Address.ToString(); }
						}
					}
				}
			}
			return nics.Length;
		}
	}
}
