/*
 * Switches an environment's recorded Git branch to a target branch while holding the environment
 * context open for the whole run. Unless skipped, it first flows the environment in to the initial
 * branch. It then records the new branch name and checks the target branch out, or creates and
 * pushes it. Finally it brings the environment to the target branch by rolling back to that
 * branch's newest snapshot or, when there is none, by flowing out. Metadata retrieved during the
 * inbound flow is reused as the outbound diff target only when include settings are unchanged and
 * the retrieve was complete. Failures after the branch name is recorded restore the stored state
 * before rethrowing.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Core.TempStorage;
using CyneRex.Processes.Stack.Branch.Models;
using CyneRex.Processes.Stack.In;
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Processes.Stack.Out;
using CyneRex.Processes.Stack.Out.Models;
using CyneRex.Processes.Stack.Rollback;
using CyneRex.Processes.Stack.Rollback.Models;
using CyneRex.ProgressEx;
using CyneRex.Stacks.Data.Models;
using System.Diagnostics;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Branch
{
    internal class BranchProcesses : StackProcessBase, IBranchProcesses
    {
        private readonly Stacks.IStackRepository mStackRepository;
        private readonly IInProcesses mInProcesses;
        private readonly IOutProcesses mOutProcesses;
        private readonly IRollbackProcesses mRollbackProcesses;
        private readonly ILogger mLogger;

        public BranchProcesses(IServiceProvider serviceProvider, Stacks.IStackRepository stackRepository, IInProcesses inProcesses, IOutProcesses outProcesses, IRollbackProcesses rollbackProcesses, ILogger<BranchProcesses> logger) : base(serviceProvider)
        {
            mOutProcesses = outProcesses;
            mRollbackProcesses = rollbackProcesses;
            mStackRepository = stackRepository;
            mInProcesses = inProcesses;
            mLogger = logger;
        }

        /// <summary>
        /// Returns a SwitchProcessOutput whose inbound or outbound output is null when that step
        /// was skipped or not reached. zipFileDirectoryPath and saveZipFiles feed only the inbound
        /// flow. deltaDirectoryPath is used only by the no-snapshot flow-out path.
        /// </summary>
        public async Task<SwitchProcessOutput> SwitchEnvironmentBranchAsync(string environmentName, TimeSpan environmentLeaseTimeout, string targetBranchName, bool skipFlowIn, bool saveZipFiles, string? zipFileDirectoryPath, bool skipFlowOut, string? deltaDirectoryPath, CancellationToken cancellationToken = default)
        {
            // Timing starts before the environment context is created, so the reported elapsed
            // time includes that setup; the early return reads it without stopping.
            var sw = new Stopwatch();
            sw.Start();

            mLogger.LogDebug($"Switching branch for environment '{environmentName}' to '{targetBranchName}'.");

            string initialBranchName;

            using var progressScope = ProgressScopeProvider.CreateScope($"Switch environment '{environmentName}' branch to '{targetBranchName}'", cancellationToken: cancellationToken);

            // await using disposes the context on every exit, including the early return and
            // rethrown exceptions.
            await using (var environmentContext = await EnvironmentContextFactory.CreateEnvironmentContextAsync(environmentName, true, environmentLeaseTimeout, cancellationToken).ConfigureAwait(false))
            {
                var stack = await CurrentStackAccessor.ReadCurrentStackAsync(true, cancellationToken).ConfigureAwait(false);

                initialBranchName = environmentContext.Environment.GitBranchName;
                bool initialBranchWasFlowedIn = false;
                bool targetBranchWasFlowedOut = false;

                mLogger.LogDebug($"Branch for environment '{environmentContext.Environment.Name}' is currently '{initialBranchName}'.");

                // Switching to the branch already in use does no flow and reports a null snapshot
                // and null outputs.
                if (initialBranchName == targetBranchName)
                {
                    mLogger.LogDebug($"Target branch '{targetBranchName}' is already the current branch of environment '{environmentContext.Environment.Name}'; nothing to do.");
                    return new SwitchProcessOutput(new SwitchResult(environmentContext.Environment.Name, initialBranchName, targetBranchName, null, initialBranchWasFlowedIn, targetBranchWasFlowedOut), new SwitchStats(sw.Elapsed), null, null);
                }

                var branchSnapshots = await mStackRepository.ListEnvironmentSnapshotsAsync(environmentContext.Environment.Id, targetBranchName, cancellationToken).ConfigureAwait(false);
                // Picks the snapshot with the highest Number, e.g. numbers 3, 7 and 5 give 7; with
                // no snapshots it is null, which later selects the flow-out fallback.
                var targetSnapshot = branchSnapshots.OrderByDescending(s => s.Number).FirstOrDefault();

                // The temp directory receives the inbound retrieve and may later serve as the
                // outbound diff target, so it must live until the method returns.
                using var retrieveTempStorage = TempStorageFactory.CreateTempStorage();
                string? diffTargetDirectoryPath;

                IncludeSettings? initialIncludeSettings = null;
                InProcessOutput? inProcessOutput = null;
                OutProcessOutput? outProcessOutput = null;

                if (skipFlowIn)
                {
                    mLogger.LogDebug($"Inbound flow for environment '{environmentContext.Environment.Name}' to initial branch '{initialBranchName}' was skipped.");
                }
                else
                {
                    mLogger.LogDebug($"Starting inbound flow for environment '{environmentContext.Environment.Name}' to initial branch '{initialBranchName}'.");
                    // This runs before the branch name changes, so inbound changes land on the
                    // initial branch. The include settings are read right after so they can be
                    // compared once the target branch is checked out.
                    inProcessOutput = await mInProcesses.FlowEnvironmentInAsync(stack, environmentContext, retrieveTempStorage.DirectoryPath, null, Services.MergeContext.InboundFlow, In.Models.RetrieveMode.Auto, saveZipFiles, zipFileDirectoryPath, false, false, $"After inbound flow before branch switch to '{targetBranchName}'", cancellationToken).ConfigureAwait(false);
                    initialBranchWasFlowedIn = true;
                    initialIncludeSettings = await environmentContext.Workspace.ReadIncludeSettingsAsync().ConfigureAwait(false);
                }

                progressScope.UpdateProgress($"checking out '{targetBranchName}'");

                // The stored branch name is updated before any Git work, which is why both catch
                // blocks below set it back to initialBranchName.
                await environmentContext.ModifyEnvironmentAsync(e => e.GitBranchName = targetBranchName, cancellationToken).ConfigureAwait(false);

                try
                {
                    // A branch missing from the remote is created from the current HEAD, i.e. the
                    // initial branch's head, and pushed so it exists remotely.
                    if (await environmentContext.Workspace.GitRepositoryService.GetRemoteBranchExistsAsync(stack.GitSettings.RepositoryUrl, targetBranchName, cancellationToken))
                    {
                        mLogger.LogDebug($"Target branch '{targetBranchName}' already exists in the remote repository.");
                        await environmentContext.Workspace.SwitchToBranchAsync(targetBranchName, cancellationToken).ConfigureAwait(false);
                    }
                    else
                    {
                        mLogger.LogDebug($"Target branch '{targetBranchName}' does not yet exist in the remote repository. The branch will be created from the head of the environment's initial branch ('{initialBranchName}').");
                        await environmentContext.Workspace.AddAndSwitchToNewBranchAsync(targetBranchName, "HEAD", cancellationToken).ConfigureAwait(false);
                        await environmentContext.Workspace.PushCurrentBranchAsync(false, cancellationToken).ConfigureAwait(false);
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        mLogger.LogDebug($"Reverting state store changes.");
                        await environmentContext.ModifyEnvironmentAsync(e => e.GitBranchName = initialBranchName, CancellationToken.None).ConfigureAwait(false);
                    }
                    catch (Exception iex)
                    {
                        mLogger.LogWarning(iex, $"Failed to revert state store changes.");
                    }

                    throw;
                }

                // Stays null unless the retrieved metadata can be reused, so the outbound step
                // gets no retrieved directory to diff against.
                diffTargetDirectoryPath = null;

                if (inProcessOutput == null)
                {
                    mLogger.LogDebug($"Metadata for environment '{environmentContext.Environment.Name}' has not yet been retrieved.");
                }
                else
                {
                    var finalIncludeSettings = await environmentContext.Workspace.ReadIncludeSettingsAsync().ConfigureAwait(false);

                    // The null-forgiving operator holds because initialIncludeSettings is set in
                    // the same branch that sets inProcessOutput. Settings can differ here because
                    // the workspace now shows the target branch.
                    if (!(initialIncludeSettings!).AreEquivalentTo(finalIncludeSettings))
                    {
                        mLogger.LogDebug($"Retrieved metadata for environment '{environmentContext.Environment.Name}' cannot be reused during outbound flow because the include settings for the environment have changed since the initial retrieve.");
                    }
                    else if (inProcessOutput.Result.RetrieveResult.IsPartialRetrieve)
                    {
                        mLogger.LogDebug($"Retrieved metadata for environment '{environmentContext.Environment.Name}' cannot be reused during outbound flow because it was a partial retrieve.");
                    }
                    else
                    {
                        diffTargetDirectoryPath = retrieveTempStorage.DirectoryPath;
                    }
                }

                // Set only in the flow-out fallback, so the catch block knows whether there is
                // deleted state to write back.
                EnvironmentState? initialEnvironmentState = null;

                try
                {
                    if (targetSnapshot != null)
                    {
                        mLogger.LogDebug($"Snapshot {targetSnapshot.Number} is the most recent snapshot available for target branch '{targetBranchName}'.");
                        // skipFlowOut is passed through, so targetBranchWasFlowedOut is true only
                        // when the rollback was allowed to flow out.
                        outProcessOutput = (await mRollbackProcesses.RollEnvironmentBackAsync(stack, environmentContext, targetSnapshot, diffTargetDirectoryPath, true, skipFlowOut, $"After outbound flow during branch switch", cancellationToken).ConfigureAwait(false)).OutOutput;
                        targetBranchWasFlowedOut = !skipFlowOut;
                    }
                    else if (!skipFlowOut)
                    {
                        mLogger.LogDebug($"There are no snapshots available for target branch '{targetBranchName}'; falling back to flow out.");
                        // The state is read, created if absent, before being deleted. That copy is
                        // what the catch block restores if the flow out fails.
                        initialEnvironmentState = await CurrentStackAccessor.ReadOrCreateEnvironmentStateAsync(environmentContext.Environment.Id, cancellationToken).ConfigureAwait(false);
                        await CurrentStackAccessor.DeleteEnvironmentStateIfExistsAsync(environmentContext.Environment.Id, cancellationToken).ConfigureAwait(false);
                        outProcessOutput = await mOutProcesses.FlowEnvironmentOutAsync(stack, environmentContext, diffTargetDirectoryPath, OutDiffMode.Org, false, false, OutClobberStrategy.Accept, null, null, deltaDirectoryPath, $"After outbound flow during branch switch", cancellationToken).ConfigureAwait(false);
                        targetBranchWasFlowedOut = true;
                    }
                    else
                    {
                        // In this case the stored branch name has changed, but neither a rollback
                        // nor a flow out updated the environment.
                        mLogger.LogDebug($"There are no snapshots available for target branch '{targetBranchName}', and the outbound flow has been skipped.");
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        mLogger.LogDebug($"Reverting state store changes.");
                        await environmentContext.ModifyEnvironmentAsync(e => e.GitBranchName = initialBranchName, CancellationToken.None).ConfigureAwait(false);
                        if (initialEnvironmentState != null)
                        {
                            await CurrentStackAccessor.WriteEnvironmentStateAsync(initialEnvironmentState, CancellationToken.None).ConfigureAwait(false);
                        }
                    }
                    catch (Exception iex)
                    {
                        mLogger.LogWarning(iex, $"Failed to revert state store changes.");
                    }

                    throw;
                }

                sw.Stop();

                mLogger.LogDebug($"Branch switch from '{initialBranchName}' to '{targetBranchName}' was completed.");

                // targetSnapshot is null when the target branch had no snapshots, even if a flow
                // out happened.
                return new SwitchProcessOutput(new SwitchResult(environmentContext.Environment.Name, initialBranchName, targetBranchName, targetSnapshot, initialBranchWasFlowedIn, targetBranchWasFlowedOut), new SwitchStats(sw.Elapsed), inProcessOutput, outProcessOutput);
            }
        }
    }
}
