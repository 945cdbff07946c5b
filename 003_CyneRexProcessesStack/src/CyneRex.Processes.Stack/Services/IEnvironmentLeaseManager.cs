/*
 * Declares how callers obtain an EnvironmentLease over one or more named environments, waiting up
 * to a timeout.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack.Services;

public interface IEnvironmentLeaseManager
{
    Task<EnvironmentLease> AcquireLeaseAsync(TimeSpan timeout, CancellationToken cancellationToken = default, params string[] environmentNames);
}
