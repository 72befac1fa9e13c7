/*
 * Wraps a ctrlTOD set up with the given minute interval and starting value. Save accepts only a
 * non-empty value, copies it to _tod and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Picks a time of day (or a duration), "HH:mm", returned in _tod.
    /// </summary>
    public partial class dlgTOD : Form
    {
        private cG g;
        private cPref p;
        public string _tod = "";

        public dlgTOD(ref cG pG, ref cPref pP, string pTOD, ctrlTOD.minuteInterval pInterval, string pTitle)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
            Text = pTitle;
            tod._init(ref g, ref p, pInterval);
            tod.value = pTOD;
            // _tod starts as pTOD, so a caller reading it after the dialog closes any other way
            // gets the value it passed in.
            _tod = pTOD;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty control value is refused and the dialog stays open.
            if (tod.value == "") { g.mb("Select a time", "Error"); return; }
            _tod = tod.value;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
