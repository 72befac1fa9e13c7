/*
 * Keeps the shared cG passed to its constructor and stores nothing else.
 */
using System.Management;
using System.Windows.Forms;

namespace FENROVO
{
    public class cDHCP
    {
        private cG g;

        public cDHCP(ref cG pG, string pServer, string pSubnet)
        {
            g = pG;
        }
    }
}
