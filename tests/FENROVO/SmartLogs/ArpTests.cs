using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENROVO;
using Xunit;
using static Tests.PRIVALIO.Privalio;

namespace Tests.FENROVO.SmartLogs
{
    // Search MAC (ucSmartLogs) and polling (f, through cARP) read "arp -a", answered by the stand-in
    // stubs/bin/arp(.exe), first on PATH.
    public class ArpTests
    {
        static ArpTests()
        {
            string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/bin"));
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        // cARP lists this machine's complete ARP entries, and polling finds each IP by its MAC as
        // arp -a writes it. With no entries the listing still holds the interface blocks, none of
        // whose lines may come through as an entry.
        [Fact]
        public void CARPListsTheMachinesARPEntries()
        {
            string[] want = File.ReadAllLines("/proc/net/arp").Skip(1).Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                .Where(f => (Convert.ToInt32(f[2], 16) & 2) != 0)
                .Select(f => f[0] + " " + f[3].Replace(':', '-') + " " + ((Convert.ToInt32(f[2], 16) & 4) != 0 ? "static" : "dynamic")).OrderBy(s => s).ToArray();
            cG g = new cG();
            cARP arp = new cARP(ref g);
            Assert.Equal("", arp.err);
            Assert.Equal(want, arp.ips.Select((ip, n) => ip + " " + arp.macs[n] + " " + arp.type[n]).OrderBy(s => s));
            foreach (string w in want)
                Assert.Equal(w.Split(' ')[0], arp.getIP(w.Split(' ')[1]));
        }

        // Search MAC's list: Search marks the next row whose IP (or MAC) starts with the text, a
        // second click the match after it; past the last match, or with text that matches
        // nothing, nothing is marked.
        [Fact]
        public void MacSearchMarksTheNextMatchingRow()
        {
            string arp = "\r\nInterface: 10.9.0.1 --- 0x2\r\n  Internet Address      Physical Address      Type\r\n";
            foreach (string e in new[] { "10.9.0.2 02-00-00-00-00-02 static", "10.9.0.3 0a-00-00-00-00-03 dynamic", "10.9.1.4 02-00-00-00-00-04 dynamic" })
                arp += string.Format("  {0,-22}{1,-22}{2,-10}\r\n", e.Split(' '));
            using (T6App app = new T6App())
            using (dlgMac d = new dlgMac(ref app.g, ref app.p, arp, "10.9.0.1"))
            {
                d.Show();
                Application.DoEvents();
                DataGridView dg = ctl<DataGridView>(d, "dg");
                Func<string> search = () =>
                {
                    click(d, "btnSearch_Click");
                    return string.Join(",", dg.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["ip"].Style.BackColor == app.g.colHead).Select(r => r.Cells["ip"].Value));
                };
                Assert.Equal("10.9.0.", ctl<TextBox>(d, "tbAddr").Text);
                Assert.Equal("10.9.0.2", search());
                Assert.Equal("10.9.0.3", search());
                Assert.Equal("", search());
                ctl<RadioButton>(d, "rbMAC").Checked = true;
                ctl<TextBox>(d, "tbAddr").Text = "0A";
                Assert.Equal("10.9.0.3", search());
                ctl<TextBox>(d, "tbAddr").Text = "ff";
                Assert.Equal("", search());
            }
        }

        // A right-click on a row opens the row menu; its Copy IP Address and Copy MAC Address put
        // that row's IP and MAC on the clipboard.
        [Fact]
        public void MacListRightClickCopiesTheRowsIPAndMAC()
        {
            string arp = "  10.9.0.2              02-00-00-00-00-02     static\r\n  10.9.0.3              0a-00-00-00-00-03     dynamic\r\n";
            using (T6App app = new T6App())
            using (dlgMac d = new dlgMac(ref app.g, ref app.p, arp, "10.9.0.1"))
            {
                d.Show();
                Application.DoEvents();
                DataGridView dg = ctl<DataGridView>(d, "dg");
                Rectangle c = dg.GetCellDisplayRectangle(dg.Columns["type"].Index, 1, false);
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dg, new object[] { new MouseEventArgs(MouseButtons.Right, 1, c.X + 5, c.Y + 5, 0) });
                Assert.True(ctl<ContextMenuStrip>(d, "dgMenu").Visible);
                ctl<ToolStripMenuItem>(d, "copyIPAddressToolStripMenuItem").PerformClick();
                Assert.Equal("10.9.0.3", Clipboard.GetText());
                ctl<ToolStripMenuItem>(d, "copyMACAddressToolStripMenuItem").PerformClick();
                Assert.Equal("0a-00-00-00-00-03", Clipboard.GetText());
            }
        }
    }
}
