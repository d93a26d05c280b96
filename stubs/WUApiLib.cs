// Stand-in for the WUApiLib COM interop library (Windows Update Agent API), which no package
// registry serves. It holds only the types and members that formMain.GetWSUS calls, so the
// program compiles; there is no COM here, and the Windows Update session is never created.
using System;

namespace WUApiLib
{
    public interface UpdateSession
    {
        IUpdateSearcher CreateUpdateSearcher();
    }

    public interface IUpdateSearcher
    {
        int GetTotalHistoryCount();

        IUpdateHistoryEntryCollection QueryHistory(int startIndex, int count);
    }

    public interface IUpdateHistoryEntryCollection
    {
        IUpdateHistoryEntry this[int index] { get; }
    }

    public interface IUpdateHistoryEntry
    {
        string Title { get; }

        DateTime Date { get; }

        OperationResultCode ResultCode { get; }
    }

    public enum OperationResultCode
    {
        orcNotStarted,
        orcInProgress,
        orcSucceeded,
        orcSucceededWithErrors,
        orcFailed,
        orcAborted
    }
}
