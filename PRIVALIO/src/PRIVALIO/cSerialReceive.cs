/*
 * Reads text from a serial port on a background worker and passes each CR-terminated message to
 * _datRecv subscribers through the public _dat field. The constructor opens the port at 9600 baud
 * with 8 data bits, no parity and one stop bit, so a missing or busy port makes construction
 * throw. _start runs the worker, and _stop sets _cmd and closes the port, which ends the read
 * loop.
 */
namespace PRIVALIO
{
    using System;
    using System.ComponentModel;
    using System.IO.Ports;
    using System.Threading;
    using DradaRa;

    public class cSerialReceive
    {
        public event EventHandler _datRecv;
        private BackgroundWorker bw;
        public string _dat = "";
        public string _cmd = "";
        private bool isRunning;
        private DradaRa.ccGlobal g;
        public SerialPort sp;

        public cSerialReceive(ref DradaRa.ccGlobal pG, string pPort)
        {
            this.g = pG;
            this.sp = new SerialPort(pPort, 9600, Parity.None, 8, StopBits.One);
            this.sp.Open();
            try
            {
                this.bw = new BackgroundWorker();
                this.bw.WorkerSupportsCancellation = true;
                this.bw.WorkerReportsProgress = true;
                this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            }
            catch (Exception ex)
            {
                this.g.logErr(ex, "cSerialReceive.constructor");
            }
        }

        public void _start()
        {
            if (this.isRunning || this.bw.IsBusy)
            {
                return;
            }
            try
            {
                this.bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                this.g.logErr(ex, "cSerialReceive._start");
            }
        }

        public void _stop()
        {
            try
            {
                this._cmd = "stop";
                if (this.sp != null)
                {
                    this.sp.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Bytes are read one at a time, and each becomes the char with the same code. A 10 ms
        /// pause between bytes gives the rest of a message time to arrive within the same pass.
        /// </summary>
        public void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            while (this._cmd != "stop")
            {
                while (this.sp.BytesToRead > 0)
                {
                    byte b = (byte) this.sp.ReadByte();
                    this._dat = this._dat + ((char) b).ToString();
                    System.Threading.Thread.Sleep(10);
                }
                // Fires once the buffer holds more than one character including a CR. All CRs are
                // removed, and _dat keeps the message, so the test does not fire again for it;
                // later input is appended to whatever _dat then holds.
                if ((this._dat != "") && this._dat.Length > 1 && this._dat.Contains("\r"))
                {
                    this.g.logComBCS(ccGlobal.logCode.Recv, this._dat);
                    this._dat = this._dat.Replace("\r", "");
                    this.eventDat(this._dat);
                }
                System.Threading.Thread.Sleep(10);
            }
        }

        private void eventDat(string pDat)
        {
            this._dat = pDat;
            this._datRecv(this, new EventArgs());
        }
    }
}
