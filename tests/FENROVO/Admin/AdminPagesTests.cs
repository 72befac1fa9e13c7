using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using FENROVO;
using Microsoft.Win32;
using Xunit;

namespace Tests.FENROVO.Admin
{
    /// <summary>
    /// Admin pages as the Admin tab shows them, on a database made as a first start makes it.
    /// </summary>
    public class AdminPagesTests : T6App
    {
        private const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static T field<T>(object o, string name) { return (T)o.GetType().GetField(name, all).GetValue(o); }
        private static void call(object o, string name, params object[] args) { o.GetType().GetMethod(name, all).Invoke(o, args.Length == 0 ? null : args); }

        /// <summary>
        /// Sets the page's named radio button or check box to pChecked and raises its click, as a click does.
        /// </summary>
        private static void click(UserControl page, string name, string handler, bool pChecked = true)
        {
            object b = page.GetType().GetField(name, all).GetValue(page);
            b.GetType().GetProperty("Checked").SetValue(b, pChecked);
            call(page, handler, b, EventArgs.Empty);
        }

        /// <summary>
        /// Runs pAct; a name dialog it opens gets pName and Save, a message box is noted and closed.
        /// </summary>
        private static List<string> answered(Action pAct, string pName = "")
        {
            List<string> msgs = new List<string>();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms)
                {
                    FieldInfo tb = d.GetType().GetField("tbVal", all) ?? d.GetType().GetField("tbName", all);
                    if (d is dlgMessageBox) { msgs.Add(field<Label>(d, "lMessage").Text); d.Close(); return; }
                    if (d.Visible && tb != null) { ((TextBox)tb.GetValue(d)).Text = pName; call(d, "btnSave_Click", d, EventArgs.Empty); return; }
                }
            };
            t.Start();
            try { pAct(); }
            finally { t.Stop(); t.Dispose(); }
            return msgs;
        }

        /// <summary>
        /// f as far as its status-bar clock and its daily job need it: its timers set as a start
        /// sets them (unless given), then one tick of its clock timer, whose clock shows pFormat.
        /// </summary>
        private f tick(string pFormat, f main = null)
        {
            if (main == null)
            {
                main = (f)FormatterServices.GetUninitializedObject(typeof(f));
                foreach (KeyValuePair<string, object> v in new Dictionary<string, object> { { "g", g }, { "db", db }, { "p", p }, { "lTod", new ToolStripStatusLabel() }, { "lDebug", new ToolStripStatusLabel() }, { "dtStartup", DateTime.Now }, { "dt15Minute", DateTime.MaxValue } })
                    typeof(f).GetField(v.Key, all).SetValue(main, v.Value);
                call(main, "initTimers");
            }
            call(main, "timerTOD_Tick", null, EventArgs.Empty);
            Assert.Equal(field<DateTime>(main, "dtNow").ToString("dddd, dd - MMM - yyyy " + pFormat), field<ToolStripStatusLabel>(main, "lTod").Text);
            return main;
        }

        // Program Preferences: 12 Hour and 24 Hour each show on f's status-bar clock, the choice
        // holds after a restart, and f's daily job (due time kept under dt24Hour) runs once a day.
        [Fact]
        public void ClockFormatHoldsAfterARestartAndTheDailyJobRunsOnce()
        {
            ucAdminProgramPreferences page = new ucAdminProgramPreferences(ref g, ref p, "pageProgramPreferences");
            page._timeFormatChange += (s, e) => p._timeFormat = "";   // as ucAdmin passes it on
            page._init();
            click(page, "rb12", "rbTime_Click");
            f main = tick("hh:mm:ss tt");
            DateTime due = p.getDT(cPref.gps.dt24Hour);
            Assert.True(due > DateTime.Now.AddHours(23));
            click(page, "rb24", "rbTime_Click");
            tick("HH:mm:ss", main);

            db.disconnect();
            start();
            tick("HH:mm:ss");
            Assert.Equal(due, p.getDT(cPref.gps.dt24Hour));
        }

        // Departments, Group 1, Group 2 and Shifts open and add through their New dialogs
        // without an error; the new entry is listed (the Admin tab shows the page again after an add).
        [Fact]
        public void DepartmentsGroupsAndShiftsOpenAndAdd()
        {
            using (Form parent = new Form())
            {
                parent.Show();
                foreach (UserControl page in new UserControl[] { new ucAdminDepts(ref g, ref db, ref p, "pageDept"), new ucAdminGroup1s(ref g, ref db, ref p, "pageGroup1"), new ucAdminGroup2s(ref g, ref db, ref p, "pageGroup2"), new ucAdminShifts(ref g, ref db, ref p, "pageShifts") })
                {
                    parent.Controls.Add(page);
                    page.GetType().GetEvent("_opUpdate").AddEventHandler(page, (EventHandler)((s, e) => call(page, "_init")));
                    Assert.Empty(answered(() => call(page, "_init")));
                    Assert.Empty(answered(() => call(page, "btnNew_Click", null, EventArgs.Empty), "Night"));

                    DataGridView dg = field<DataGridView>(page, page is ucAdminDepts ? "dgDept" : page is ucAdminShifts ? "dgShift" : "dgTypes");
                    List<string> names = new List<string>();
                    foreach (DataGridViewRow r in dg.Rows) names.Add(g.dgGetValS(r, "name"));
                    Assert.Equal(new List<string> { "Night" }, names);
                }
            }
        }

        // Auto Start: on writes FENROVO_Autostart's path to the Run key that Windows has (made
        // first, as the README's start makes it in Mono's registry); off empties it.
        [Fact]
        public void AutoStartWritesAndClearsTheRunEntry()
        {
            const string run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            Registry.LocalMachine.CreateSubKey(run).Close();
            try
            {
                ucAdminAutoStartShutdown page = new ucAdminAutoStartShutdown(ref g, ref db, ref p, "pageAutoShutdown");
                Assert.Empty(answered(() => click(page, "cbxAutoStart", "cbxAutoStart_Click", true)));
                Assert.Equal(g.appPath + "FENROVO_Autostart.exe", Registry.LocalMachine.OpenSubKey(run).GetValue("TEAM6"));
                Assert.True(p.autoStart);

                Assert.Empty(answered(() => click(page, "cbxAutoStart", "cbxAutoStart_Click", false)));
                Assert.Equal("", Registry.LocalMachine.OpenSubKey(run).GetValue("TEAM6"));
                Assert.False(p.autoStart);
            }
            finally
            {
                using (RegistryKey k = Registry.LocalMachine.OpenSubKey(run, true)) k.DeleteValue("TEAM6", false);
            }
        }
    }
}
