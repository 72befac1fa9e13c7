using System;
using System.Linq;
using System.IO.Ports;
using System.Threading;

namespace DradaRa
{
	//
	//COM serial communincation class used to send serial port comments on COM1-COM4, COM5-COM16 and USB ports
	//Function allows for opening, sending, receiving and error handling. Function have timeout values and write and send buffer clearing also
	//
	public class ccPortSerial
	{
		private ccGlobal g;
		private DateTime dtReadTimeout;
		public System.IO.Ports.SerialPort sp; //Serial port object use by .NET

		public event EventHandler _err;
		public event EventHandler _info;

		public string port = "";
		public string err = "";
		public string info = "";
		public string rcv = "";

		//constructor, used basic raising of error events on COM port error inside constructor
		//because the COM port can be initialized at any time in the process, good try-catsh handling is important
		public ccPortSerial(string pPort, ref ccGlobal pG)
		{
			g = pG;

			try
			{
				port = pPort;
				// An empty port name leaves sp null, so later calls try to open a port with an
				// empty name.
				if (port == "") { return; }
				spInit();
			}
			catch (Exception ex)
			{
				g.logErr(ex, "ccPortSerail.constructor");
				err = ex.Message;
				errEvent(ex.Message);
			}
		}


		/// <summary>
		/// private function that initializes the communication port
		/// 
		/// After OS restarts, the USB port may switch COM port numbers
		/// 
		/// This particular funciton will not alert the user to this exception in the program Close() event, so be careful
		/// </summary>
		private bool spInit()
		{
			//Initializes the COM port
			try
			{
				if (sp != null && sp.IsOpen) { return true; }
				// Fixed line settings of 9600 baud, 8 data bits, no parity and one stop bit.
				sp = new SerialPort(port, 9600, Parity.None, 8, StopBits.One);
				if (!sp.IsOpen) { sp.Open(); }
				sp.ReadTimeout = 100;
			}
			catch (Exception ex) 
			{
				// Open failures are only logged and raised when isWindows is false; otherwise the
				// caller only sees the false return.
				if (!g.isWindows) { g.logErr(ex, "ccPortSerail.spInit"); errEvent(ex.Message); }
				return false;
			}
			return true;
		}

		public void spBuffersClear()
		{
			//clears serial port buffers is possible
			try { sp.DiscardOutBuffer(); }
			catch { }
			try { sp.DiscardInBuffer(); }
			catch { }
		}

		public void spClose()
		{
			//Releases the COM port
			if (sp == null) { return; }
			try { if (sp.IsOpen) { sp.Dispose(); } }
			catch (Exception ex) { string err = ex.Message; }
		}

		//supportign events
		//button to raise an error event
		private void errEvent(string pErr)
		{
			try
			{
				err = pErr;
				_err(this, new EventArgs());
			}
			catch { }
		}

		//button to raise an informational event
		private void infoEvent(string pInfo)
		{
			try
			{
				info = pInfo;
				_info(this, new EventArgs());
			}
			catch { }
		}

		/// <summary>
		/// Reads the reply from the port until a carriage return arrives or the timeout passes
		/// </summary>
		public bool recv(int pTimeoutMilSec, bool diagLogCom)
		{
			dtReadTimeout = DateTime.Now.AddMilliseconds(pTimeoutMilSec);

			try
			{
				byte val = 0;

				rcv = "";
				//First, wait for data
				while (sp.BytesToRead < 1 && DateTime.Now < dtReadTimeout) { Thread.Sleep(10); }
				// Once the first byte arrives, the deadline moves out 1000 ms, and each byte read
				// adds another 100 ms.
				dtReadTimeout = dtReadTimeout.AddMilliseconds(1000);
				if (sp.BytesToRead > 0)
				{
					while (DateTime.Now < dtReadTimeout)
					{
						if (sp.BytesToRead > 0)
						{
							dtReadTimeout = dtReadTimeout.AddMilliseconds(100);
							val = (byte)sp.ReadByte();
							rcv += ((char)val).ToString();
							// A carriage return (13) ends the reply and is kept in rcv.
							if (val == 13) { break; }
							else if (sp.BytesToRead < 1) { Thread.Sleep(100); }
						}
					}
					logRcv(rcv == "" ? "no data" : rcv, diagLogCom);
				}
			}
			catch { }

			// Partial data with no carriage return before the deadline still counts as success.
			return(rcv != "");	
		}

		//Main function of the Serail communication port, used to send bytes through serial port
		//Also handes clearing of memory buffers and adding "<esc>" and "<cr>" when needed
		//
		//Log communications is optional, but essential for debenging
		public bool sendRecv(string Data, int pTimeoutMS, bool diagLogCom)
		{
			try
			{
				//Opens the Port if not already open
				if (!spInit())
				{ errEvent("Unable to open COM Port"); return false; }
				spBuffersClear();

				g.logComXi(ccGlobal.logCode.Send, "<" + Data + ">", diagLogCom);

				//This functions adds some end characters
				if (!Data.Contains(g.cr))
				{
					//Execute as command
					Data = g.esc + Data + g.cr;
				}

				spWrite(Data);

				return recv(pTimeoutMS, diagLogCom);
			}
			catch (Exception ex)
			{
				g.logErr(ex, "ccPortSerail.sendRecv");
				errEvent(ex.Message);
			}
			return false;
		}

		private void spWrite(string pData)
		{
			// A write timeout below 1 ms, including the infinite default, is replaced by 100 ms.
			if (sp.WriteTimeout < 1) { sp.WriteTimeout = 100; }
			sp.Write(pData);
		}

		public bool send(string Data, bool diagLogCom)
		{
			try
			{
				if (!spInit()) { return false; }
				spBuffersClear();
				g.logComXi(ccGlobal.logCode.Send, "<" + Data + ">", diagLogCom);
				// Unlike sendRecv, this always wraps the data and never waits for a reply.
				spWrite(g.esc + Data + g.cr);
				return true;
			}
			catch (Exception ex)
			{
				g.logErr(ex, Data, "ccPortSerail.send");
				errEvent(ex.Message);
			}
			return false;
		}

		public void logRcv(string pVal, bool diagLogCom)
		{
			// Logging runs only in app debug mode or when the caller asks for it.
			if (!g.appDebug && !diagLogCom) { return; }
			if (pVal.Trim() == "") { return; }

			try
			{
				string logVal = "";
				bool hasSpecialChars = false;
				int i;
				for (i = 0; i < pVal.Length; i++) { hasSpecialChars = isSpecChar(pVal[i]); if (hasSpecialChars) { break; } }
				// If any character is not a letter, digit, escape or carriage return, the whole
				// reply is logged as decimal codes, e.g. "A " becomes "[65][32]".
				if (hasSpecialChars) { for (i = 0; i < pVal.Length; i++) { logVal += "[" + ((int)pVal[i]).ToString() + "]"; } }
				else { for (i = 0; i < pVal.Length; i++) { logVal += pVal[i]; } }
				// Escape shows as "<" and carriage return as ">", matching how sent commands are
				// logged.
				logVal = logVal.Replace('\x1b', '<');
				logVal = logVal.Replace('\r', '>');

				g.logComXi(ccGlobal.logCode.Recv, logVal, diagLogCom);
			}
			catch { }
		}

		private bool isSpecChar(int c)
		{
			if (c == 27 || c == 13) { return false; }
			if (c >= (byte)'0' && c <= (byte)'9') { return false; }
			if (c >= (byte)'A' && c <= (byte)'Z') { return false; }
			if (c >= (byte)'a' && c <= (byte)'z') { return false; }
			return true;
		}
	}
}
