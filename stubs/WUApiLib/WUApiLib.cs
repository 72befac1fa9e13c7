// Stands in for WUApiLib, the COM interop of the Windows Update Agent (wuapi.dll), which exists
// only on Windows. Here there is no Windows Update service: opening a session fails as it does
// on a Windows machine whose update service is disabled, and the caller takes its own error path.
using System;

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
            throw new System.Runtime.InteropServices.COMException("Windows Update Agent is not available on this machine");
        }

        public IUpdateSearcher CreateUpdateSearcher() { return null; }

        public IUpdateHistoryEntryCollection QueryHistory(string criteria, int startIndex, int count) { return null; }
    }
}
