/*
 * Rolls an environment back to a snapshot, in Git, in Salesforce or both, with a flag to skip each
 * side and a snapshot title. One overload takes the stack and an environment context already held,
 * plus a diff target directory. The other takes an environment name and a lease timeout.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Processes.Stack.Rollback.Models;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.Rollback
{
	public interface IRollbackProcesses
	{
		Task<RollbackProcessOutput> RollEnvironmentBackAsync(CyneRex.Stacks.Data.Models.Stack stack,
			EnvironmentContext environmentContext,
			EnvironmentSnapshot targetSnapshot,
			string diffTargetDirectoryPath,
			bool skipGitRollback,
			bool skipSalesforceRollback,
			string snapshotTitle,
			CancellationToken cancellationToken = default);

		Task<RollbackProcessOutput> RollEnvironmentBackAsync(string environmentName,
			TimeSpan environmentLeaseTimeout,
			EnvironmentSnapshot targetSnapshot,
			bool skipGitRollback,
			bool skipSalesforceRollback,
			string snapshotTitle,
			CancellationToken cancellationToken = default);
	}
}
