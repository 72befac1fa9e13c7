/*
 * Checks that the FENROVO_Autostart and FENROVO_Restart programs each launch FENROVO.exe with the
 * expected letter. startsFenrovo writes a shell script named FENROVO.exe that records its
 * arguments in a temporary log, calls the program's Main through reflection, then waits for the
 * log and compares its contents.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests.Autostart
{
    public class AutostartTests
    {
        // Mono maps c:\program files\... to /program files/..., so a recording FENROVO.exe is put there.
        [Fact]
        public void StartsFenrovoWithArgumentA()
        {
            startsFenrovo("FENROVO_Autostart", new string[0], "a");
        }

        // FENROVO_Restart, as f.autoShutdown starts it: waits the duration (none here), then starts FENROVO with the letter.
        [Fact]
        public void RestartStartsFenrovoWithItsLetter()
        {
            startsFenrovo("FENROVO_Restart", new[] { "N,00:00" }, "N");
        }

        static void startsFenrovo(string program, string[] args, string expected)
        {
            string dir = "/program files/FENROVO", exe = Path.Combine(dir, "FENROVO.exe");
            string log = Path.Combine(Path.GetTempPath(), "autostart-" + Guid.NewGuid().ToString("N") + ".txt");
            // An existing FENROVO.exe is never overwritten or deleted; in that case the test
            // returns without checking anything.
            if (File.Exists(exe)) return;
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(exe, "#!/bin/sh\necho \"$@\" > " + log + "\n");
                Process.Start("chmod", "+x \"" + exe + "\"").WaitForExit();

                var sw = Stopwatch.StartNew();
                // Main is a static non-public method on Program, in the assembly named after the
                // program. It must return within five seconds, so it cannot wait on the process it
                // starts.
                Type.GetType(program + ".Program, " + program).GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { args });
                Assert.True(sw.ElapsedMilliseconds < 5000);

                // Polls up to 50 times at 100 ms, about five seconds, for the script to write the
                // log.
                for (int i = 0; i < 50 && !File.Exists(log); i++) Thread.Sleep(100);
                Assert.Equal(expected, File.ReadAllText(log).Trim());
            }
            finally
            {
                File.Delete(exe);
                Directory.Delete(dir);
                if (Directory.GetFileSystemEntries("/program files").Length == 0) Directory.Delete("/program files");
                File.Delete(log);
            }
        }
    }
}
