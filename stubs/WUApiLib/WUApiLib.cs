// Stand-in for WUApiLib, the COM interop of the Windows Update Agent (a Windows service that is
// not here). Only the members cEnvironment calls: creating a session fails as it does where the
// service is disabled, so the caller follows its own error path.
using System.Runtime.InteropServices;

namespace WUApiLib
{
    public class UpdateSession
    {
        public UpdateSession()
        {
            throw new COMException("Windows Update Agent is not available");
        }

        public IUpdateSearcher CreateUpdateSearcher() { return null; }

        public IUpdateHistoryEntryCollection QueryHistory(string criteria, int startIndex, int count) { return null; }
    }

    public interface IUpdateSearcher
    {
    }

    public interface IUpdateHistoryEntry
    {
        string Title { get; }
    }

    public interface IUpdateHistoryEntryCollection
    {
        int Count { get; }
        IUpdateHistoryEntry this[int index] { get; }
    }
}
