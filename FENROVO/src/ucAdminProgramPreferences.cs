/*
 * A preferences page holding time format and temperature scale. _init reads both from cPref into
 * the radio buttons and only then arms saving. After that, each click writes the choice straight
 * back to cPref. It then raises _timeFormatChange or _tempScaleChange, so listeners read the
 * stored value. The DBG button follows g.appDebug.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Program preferences page: time format (24 or 12 hour) and temperature scale (F or C).
    /// </summary>
    public partial class ucAdminProgramPreferences : UserControl
    {
        private cG g;
        private cPref p;
        /// <summary>
        /// Stays false until _init runs, so clicks before loading change nothing in cPref.
        /// </summary>
        private bool isLoaded = false;
        public event EventHandler _close, _timeFormatChange, _tempScaleChange;

        public ucAdminProgramPreferences(ref cG pG, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            p = pP;
            Name = pName;
        }

        public void _debugVis()
        {
            btnDBG.Visible = g.appDebug;
        }

        /// <summary>
        /// Setting Checked here does not raise Click, so loading never saves back.
        /// </summary>
        public void _init()
        {
            _debugVis();
            // The 12 hour button is chosen when the format string holds "tt", the .NET AM/PM
            // specifier.
            rb12.Checked = p.timeFormat.Contains("tt");
            rb24.Checked = !rb12.Checked;
            // Any stored value other than "C" selects Fahrenheit.
            rbC.Checked = p.get(cPref.gps.tempScale, "F") == "C";
            rbF.Checked = !rbC.Checked;
            isLoaded = true;
        }

        private void rbTime_Click(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            // Saving happens before the event fires, so a handler that reads p sees the new
            // format.
            p.time24Hour = rb24.Checked;
            if (_timeFormatChange != null) _timeFormatChange(this, e);
        }

        private void rbTemp_Click(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            p.set(cPref.gps.tempScale, rbC.Checked ? "C" : "F");
            if (_tempScaleChange != null) _tempScaleChange(this, e);
        }

        private void btnDBG_Click(object sender, EventArgs e)
        {
            g.mb("No Debug code");
        }
    }
}
