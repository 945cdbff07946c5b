using System.Threading;

namespace CyneRex.ProgressEx;

public interface IProgressScopeProvider
{
    /// <summary>
    /// Starts a scope of work, nested in the scope that is current in this asynchronous flow; it ends when disposed.
    /// </summary>
    ProgressScope CreateScope(string name, string? unit = null, bool initializeToUnknownHeight = false, bool canFail = false, bool canCancel = false, bool clearOnExit = false, CancellationToken cancellationToken = default);
}
