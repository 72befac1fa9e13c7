using System;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.Core
{
    public class cPrefTests
    {
        // Preferences live in tsd_pref: what is set (a second set replacing the first) is read
        // back, each in its own type, by the new cPref of a later start.
        [Fact]
        public void PreferencesSetAreReadBackAfterARestart()
        {
            using (T6App app = new T6App())
            {
                DateTime dt = new DateTime(2024, 3, 5, 14, 30, 15);
                app.p.g1 = "Area";
                app.p.g1 = "Line";
                app.p.emailEna = false;
                app.p.systemLogRetainDays = 7;
                app.p.setDT(cPref.gps.dtlast, dt);

                app.db.disconnect();
                app.start();

                Assert.Equal("Line", app.p.g1);
                Assert.False(app.p.emailEna);
                Assert.Equal(7, app.p.systemLogRetainDays);
                Assert.Equal(dt, app.p.getDT(cPref.gps.dtlast));
            }
        }
    }
}
