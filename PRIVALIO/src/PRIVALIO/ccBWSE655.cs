/*
 * Drives a serial barcode scanner and publishes each scanned ID through the _datRecv event. _start
 * opens the port, starts a BackgroundWorker that polls for bytes, then sends wakeup, trigger and
 * start-session commands; _stop sends stop-session, ends the poll loop through the cmd field and
 * closes the port. datRec filters each received burst: known reply patterns are logged and dropped
 * or acknowledged, and alphanumeric text is stored in dat and raised before a stop-session command
 * ends the scan.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.ComponentModel;
using DradaRa;
using System.Threading;
using System.IO;
using System.Windows.Forms;

namespace PRIVALIO
{
    public class ccBWSE655
    {
        DradaRa.ccGlobal g;
        ccPrefSLPXi psx;
        SerialPort sp;
        
        BackgroundWorker bw;
        

        public event EventHandler _datRecv;               
        
        /// <summary>
        /// Set to "stop" by _stop to end the receive loop; _start clears it before the worker runs.
        /// </summary>
        String cmd = "";      
        public String info = "";
        public String err = "";
        public String dat = "";

        String port = "/dev/ttyO2";

        public ccBWSE655(ref ccGlobal pG, ref ccPrefSLPXi pPSX)
        {
            g = pG;
            psx = pPSX;

            if (g.isWindows)
            {
                port = psx.winSE655Port;
            }
        }
        
        /// <summary>
        /// Runs on the worker thread, so handlers run there too and must marshal to the UI thread
        /// for Windows Forms controls. With no handler attached the invoke throws and is swallowed,
        /// leaving dat set.
        /// </summary>
        private void eventDatRec(String pDat)
        {
            try
            {
                dat = pDat;
                _datRecv(this, new EventArgs());
            }
            catch { }
        }

        public void _start()
        {
            // Any failure, such as an unknown port name on Windows, is swallowed; the caller gets
            // no signal and later steps are skipped.
            try
            {
                log("ccBWSE655._start");

                if (g.isWindows)
                {
                    if (!SerialPort.GetPortNames().Contains(port))
                    {
                        throw new Exception("Invalid Port:" + port);
                    }
                }                
               
                // Created once at 9600 baud, 8 data bits, no parity and one stop bit, then reused
                // on later starts.
                if(sp == null)
                {
                    sp = new SerialPort(port, 9600, Parity.None, 8, StopBits.One);
                    sp.Handshake = Handshake.None ;
                
                
                }
                
                if (!sp.IsOpen) 
                {
                    sp.Open();
                }
     

                try
                {
                    bw = new BackgroundWorker();
                    bw.WorkerSupportsCancellation = true;
                    bw.WorkerReportsProgress = true;
                    bw.DoWork += new DoWorkEventHandler(bw_doReceive);
                }
                catch (Exception e) 
                { g.logErr(e, "cSerialReceive.constructor"); }

                cmd = "";
                try
                {
                    bw.RunWorkerAsync();
                }
                catch (Exception e) 
                { g.logErr(e, "cSerialReceive._start"); }

                log("Send Wakeup");
                sendData(cSE655.WAKEUP, "Wakeup");
                // Pauses between commands are longer on Windows.
                System.Threading.Thread.Sleep(g.isWindows ? 500 : 250);
                log("Send Continuous Trigger");
                sendData(cSE655.CONTINUOUS_TRIGGER, "Continuous Trigger");
                System.Threading.Thread.Sleep(g.isWindows ? 500 : 100);
                log("Send Start Session");
                sendData(cSE655.START_SESSION, "Start Session");

               
                
            }
            catch { }

        }        

        public void _stop()
        {
            log("Scan Off");
            try
            {
                sendData(cSE655.STOP_SESSION, "Scan Off");
            }
            catch { }
            log("sp.close");
            cmd = "stop";

            try
            {
                sp.Close();
            }
            catch { }
           
        }

        private void sendData(byte [] send, String message)
        {
            sp.Write(send, 0, send.Length);
        }

        /// <summary>
        /// Writes only when diagLogBarcode is set, one file per day under appPathLogs with
        /// millisecond timestamps; write errors are ignored.
        /// </summary>
        void log(String pS)
        {
            if (!psx.diagLogBarcode)
            {
                return;
            }

            try
            {
                dtLog = DateTime.Now;
                File.AppendAllText(g.appPathLogs + "PRIVALIO." + dtLog.ToString("yyMMdd") + ".blog", dtLog.ToString("HH:mm:ss.fff") + ", " + pS + "\r\n");
            }
            catch
            {
                
            }

       }


        /// <summary>
        /// Polls every 10 ms and waits 10 ms after each byte, so a burst ends once the port stays
        /// empty that long; single-byte bursts are discarded. The local dat hides the public string
        /// field of the same name.
        /// </summary>
        public void bw_doReceive(object sender, DoWorkEventArgs e)
        {
            byte[] dat = new byte[0];
            while (cmd != "stop")
            {
                while (sp.BytesToRead > 0)
                {
                    Array.Resize(ref dat, dat.Length + 1);
                    dat[dat.Length - 1] = (byte)sp.ReadByte();
                    Thread.Sleep(10);
                }
                if(dat.Length > 1)
                {
                    datRec(dat);
                }
                dat = new byte[0];
                Thread.Sleep(10);
            }
        }      

        DateTime dtLog;
                
        private void datRec(Byte[] pBR)       
        {         
            Byte[] p = pBR;   // A barcode reply has been received         
            // BitConverter gives uppercase hex pairs joined by hyphens, the form the checks below
            // compare against.
            String pBC = BitConverter.ToString(p);
            
                      
            if (pBC.StartsWith("04") || pBC.StartsWith("05"))
            {
                log("bcs ACKX");    
                return;
            }
            if (pBC.Contains("04-D0-00-80-FE-AC"))
            {
                log("bcs ACK1");
                return;
            }

            if (pBC.Contains("04-D0-00-00-FF-2C"))
            {
                log("bcs ACK2");
                return;
            }

            if (pBC.Contains("05-D1-00-00-06-FF-24"))
            {
                log("bcs ACK3");
                return;
            }

            if (pBC.Contains("04-E5-04-00-FF-13"))
            {
                log("bcs ACK4");
                return;
            }

           

            if (p.Length == 0)
            {
                sendData(cSE655.ACK, "ACK");
                log("bcs ACK4");
                return;
            }

            // Bursts reaching this point have at least two bytes.
            if (p[1] == 0xF3)
            {
                sendData(cSE655.ACK, "ACK");
                log("bcs ACK5");
                return;
            }

            if (p[1] == 0xA4)
            {
                sendData(cSE655.ACK, "ACK");
                log("bcs ACK6");
                return;
            }
            
           
                // The whole burst is read as ASCII and trimmed; only text that g.isAlphaNum
                // accepts is raised.
                String ID = System.Text.Encoding.ASCII.GetString(p, 0, p.Length).Trim();
                if(g.isAlphaNum(ID))
                {
                    log("ID=" + ID);
                    eventDatRec(ID);
                    
                }
                else
                {
                    log("INVALID ID=" + ID);
                    return;
                }


            // Reached only after a valid ID, so the scanner session stops after one scan.
            sendData(cSE655.STOP_SESSION, "Scan Off");
            log("---");
            return;
        }


        


    }

    

   

       


      
  }
