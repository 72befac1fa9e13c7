using System;
using System.Net.NetworkInformation;

namespace DradaRa
{
	//Class that performs a network ping using the standard Network Pinger trick
	public class ccPing
	{
		public bool pingable; //returns true or false
		public string address = "";
		public string roundTripTime = "";
		public string status = "";
		public string dataLines = "";
		public string dataLine = "";

		//blank constructor
		public ccPing() { }

		//constructor
		public ccPing(string pURL)
		{
			dataLines = "";
			Ping p = new Ping();
			try
			{
				PingReply rep = p.Send(pURL);
				address = rep.Address.ToString();
				// RoundtripTime is a whole number of milliseconds, so the two decimals always show
				// as ".00".
				roundTripTime = rep.RoundtripTime.ToString("0.00") + " ms";
				status = rep.Status.ToString();
				pingable = (rep.Status == IPStatus.Success);
				dataLines += "Address=" + address + '\r';
				dataLines += "Round Trip Time=" + roundTripTime + '\r';
				dataLines += "Status=" + status + '\r';
				dataLine = status + ", Round Trip Time=" + roundTripTime;
			}
			catch (Exception ex)
			{
				// On an exception, pingable stays false and the other fields stay empty.
				dataLines = "Error: " + ex.Message;
			}
		}
	}
}
