/*
 * Rolls an environment back to an earlier snapshot. It resets the workspace's Git branch to the
 * snapshot's head commit, then writes the snapshot's stored state and environment record back. It
 * can then redeploy to the Salesforce org through the outbound flow and force-push the branch.
 * Last, it deletes the snapshot records that now lie between the target and any snapshot the
 * deployment created. The name-based overload reads the current stack and leases an environment
 * context, then delegates to the main overload. If writing state, deploying or pushing fails, the
 * state and parity hash captured at the start are restored before the exception is rethrown.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core;
using CyneRex.Git;
using CyneRex.Processes.Stack.Out;
using CyneRex.Processes.Stack.Out.Models;
using CyneRex.Processes.Stack.Rollback.Models;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.Stacks.Data.Models;
using CyneRex.Tooling;
using CyneRex.ProgressEx;

namespace CyneRex.Processes.Stack.Rollback
{
	internal class RollbackProcesses : StackProcessBase, IRollbackProcesses {
		private readonly IStackRepository mStackRepository;
		private readonly IOutProcesses mOutProcesses;
		private readonly ILogger mLogger;

		public RollbackProcesses(IServiceProvider serviceProvider,
			IStackRepository stackRepository,
			IOutProcesses outProcesses,
			ILogger<RollbackProcesses> logger)
			: base(serviceProvider)
		{
			mOutProcesses = outProcesses;
			mStackRepository = stackRepository;
			mLogger = logger;
		}

		public async Task<RollbackProcessOutput> RollEnvironmentBackAsync(CyneRex.Stacks.Data.Models.Stack stack,
			EnvironmentContext environmentContext,
			EnvironmentSnapshot targetSnapshot,
			string diffTargetDirectoryPath,
			bool skipGitRollback,
			bool skipSalesforceRollback,
			string snapshotTitle,
			CancellationToken cancellationToken = default) {

			var sw = new Stopwatch();

			bool gitWasRolledBack = false;

			sw.Start();

			// The snapshot's Environment is needed later, both to roll the environment record back
			// and to find the branch whose snapshots are listed, so a null value stops the run
			// before anything changes.
			if( targetSnapshot.Environment is null )
				throw new Exception($"Target snapshot {targetSnapshot.Number} cannot be applied because its {nameof(EnvironmentSnapshot.Environment)} property is null");

			using var progressScope = ProgressScopeProvider.CreateScope($"Apply snapshot number {targetSnapshot.Number} to environment '{environmentContext.Environment.Name}'", cancellationToken: cancellationToken);
			progressScope.UpdateProgress("applying");

			// The current state and parity hash are captured before any write, so that
			// RevertStateStoreAsync can put them back if a later step fails.
			var intitialEnvironmentState = await mStackRepository.ReadOrCreateEnvironmentStateAsync(environmentContext.Environment.Id, cancellationToken).ConfigureAwait(false);
			var initialEnvironmentParityHash = environmentContext.Environment.LatestKnownParityCommitHash;

			// The local reset runs whenever either step is wanted, because the Salesforce
			// deployment flows the reset branch out. With only Git skipped, the branch is still
			// reset locally but not pushed.
			if (!skipGitRollback || !skipSalesforceRollback)
			{
				var headCommitHash = await environmentContext.Workspace.GitRepositoryService.GetCurrentHeadCommitHashAsync().ConfigureAwait(false);
				if (headCommitHash != targetSnapshot.EnvironmentHeadCommitHash)
				{
					// The clone is unshallowed before the hard reset, since a shallow clone may
					// not contain the target commit.
					await environmentContext.Workspace.EnsureIsUnshallowedAsync(cancellationToken).ConfigureAwait(false);
					await environmentContext.Workspace.GitRepositoryService.ExecuteGitCommandAsync($"reset --hard {targetSnapshot.EnvironmentHeadCommitHash}", cancellationToken).ConfigureAwait(false);
					mLogger.LogDebug($"Local Git branch '{environmentContext.Environment.GitBranchName}' was reset from commit hash '{headCommitHash}' to commit hash '{targetSnapshot.EnvironmentHeadCommitHash}'.");
				}
				else
				{
					// With the head already at the target commit there is nothing to push, so the
					// push step is turned off.
					skipGitRollback = true;
					mLogger.LogDebug($"Git branch '{environmentContext.Environment.GitBranchName}' is not ahead of the target snapshot's parity commit hash '{headCommitHash}'.");
				}
			}

			OutProcessOutput? flowOutOutput = null;

			try
			{
				// The stored state is written before the deployment, so the outbound flow works
				// from the rolled-back state rather than the current one.
				await mStackRepository.WriteEnvironmentStateAsync(targetSnapshot.EnvironmentState, cancellationToken).ConfigureAwait(false);
				await environmentContext.ModifyEnvironmentAsync(environmentToModify => environmentToModify.RollbackTo(targetSnapshot.Environment), cancellationToken).ConfigureAwait(false);

				if (!skipSalesforceRollback)
				{
					mLogger.LogDebug($"Deploying rollback result to Salesforce org '{environmentContext.Environment.GetSfdcOrgDisplayName()}'.");

					progressScope.UpdateProgress("deploying");
					// The deployment is a real run (checkOnly false) with allOrNothing false and
					// clobber strategy Accept. No tests or delta path are passed, and
					// snapshotTitle is forwarded to the outbound flow.
					flowOutOutput = await mOutProcesses.FlowEnvironmentOutAsync(stack,
						environmentContext,
						diffTargetDirectoryPath,
						OutDiffMode.Org,
						checkOnly: false,
						allOrNothing: false,
						OutClobberStrategy.Accept,
						testLevel: null,
						testClassesToRun: null,
						deltaDirectoryPath: null,
						snapshotTitle: snapshotTitle,
						cancellationToken).ConfigureAwait(false);
				}
				else
					mLogger.LogDebug($"Outbound flow of rolled-back environment '{environmentContext.Environment.Name}' was skipped.");

				if (!skipGitRollback)
				{
					mLogger.LogDebug("Pushing rolled-back Git branch to remote repository.");

					progressScope.UpdateProgress("pushing to remote");
					// Force is needed because reset --hard may leave the local branch no longer
					// descending from the remote head.
					await environmentContext.Workspace.PushCurrentBranchAsync(withForce: true, cancellationToken).ConfigureAwait(false);
					gitWasRolledBack = true;
				}
				else
					mLogger.LogDebug($"Push of rolled-back branch for environment '{environmentContext.Environment.Name}' was skipped.");
			}
			catch (Exception)
			{
				// The original exception is rethrown after the revert. RevertStateStoreAsync logs
				// its own failures instead of throwing, so they cannot replace that exception.
				await RevertStateStoreAsync(environmentContext, initialEnvironmentParityHash, intitialEnvironmentState).ConfigureAwait(false);
				throw;
			}

			try {

				// This is null when the deployment was skipped or its result holds no snapshot. In
				// that case every snapshot after the target is deleted.
				var afterFlowOutSnapshotNumber = flowOutOutput?.Result?.EnvironmentSnapshot?.Number;

				var allEnvironmentSnapshots = await mStackRepository.ListEnvironmentSnapshotsAsync(environmentId: environmentContext.Environment.Id,
					environmentGitBranchName: targetSnapshot.Environment.GitBranchName).ConfigureAwait(false);

				// Example: with target 5 and a deployment snapshot 9, records 6, 7 and 8 are
				// deleted and 9 is kept. Without a deployment snapshot, every record above 5 goes.
				var environmentSnapshotsToDelete = allEnvironmentSnapshots
					.Where(S => S.Number > targetSnapshot.Number
						&& (! afterFlowOutSnapshotNumber.HasValue || (S.Number < afterFlowOutSnapshotNumber.Value)))
					.ToImmutableArray();

				mLogger.LogInformation($"Deleting {environmentSnapshotsToDelete.Length} environment snapshot records.");

				await mStackRepository.DeleteEnvironmentSnapshotsAsync(environmentSnapshotsToDelete).ConfigureAwait(false);

			} catch (Exception ex)
			{
				// The store is reverted only when neither a deployment nor a push ran, which
				// includes the case where the Git step was turned off earlier. Otherwise the
				// failure is logged and the method still returns a result.
				if( skipSalesforceRollback && skipGitRollback)
				{
					await RevertStateStoreAsync(environmentContext, initialEnvironmentParityHash, intitialEnvironmentState).ConfigureAwait(false);
					throw;
				}
				else
				{
					mLogger.LogWarning(ex, $"Failed to delete environment snapshot records. These environment snapshot records may now be invalid and should not be used as a target for rollbacks.");
				}
			}

			sw.Stop();

			var result = new RollbackResult(environmentContext.Environment.Name,
				targetSnapshot,
				gitWasRolledBack,
				salesforceWasRolledBack: !skipSalesforceRollback);

			var stats = new RollbackStats(totalTime: sw.Elapsed);

			return new RollbackProcessOutput(result, stats, flowOutOutput);
		}

		/// <summary>
		/// The lease comes from EnvironmentContextFactory. No diff target directory is passed, and
		/// the context is disposed in finally whether or not the rollback throws.
		/// </summary>
		public async Task<RollbackProcessOutput> RollEnvironmentBackAsync(string environmentName,
			TimeSpan environmentLeaseTimeout,
			EnvironmentSnapshot targetSnapshot,
			bool skipGitRollback,
			bool skipSalesforceRollback,
			string snapshotTitle,
			CancellationToken cancellationToken = default) {

			var stack = await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);

			var environmentContext = await EnvironmentContextFactory.CreateEnvironmentContextAsync(environmentName, acquireLease: true, environmentLeaseTimeout, cancellationToken).ConfigureAwait(false);

			try {
				return await RollEnvironmentBackAsync(stack, environmentContext, targetSnapshot, diffTargetDirectoryPath: null, skipGitRollback, skipSalesforceRollback, snapshotTitle, cancellationToken).ConfigureAwait(false);
			}
			finally {
				await environmentContext.DisposeAsync();
			}
		}

		/// <summary>
		/// Each restore step has its own try/catch, so a failed state write still lets the parity
		/// hash be restored. CancellationToken.None keeps a cancelled caller token from stopping
		/// the restore.
		/// </summary>
		private async Task RevertStateStoreAsync(EnvironmentContext environmentContext, string? environmentParityHash, EnvironmentState environmentState) {
			try
			{
				await mStackRepository.WriteEnvironmentStateAsync(environmentState, CancellationToken.None).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				mLogger.LogWarning(ex, $"Initial environment state could not be restored after a failed rollback for environment '{environmentContext.Environment.Name}'.");
			}

			try
			{
				await environmentContext.ModifyEnvironmentAsync(e => e.LatestKnownParityCommitHash = environmentParityHash, CancellationToken.None).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				mLogger.LogWarning(ex, $"Initial environment parity hash could not be restored to '{environmentParityHash}' after a failed rollback for environment '{environmentContext.Environment.Name}'.");
			}
		}
	}
}
