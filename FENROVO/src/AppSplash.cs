/*
 * Borderless, taskbar-hidden splash form whose whole body is one docked loading label.
 */
using System.Windows.Forms;

namespace FENROVO
{
    public partial class AppSplash : Form
    {
        public AppSplash()
        {
            InitializeComponent();
        }
    }
}
