using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace FENROVO
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            int noOfProcess = 0;
            Process[] allProcesses = Process.GetProcesses();

            for (int i = 0; i < allProcesses.Length; i++)
            {
                // The running copy is counted too, so a count above one means another instance
                // exists; no instance is started when two launch together and each sees the other.
                // A process that ends while the list is read has no name left to read.
                try
                {
                    if (allProcesses[i].ProcessName == "FENROVO")
                    {
                        noOfProcess++;
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }

            if (noOfProcess > 1)
            {
                MessageBox.Show("FENROVO already running", "FENROVO");
            }
            else
            {
                // Handlers are attached before any form is created, so errors raised while
                // building the splash or main window reach the error dialog.
                Application.ThreadException += new ThreadExceptionEventHandler(ApplicationThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomainUnhandledException);

                Run();
            }
        }

        private static void Run()
        {
            try
            {
                AppSplash appSplash = new AppSplash();
                appSplash.Show();
                Application.EnableVisualStyles();
                // The splash is shown before the message loop starts and is passed to the main
                // form.
                Application.Run(new f(appSplash));
            }
            catch (Exception ex)
            {
                // This shows only the message, without the stack trace that the error dialog
                // shows.
                MessageBox.Show(ex.Message);
            }
        }

        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            dlg__appWideError errorDialog = new dlg__appWideError(e.Exception.ToString());
            errorDialog.ShowDialog();
        }

        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            dlg__appWideError errorDialog = new dlg__appWideError(Convert.ToString(e.ExceptionObject));
            errorDialog.ShowDialog();
        }
    }
}
