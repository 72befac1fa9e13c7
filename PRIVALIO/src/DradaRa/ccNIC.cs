using System;
using System.Net.NetworkInformation;

namespace DradaRa
{
	//Holds information about the physical Network Interafce Cards (NIC) that are connected
	public class ccNIC
	{
		public string nic = "";
		public string name = "";
		public string type = "";
		public string status = "";
		public string mac = "";
		public string ip = "";
		private string cr = "\r\n";//Windows CR LF

		//Prompts back the Network Interface Card formatted with "-" characters
		public string macFormatted
		{
			get
			{
				string tmpMac = "";
				int i = 0;
				// Assumes a 12-character MAC string, e.g. "001122AABBCC" becomes
				// "00-11-22-AA-BB-CC"; a shorter string throws.
				for (i = 0; i < 12; i += 2) { tmpMac += mac.Substring(i, 2) + "-"; }
				return tmpMac.TrimEnd('-');
			}
		}

		//Prompts and summary of the NIC
		public string getNicSummary()
		{
			string returnVar = "";
			if (nic.Length > 35)
			{
				returnVar += "  NIC: " + nic.Substring(0, 35) + cr;
				// Character 35 is dropped between the two lines, and the rest of the description
				// goes on the second line.
				returnVar += "         " + nic.Substring(36) + cr;
			}
			else { returnVar += "  NIC: " + nic + cr; }

			returnVar += "   Name: " + name + cr;
			returnVar += "   Type: " + type + cr;
			returnVar += " Status: " + status + cr;
			returnVar += "    MAC: " + mac + cr;
			returnVar += "Address: " + ip;
			return returnVar;
		}
	}
}
