/*
 * Internal contract for one awaitable teardown of an environment chosen by name; the cancellation
 * token is optional.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack.Teardown
{
	internal interface ITeardownProcesses
	{
		Task TearDownAsync(string environmentName, bool deleteBranch, bool deleteSandbox, TimeSpan leaseTimeout, CancellationToken cancellationToken = default);
	}
}
