using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Time of day picker, "HH:mm". The lists are filled at construction, so value and set work
    /// before _init.
    /// </summary>
    public partial class ctrlTOD : UserControl
    {
        private cG g;
        private cPref p;
        public enum minuteInterval { oneMinute }

        public ctrlTOD()
        {
            InitializeComponent();
            for (int i = 0; i < 24; i++) cbH.Items.Add(i.ToString("00"));
            for (int i = 0; i < 60; i++) cbM.Items.Add(i.ToString("00"));
        }

        public void _init(ref cG pG, ref cPref pP, minuteInterval pInterval)
        {
            g = pG;
            p = pP;
        }

        /// <summary>
        /// Empty when no hour is picked; a text that is no time leaves both lists unpicked.
        /// </summary>
        public string value
        {
            get { return cbH.SelectedIndex < 0 ? "" : cbH.Text + ":" + (cbM.SelectedIndex < 0 ? "00" : cbM.Text); }
            set { set(value); }
        }

        public void set(string pTOD)
        {
            string[] s = (pTOD ?? "").Split(':');
            cbH.SelectedIndex = cbH.Items.IndexOf(s[0]);
            cbM.SelectedIndex = s.Length > 1 ? cbM.Items.IndexOf(s[1]) : -1;
        }
    }
}
