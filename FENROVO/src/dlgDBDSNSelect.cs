/*
 * Enumerates ODBC data source names through the odbc32.dll driver manager by P/Invoke and fills
 * the list box with them when the dialog is built. After OK, the picked name is handed back in
 * _DSN. The static dsns can also be called without opening the dialog.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Lists the ODBC data sources (user and system DSNs) of the ODBC driver manager and returns
    /// the one picked.
    /// </summary>
    public partial class dlgDBDSNSelect : Form
    {
        private cG g;
        /// <summary>
        /// Stays empty unless OK is pressed with a row selected.
        /// </summary>
        public string _DSN = "";

        [DllImport("odbc32.dll")]
        static extern short SQLAllocHandle(short type, IntPtr input, out IntPtr output);
        [DllImport("odbc32.dll")]
        static extern short SQLSetEnvAttr(IntPtr env, int attr, IntPtr val, int len);
        [DllImport("odbc32.dll")]
        static extern short SQLFreeHandle(short type, IntPtr handle);
        [DllImport("odbc32.dll", CharSet = CharSet.Ansi)]
        static extern short SQLDataSources(IntPtr env, ushort dir, StringBuilder dsn, short dsnMax, out short dsnLen, StringBuilder desc, short descMax, out short descLen);

        public dlgDBDSNSelect(ref cG pG)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            lb.Items.AddRange(dsns().ToArray());
            g.tsInit(ts);
        }

        /// <summary>
        /// The DSN names from SQLDataSources (ODBC 3); none when the driver manager is missing.
        /// </summary>
        public static List<string> dsns()
        {
            List<string> l = new List<string>();
            try
            {
                // Any nonzero return means no environment handle was allocated, so the empty list
                // comes back.
                if (SQLAllocHandle(1, IntPtr.Zero, out IntPtr env) != 0) return l;
                SQLSetEnvAttr(env, 200, (IntPtr)3, 0);
                StringBuilder dsn = new StringBuilder(256), desc = new StringBuilder(256);
                ushort dir = 2; // SQL_FETCH_FIRST
                // Only a return of 0 continues, so the first other code ends the loop, whether it
                // marks the end of the list or an error. Each call overwrites both buffers.
                while (SQLDataSources(env, dir, dsn, 256, out short n1, desc, 256, out short n2) == 0)
                {
                    l.Add(dsn.ToString());
                    dir = 1; // SQL_FETCH_NEXT
                }
                SQLFreeHandle(1, env);
            }
            catch { }
            // Any exception, such as odbc32.dll failing to load, leaves only the names gathered so
            // far.
            return l;
        }

        /// <summary>
        /// Serves both the OK button and a list double-click, so a double-click on empty space gets
        /// the same message.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lb.SelectedIndex < 0) { g.mb("Select a DSN", "Nothing Selected"); return; }
            _DSN = lb.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
