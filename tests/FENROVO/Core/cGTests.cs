/*
 * Checks that log lines written by logIt for two different threads end up, after logsConsolidate,
 * in one day file inside a fresh temporary log folder, which is deleted afterwards.
 */
using System;
using System.IO;
using System.Linq;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.Core
{
    public class cGTests
    {
        // The system log page reads the day file that logsConsolidate builds from the per-thread
        // files logIt writes; each line must keep its five comma-separated fields.
        [Fact]
        public void LogLinesOfAllThreadsAreConsolidatedIntoTheDayFile()
        {
            // The trailing slash matters because the log folder is joined to file names by plain
            // concatenation, as the day file path below shows.
            string dir = Path.Combine(Path.GetTempPath(), "fenrovo-log-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            try
            {
                cG g = new cG();
                g.appPathLog = dir;
                Assert.True(g.logIt(cG.sysLogType.err, cG.threadType.ui, "ucTest", "save", "a,b"));
                Assert.True(g.logIt(cG.sysLogType.sys, cG.threadType.ei, "cTest", "poll", "c"));

                g.logsConsolidate(DateTime.Now, cG.threadType.ui);

                string[] lines = File.ReadAllLines(dir + DateTime.Now.ToString("yy-MM-dd") + ".log");
                // The message "a,b" must come out as "a-b", since a kept comma would split the
                // line into six fields.
                Assert.Contains(lines, l => l.EndsWith(",err,ucTest,save,a-b"));
                Assert.Contains(lines, l => l.EndsWith(",sys,cTest,poll,c"));
                Assert.All(lines, l => Assert.Equal(5, l.Split(',').Length));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
