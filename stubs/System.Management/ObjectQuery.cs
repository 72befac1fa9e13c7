// Stand-in for WMI's ObjectQuery (System.Management; WMI is a Windows service that is not here and
// Mono's assembly only throws): the query text, as ManagementObjectSearcher reads it.
namespace System.Management
{
    public class ObjectQuery
    {
        internal readonly string text;

        public ObjectQuery(string query) { text = query; }
    }
}
