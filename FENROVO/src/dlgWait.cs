using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Modeless "Please Wait" box shown over the parent while a long step runs; _msg sets the
    /// step's text.
    /// </summary>
    public partial class dlgWait : Form
    {
        private Form parent;

        public dlgWait(Form pParent, string pTitle)
        {
            InitializeComponent();
            parent = pParent;
            Text = pTitle;
            lMsg.Text = "";
            if (parent != null)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(parent.Left + (parent.Width - Width) / 2, parent.Top + (parent.Height - Height) / 2);
            }
        }
        public string _msg
        {
            get { return lMsg.Text; }
            set { lMsg.Text = value; }
        }
    }
}
