// Stand-in for WUApiLib, the COM interop of the Windows Update Agent (wuapi.dll), which cEnvironment
// asks for the update history. There is no Windows Update service here: creating a session fails
// as it does on Windows when the agent's COM class is not registered.
using System.Runtime.InteropServices;

namespace WUApiLib
{
    public interface IUpdateSearcher { }

    public interface IUpdateHistoryEntry
    {
        string Title { get; }
    }

    public interface IUpdateHistoryEntryCollection
    {
        int Count { get; }
        IUpdateHistoryEntry this[int index] { get; }
    }

    public class UpdateSession
    {
        public UpdateSession()
        {
            throw new COMException("Class not registered (Windows Update Agent)", unchecked((int)0x80040154));
        }

        public IUpdateSearcher CreateUpdateSearcher() { return null; }
        public IUpdateHistoryEntryCollection QueryHistory(string criteria, int startIndex, int count) { return null; }
    }
}
