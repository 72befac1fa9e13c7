/*
 * Starts the Windows Forms application once per machine, runs its main form, then records the
 * session and decides what happens to the device afterwards. Each startup and shutdown step sits
 * in its own try/catch, so a failure adds a line to MyErrors and the later steps still run. After
 * the form closes, the collected errors go to the system log and to ErrFile. On non-Windows
 * platforms the run ends by starting an update through mono if StartEXE exists, or by rebooting
 * otherwise.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace PRIVALIO
{
    static class Program
    {

        [STAThread]
        static void Main()
        {
        
            string StartEXE = "/root/PRIVALIO_New.exe";
            string MyErrors = "";
            string SysLog = "";
            string ErrFile = "/root/PRIVALIO.startup.error.log";
            DateTime DTStart = DateTime.Now;

            // PlatformID names such as Win32NT contain "win", while Unix and MacOSX do not, so
            // this chooses a backslash only on Windows.
            SysLog = Application.StartupPath + (Environment.OSVersion.Platform.ToString().ToLower().Contains("win") ? @"\" : @"/") + "PRIVALIO_system.log";

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            int PCount = 0;

            // App is running
            try
            {
                foreach (Process P in Process.GetProcesses() )
                {
                    // This process also has the name PRIVALIO, so one copy counts as 1 and only a
                    // count above 1 means another copy is running.
                    if (P.ProcessName == "PRIVALIO")
                    {
                        PCount++;
                    }
                }

                // The "already running" exit returns before any log is written or any file is
                // deleted.
                if (PCount > 1)
                {
                    MessageBox.Show("SmartLog Pro already running", "SL Pro");
                    return;
                }
            }
            catch (Exception e)
            {
                MyErrors = MyErrors + "\r\nSLP Startup: Checking SLP Already Running" + e.Message;
            }

            try
            {
                // Removing the file here means that, if this delete succeeds, finding it again
                // after the form closes shows it was created during this run.
                if (File.Exists(StartEXE))
                {
                    File.Delete(StartEXE);
                }
            }
            catch (Exception e)
            {
                MyErrors = MyErrors + "\r\nSLP Startup: Delete Temp program file" + e.Message;
            }
            
            
            // Remove old log files
            try
            {

                // Over 10K
                if (new FileInfo(SysLog).Length > 10 * 1024)
                {
                    File.Delete(SysLog);
                }
            }
            catch (Exception e)
            {
                MyErrors = MyErrors + "\r\nSLP Startup: Delete syslogs over 10K" + e.Message;
            }
            try
            {
                File.AppendAllText(SysLog, DateTime.Now.ToString("yyyy-dd-MMM HH:mm:ss") + "\tStarted\r\n");
            }
            catch (Exception e)
            {
                MyErrors = MyErrors + "\r\nSLP Startup: Log startup" + e.Message;
            }


            try
            {
                // Application.Run blocks until the form closes. An exception from it is recorded,
                // and shutdown logging continues.
                Application.Run(new f());
            }
            catch (Exception e)
            {
                MyErrors = MyErrors + "\r\nSLP Startup: Run SLP" + e.Message;
            }
            try
            {
                if (!Environment.OSVersion.Platform.ToString().ToLower().Contains("win"))
                {
                    // This records the same choice that the restart step below makes, before that
                    // step runs.
                    MyErrors = MyErrors + "\r\n" + (File.Exists(StartEXE) ? "SLP UPDATE" : "REBOOT");
                }

                File.AppendAllText(SysLog, DateTime.Now.ToString("yyyy-dd-MMM HH:mm:ss") + "\tShutdown" + (MyErrors == "" ? "" : ",Error:" + MyErrors) + "\r\n");
            }
            catch (Exception e)
            {
                MyErrors = MyErrors + "\r\nSLP Startup: Log Shutdown" + e.Message;

            }
            
            // Ensures the summary states explicitly when nothing failed.
            if (MyErrors == "")
            {
                MyErrors = "\r\nNo Errors";
            }
            MyErrors = "Startup: " + DTStart.ToString() + "\r\n" + MyErrors;
            MyErrors = MyErrors + "Shutdown: " + DateTime.Now.ToString();

            try
            {
                File.AppendAllText(ErrFile, MyErrors);
            }
            catch { }
            
            // RESTART DEVICE
            try
            {
                if (!Environment.OSVersion.Platform.ToString().ToLower().Contains("win"))
                {
                    // The StartEXE check matches the "SLP UPDATE" or "REBOOT" text logged earlier.
                    if (File.Exists(StartEXE))
                    {
                        System.Diagnostics.Process.Start("mono", "/root/SLP_Update.exe");
                    }
                    else
                    {
                        System.Diagnostics.Process.Start("reboot", "");
                    }
                }
            }
            catch (Exception e)
            {
                MyErrors = MyErrors + "\r\nSLP Shutdown / Restart" + e.Message;
            }

            try
            {
                // Writes MyErrors a second time so that a failure in the restart step is also
                // kept.
                File.AppendAllText(ErrFile, MyErrors);
            }
            catch { }
        }
    }
}
