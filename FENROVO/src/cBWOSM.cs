using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;

namespace FENROVO
{
    /// <summary>
    /// Operating System Monitor: once a minute a worker appends a snapshot of the running
    /// processes to the day's log, appPathLog + "osm.yyMMdd.log" (time, pid, name, memory MB),
    /// which dlgOSM reports.
    /// </summary>
    public class cBWOSM
    {
        cG g;
        cDB db;
        cPref p;
        private BackgroundWorker bw = null;
        private string _cmd = "";
        private bool running = false;

        public cBWOSM(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
        }

        public bool stopped
        {
            get { return !running; }
        }

        public void _start()
        {
            // A loop still running (stopped and started again within its sleep) carries on.
            _cmd = "";
            if (running) return;
            running = true;
            bw = new BackgroundWorker();
            bw.WorkerSupportsCancellation = true;
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerAsync();
        }

        public void _stop()
        {
            _cmd = "stop";
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (_cmd != "stop")
                {
                    DateTime now = DateTime.Now;
                    string s = "";
                    foreach (Process pr in Process.GetProcesses())
                    {
                        try { s += now.ToString("HH:mm:ss") + g.tab + pr.Id + g.tab + pr.ProcessName + g.tab + (pr.WorkingSet64 / 1048576).ToString() + g.crlf; }
                        catch { }
                    }
                    g.FileAppendAllText(g.appPathLog + "osm." + now.ToString("yyMMdd") + ".log", s, cG.threadType.thread, this);
                    // Sleeps in short steps so a stop is seen within half a second.
                    for (int i = 0; i < 120 && _cmd != "stop"; i++) Thread.Sleep(500);
                }
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.thread, this, "bw_DoWork", ex.Message);
            }
            running = false;
        }
    }
}
