/*
 * Internal contract to normalize one named environment, optionally check-only, with a lease
 * timeout and an optional snapshot title.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack.Normalization
{
    internal interface INormalizationProcesses
    {
        Task NormalizeEnvironmentAsync(string environmentName, TimeSpan environmentLeaseTimeout, bool checkOnly, string? snapshotTitle, CancellationToken cancellationToken = default);
    }
}
