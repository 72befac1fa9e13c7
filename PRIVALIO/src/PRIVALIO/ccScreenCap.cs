/*
 * Keeps the ccGlobal passed in; cap performs no action.
 */
namespace PRIVALIO
{
    public class ccScreenCap
    {
        DradaRa.ccGlobal g;
        public ccScreenCap(ref DradaRa.ccGlobal pG)
        {
            g = pG;
        }
        public void cap()
        {


        }
    }
}
