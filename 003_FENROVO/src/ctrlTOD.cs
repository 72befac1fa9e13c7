using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Time of day picker, value "HH:mm". With no hour chosen the value reads "-01:".
    /// </summary>
    public partial class ctrlTOD : UserControl
    {
        public enum minuteInterval { oneMinute }

        public ctrlTOD()
        {
            InitializeComponent();
        }
        public void _init(ref cG pG, ref cPref pP, minuteInterval pInterval)
        {
            string v = value;
            cbHour.Items.Clear();
            cbMin.Items.Clear();
            for (int i = 0; i < 24; i++) cbHour.Items.Add(i.ToString("00"));
            for (int i = 0; i < 60; i++) cbMin.Items.Add(i.ToString("00"));
            value = v;
        }
        public string value
        {
            get { return cbHour.SelectedIndex.ToString("00") + ":" + cbMin.Text; }
            set
            {
                string[] s = (value ?? "").Split(':');
                cbHour.SelectedIndex = cbHour.Items.IndexOf(s[0]);
                cbMin.SelectedIndex = s.Length > 1 ? cbMin.Items.IndexOf(s[1]) : -1;
            }
        }
    }
}
