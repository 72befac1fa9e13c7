using System;
using System.Windows.Forms;

namespace PRIVALIO
{
    /// <summary>Touch keypad: digits, C (clear) and E (enter). Each press sets _key and raises _keyPress.</summary>
    public partial class ucKeyPad2 : UserControl
    {
        DradaRa.ccGlobal g;
        DradaRa.ccPrefSLPXi psx;

        public event EventHandler _keyPress;

        public string _key = "";

        public ucKeyPad2()
        {
            InitializeComponent();
        }

        public void _init(ref DradaRa.ccGlobal pG, ref DradaRa.ccPrefSLPXi pPSX)
        {
            g = pG;
            psx = pPSX;
        }

        private void btn_Click(object sender, EventArgs e)
        {
            _key = ((Button)sender).Text;
            g.logTouch("ucKeyPad2:" + _key);
            _keyPress(this, e);
        }
    }
}
