/*
 * PRIVALIO's touch dialogs and the ucAdminPref page are built directly and shown so their WinForms
 * handles exist. Their private click handlers are then invoked through the base class's click
 * helper. Results are read from DialogResult, from public fields, or from the settings file in
 * dir, which holds what the dialogs save.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DradaRa;
using PRIVALIO;
using Xunit;

namespace Tests.PRIVALIO
{
    // The station's touch dialogs and admin page, driven through their own handlers.
    public class ScreenTests : Privalio
    {
        /// <summary>
        /// Shows the control and pumps the message queue once, so its load and layout code has run
        /// before any handler is invoked. It returns the same object so calls can be chained.
        /// </summary>
        static T shown<T>(T d) where T : Control
        {
            d.Show();
            Application.DoEvents();
            return d;
        }

        // Presses keys on a dialog's keypad; message boxes it opens are answered.
        static DialogResult press(Form d, string keypad, string keys)
        {
            // The keypad is found by name, and each character k clicks the button named btn plus
            // k, so "42E1234E" clicks btn4, btn2, btnE and so on. A WinForms timer ticks on the UI
            // thread even while a modal message box runs its own loop, so it closes that box
            // within about 50 ms and the click can return.
            var kp = ctl<ucKeyPad2>(shown(d), keypad);
            using (var t = new System.Windows.Forms.Timer { Interval = 50, Enabled = true })
            {
                t.Tick += (s, e) => { foreach (Form b in Application.OpenForms.OfType<dlgMessageBox>().ToList()) b.Close(); };
                foreach (char k in keys)
                    click(kp, "btn_Click", kp.Controls["btn" + k]);
            }
            // Read after the last key; the dialog sets it when it accepts or cancels.
            return d.DialogResult;
        }

        [Fact]
        public void AdminSignsInWithIdAndPin()
        {
            var u = user("9001", "42");
            u.admin = true;
            u.pin = "1234";
            u.save(true);
            var d = new dlgAdminLogin(Cursor.Current, ref g, ref psx, ref l);
            // User ID 42, E, PIN 1234, E.
            Assert.Equal(DialogResult.OK, press(d, "kp", "42E1234E"));
            Assert.Equal("Ann", d._userAdmin.fn);
        }

        [Fact]
        public void StationPinIsChangedAndThenSignsIn()
        {
            File.WriteAllText(dir + "stp", "");
            g.stpPIN = "12";
            // The first entry is the current PIN, and the next two have to match. Here 35 differs
            // from 34, so the PIN stays 12; the second dialog sets it to 34.
            press(new dlgAdminPINChange(Cursor.Current, ref g, ref psx, ref l), "kp", "12E34E35E");
            Assert.Equal("12", g.stpPIN);
            press(new dlgAdminPINChange(Cursor.Current, ref g, ref psx, ref l), "kp", "12E34E34E");
            Assert.Equal("34", g.stpPIN);
            // Signing in with the station PIN takes only the PIN.
            Assert.Equal(DialogResult.OK, press(new dlgAdminLogin(Cursor.Current, ref g, ref psx, ref l), "kp", "34E"));
        }

        [Fact]
        public void AdminPageSavesTheChangedPreferenceAndKeepsTheOthers()
        {
            psx.save();
            new ccPrefSLPXi(dir, true).save(); // empty v5 values read back as "?"
            // Read after both saves, so the file holds every preference before the page changes
            // one.
            string before = File.ReadAllText(dir + "SLPXI.pref");
            var u = new ucAdminPref();
            bool saved = false;
            u.saved += (s, e) => saved = true;
            u._init(ref g, ref psx, ref l, Cursor.Current);
            // One press raises the admin timeout from 60 to 120.
            click(u, "btnAdminTOUp_Click");
            click(u, "btnSave_Click");
            Assert.True(saved);
            // The file may differ only in that line; the "\r" makes the match cover the whole
            // value.
            Assert.Equal(before.Replace("adminTimeout=60\r", "adminTimeout=120\r"), File.ReadAllText(dir + "SLPXI.pref"));
        }

        [Fact]
        public void TouchingTheTemperatureScaleAlreadyChosenKeepsTheLimit()
        {
            psx.tempC = true;
            psx.limitTemp = 21;
            var u = new ucAdminPref();
            u._init(ref g, ref psx, ref l, Cursor.Current);
            // Clicking the scale already chosen must leave the limit alone, and it is read back
            // from the saved file as 21.
            click(u, "rbCelsius_Click");
            click(u, "btnSave_Click");
            Assert.Equal(21, new ccPrefSLPXi(dir, true).limitTemp);
        }

        [Fact]
        public void EachAdminPageFillsTheAreaUnderTheMenu()
        {
            using (var u = shown(new ucAdminPref { Size = new System.Drawing.Size(800, 480) }))
            {
                u._init(ref g, ref psx, ref l, Cursor.Current);
                Panel menu = ctl<Panel>(u, "pnlMenu");
                foreach (ucAdminPref.pTyp t in Enum.GetValues(typeof(ucAdminPref.pTyp)))
                {
                    // pnlSet is private, so it is called through reflection for every pTyp value.
                    u.GetType().GetMethod("pnlSet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(u, new object[] { t });
                    Panel page = u.Controls.OfType<Panel>().Single(p => p.Visible && p != menu);
                    // The one visible page other than the menu must start at the menu's bottom and
                    // fill the rest. With a menu ending at 80, for example, that is 0, 80, 800,
                    // 400.
                    Assert.Equal(new System.Drawing.Rectangle(0, menu.Bottom, 800, 480 - menu.Bottom), page.Bounds);
                }
            }
        }

        [Fact]
        public void AccessControlCodeIsTyped()
        {
            var d = new dlgACCode(Cursor.Current, ref g, ref psx, ref l);
            // C clears the 9 typed first, leaving 77.
            Assert.Equal(DialogResult.OK, press(d, "ucKP", "9C77E"));
            Assert.Equal("77", d._code);
        }

        [Fact]
        public void PowerDialogAsksForShutdownAndOffersCloseOnlyWithCloseFile()
        {
            var d = shown(new dlgShutdownRestart(ref g, ref psx, ref l, Cursor.Current));
            // With no close file in dir, the Close label is hidden.
            Assert.False(ctl<Label>(d, "btnClose").Visible);
            click(d, "btnPowerDown_Click");
            Assert.Equal("shutdown", d._action);
            File.WriteAllText(dir + "close", "");
            using (d = shown(new dlgShutdownRestart(ref g, ref psx, ref l, Cursor.Current)))
                Assert.True(ctl<Label>(d, "btnClose").Visible);
        }

        [Fact]
        public void LastTransactionIsShownWithTheUsersName()
        {
            wristTest("777", "42");
            var d = shown(new dlgTxDetail(Cursor.Current, g, psx, ref l));
            var dg = ctl<DataGridView>(d, "dg1");
            // The grid is filled in the background; this waits up to 40 times 50 ms, pumping
            // messages, until its DataSource is set.
            for (int i = 0; i < 40 && dg.DataSource == null; i++) { Thread.Sleep(50); Application.DoEvents(); }
            // Each row reads as first cell, "=", second cell. The name value ends with a space.
            var rows = dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToList();
            Assert.Contains("Name=Lee, Ann ", rows);
            Assert.Contains("Overall=PASS", rows);
            d.Close();
        }

        [Fact]
        public void DemoWristTestSetHighIsSavedAsAFailedDemoTransaction()
        {
            // With t6demo in dir, the saved transaction also leaves a file named as its file plus
            // .T6DEMO, as checked below.
            File.WriteAllText(dir + "t6demo", "");
            var u = user("777", "42");
            u.save(true);
            var d = shown(new dlgDemoESD(Cursor.Current, ref g, ref psx, f.testTypes.wrist));
            click(d, "rbW1H_Click");
            // The digits the dialog now shows are loaded as the wrist test's values.
            new ccXiCalc(ref g, ref psx)._setTestValues(d.getDigits(), "w");
            var tx = new ccTX(g, psx, u, ccTX.idSrources.keypad, ccTX.txTypes.esd);
            tx.save();
            Assert.Equal(ccTX.pfTypes.High, tx.pfOverall);
            Assert.True(File.Exists(tx.file + ".T6DEMO"));
            d.Close();
        }
    }
}
