/*
 * Sends one ICMP echo request to a host and keeps the reply as text. The constructor that takes a
 * host does the send and fills the public fields. ping() builds such an object and copies its
 * one-line and multi-line summaries into the calling instance. pingable is true only when the
 * reply status is Success.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace FENROVO
{
    public class cPing
    {
        public string address = "";
        public string roundTripTime = "";
        public string status = "";
        public string dataLines = "";
        public string dataLine = "";
        public bool pingable = false;


        public cPing()
        { 
            
        }



        public cPing(string pURL)
        {
       
            dataLines = "";
            Ping pingSender = new Ping();



            try
            {
                // Any exception from the send or from reading the reply goes to the catch below.
                // There dataLines becomes the error message and pingable stays false.
                PingReply reply = pingSender.Send(pURL);

                address = reply.Address.ToString();
                // RoundtripTime is a whole number of milliseconds, so a 12 ms reply is shown as
                // "12.00 ms".
                roundTripTime = reply.RoundtripTime.ToString("0.00") + " ms";
                status = reply.Status.ToString();
                pingable = (reply.Status == IPStatus.Success);

                dataLines += "Address=" + address + "\r";
                dataLines += "Round Trip Time=" + roundTripTime + "\r";
                dataLines += "Status=" + status + "\r";

                dataLine = status + ", Round Trip Time=" + roundTripTime;
            }
            catch (Exception ex)
            {
                dataLines = "Error: " + ex.Message;
            }




        }

        public bool ping(string pURL)
        {
            cPing ping = new cPing();


            try
            {
                ping = new cPing(pURL);
                dataLine = ping.dataLine;
                dataLines = ping.dataLines;
               
            }
            catch (Exception ex)
            {
                dataLine = ping.dataLine + " - " + ex.Message;
                dataLines = ping.dataLines + " - " + ex.Message;
            }

            // An unanswered ping always ends with this fixed message in dataLine, while dataLines
            // keeps the reply or error details.
            if(!ping.pingable)
            {
               dataLine = "No Ping Response from " + pURL;
            }

            return ping.pingable;
        }



    }
}
