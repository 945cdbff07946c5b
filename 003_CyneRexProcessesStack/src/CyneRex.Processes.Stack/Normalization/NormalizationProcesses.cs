/*
 * Normalizes the metadata archive held in an environment's git workspace and records the resulting
 * parity commit hashes. It first normalizes every component at the environment branch HEAD and
 * commits any changes. Then, for each distinct parity hash stored on the environment and its
 * undeployable components, it branches from that hash, normalizes either everything or only the
 * components pinned to it, commits, and merges the working branch back into the environment
 * branch. If HEAD moved and the run is not check-only, it pushes, writes the new hashes to the
 * state store and tries to create a snapshot. All git steps act on the workspace's current branch,
 * so the order of branch switches matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;
using Microsoft.VisualStudio.Threading;

using CyneRex.Core.FileStorage;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Git;
using CyneRex.Git.Models;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Normalization;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Description;
using CyneRex.Processes.Stack.Services;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.Normalization
{
    /// <summary>
    /// Combines the metadata description, disk storage and archive loading with the stack,
    /// environment and progress services that the method body reaches through the base class.
    /// </summary>
    internal class NormalizationProcesses
        : StackProcessBase
        , INormalizationProcesses
    {
        private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
        private readonly IDiskFileStorageFactory mFileStorageFactory;
        private readonly IArchiveFactory mArchiveFactory;
        private readonly ILogger mLogger;

        public NormalizationProcesses(IServiceProvider serviceProvider, IMetadataDescriptionProvider metadataDescriptionProvider, IDiskFileStorageFactory fileStorageFactory, IArchiveFactory archiveFactory, ILogger<NormalizationProcesses> logger)
            : base(serviceProvider)
        {
            mMetadataDescriptionProvider = metadataDescriptionProvider;
            mFileStorageFactory = fileStorageFactory;
            mArchiveFactory = archiveFactory;
            mLogger = logger;
        }

        /// <summary>
        /// In check-only mode the normalization, commits and merges still happen in the local
        /// workspace. Only the push, the state-store writes and the snapshot are skipped.
        /// </summary>
        public async Task NormalizeEnvironmentAsync(string environmentName, TimeSpan environmentLeaseTimeout, bool checkOnly, string? snapshotTitle, CancellationToken cancellationToken = default)
        {
            // Remains null unless an iteration handles a hash with no undeployable components
            // pinned to it. Whatever value it holds at the end is written to the environment as
            // its parity hash.
            string? updatedEnvironmentParityCommitHash = null;
            // Every undeployable component read at the start lands here exactly once: either
            // unchanged, under the null hash, or with an updated hash. The list then replaces the
            // stored list wholesale.
            var updatedUndeployableComponentRecords = new List<UndeployableComponent>();

            CyneRex.Stacks.Data.Models.Stack stack = await CurrentStackAccessor.ReadCurrentStackAsync(true, cancellationToken).ConfigureAwait(false);

            await using EnvironmentContext environmentContext = await EnvironmentContextFactory.CreateEnvironmentContextAsync(environmentName, !checkOnly, environmentLeaseTimeout, cancellationToken).ConfigureAwait(false);
            IWorkspace workspace = environmentContext.Workspace;

            using ProgressEx.ProgressScope progressScope = ProgressScopeProvider.CreateScope($"Normalize environment '{environmentContext.Environment.Name}'", "commit hashes", initializeToUnknownHeight: true, canFail: false, canCancel: false, clearOnExit: false, cancellationToken);

            Core.OrgAccess.SfdcUserIdentity identity = await SignInValuesProvider.GetEnvironmentIdentityAsync(stack, environmentContext.Environment, cancellationToken).ConfigureAwait(false);

            EnvironmentState initialEnvironmentState = await CurrentStackAccessor.ReadOrCreateEnvironmentStateAsync(environmentContext.Environment.Id, cancellationToken).ConfigureAwait(false);

            // Captured before any normalization commit. It is used both to detect the fast path in
            // the loop and to decide at the end whether anything was committed.
            string? initialStateStoreCommitHash = await workspace.GitRepositoryService.GetCurrentHeadCommitHashAsync().ConfigureAwait(false);

            // Example: components pinned to A, A and B, with the environment at C, give [A, B, C].
            // A null hash is kept as its own entry.
            string[] distinctRealStateStoreCommitHashes = initialEnvironmentState.UndeployableComponents.Select(x => x.LatestKnownParityCommitHash).Concat(new[] { environmentContext.Environment.LatestKnownParityCommitHash }).Distinct().ToArray();

            MetadataDescription metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken).ConfigureAwait(false);

            // Unshallowing starts here without being awaited, so it overlaps with loading the
            // description and archive. It must finish before the loop checks out historical
            // commits.
            Task ensureUnshallowingIsComplete = workspace.EnsureIsUnshallowedAsync(cancellationToken);

            string directoryPath = workspace.MetadataDirectoryPath;

            IFileStorage storage = mFileStorageFactory.CreateStorageInstance(directoryPath);

            Archive archive = await mArchiveFactory.LoadAsync(storage, metadataDescription, allowServerRestore: false).ConfigureAwait(false);

            // An archive that loads as a single package is rejected before any git work is done.
            if (archive.IsSinglePackage)
                throw new Exception($"Target directory ('{directoryPath}') does not appear to be a valid metadata archive.");

            progressScope.UpdateProgress("fetching commits");

            await ensureUnshallowingIsComplete.WithCancellation(cancellationToken).ConfigureAwait(false);

            progressScope.UpdateProgress("normalizing HEAD");

            mLogger.LogDebug($"Normalizing components in environment branch '{environmentContext.Environment.GitBranchName}'.");

            // The predicate accepts every package, type and name, so the whole HEAD archive is
            // normalized.
            await archive.NormalizeAsync((_, _, _) => true, stack.GitSettings.EnsureMetadataIsPortable, cancellationToken).ConfigureAwait(false);

            mLogger.LogDebug($"Committing normalization changes to environment branch '{environmentContext.Environment.GitBranchName}'.");

            // Commits only when the status lists changes, which avoids empty commits. The same
            // check is repeated on each working branch.
            if ((await workspace.GitRepositoryService.GetStatusAsync(cancellationToken).ConfigureAwait(false)).Any())
                await workspace.GitRepositoryService.StageAndCommitChangesAsync("Normalization", "CyneRex", "normalization@tool.example", new[] { "*" }, cancellationToken).ConfigureAwait(false);

            // Sets the progress height to one step per distinct hash. Every path through the loop
            // advances it by exactly one.
            progressScope.UpdateProgress(0, distinctRealStateStoreCommitHashes.Length);

            foreach (string stateStoreCommitHash in distinctRealStateStoreCommitHashes)
            {
                cancellationToken.ThrowIfCancellationRequested();

                string shortHashString = stateStoreCommitHash.ShortenCommitHash();

                progressScope.UpdateProgress($"normalizing {shortHashString}");

                UndeployableComponent[] stateStoreSpecificUndeployableComponents = initialEnvironmentState.UndeployableComponents
                    .Where(x => x.LatestKnownParityCommitHash == stateStoreCommitHash)
                    .ToArray();

                // Fast path: the hash is the pre-normalization HEAD and no components are pinned
                // to it. The HEAD pass already covered it, so the current HEAD, including any
                // normalization commit, becomes the environment's parity hash.
                if (stateStoreCommitHash == initialStateStoreCommitHash && !stateStoreSpecificUndeployableComponents.Any())
                {
                    updatedEnvironmentParityCommitHash = await workspace.GitRepositoryService.GetCurrentHeadCommitHashAsync().ConfigureAwait(false);

                    progressScope.UpdateProgress(1);

                    continue;
                }

                // No branch can be created from a null hash. The components pinned to it are
                // carried over unchanged.
                if (stateStoreCommitHash == null)
                {
                    foreach (UndeployableComponent undeployableComponent in stateStoreSpecificUndeployableComponents)
                    {
                        mLogger.LogInformation($"Retaining null parity hash on undeployable component '{undeployableComponent.PackageName}/{undeployableComponent.ComponentType}/{undeployableComponent.ComponentName}'.");

                        updatedUndeployableComponentRecords.Add(undeployableComponent);
                    }

                    progressScope.UpdateProgress(1);

                    continue;
                }

                // One temporary branch per hash, named after that hash. It is force-deleted at the
                // end of the iteration.
                string sharedBranchName = "CyneRex/Working/" + stateStoreCommitHash;

                mLogger.LogDebug($"Creating working branch '{sharedBranchName}' from '{stateStoreCommitHash}'.");

                await workspace.AddAndSwitchToNewBranchAsync(sharedBranchName, stateStoreCommitHash, cancellationToken).ConfigureAwait(false);

                mLogger.LogDebug($"Normalizing components in working branch '{sharedBranchName}'.");

                // When no components are pinned to this hash (the environment's own parity hash),
                // every component is normalized. Otherwise only the components whose package, type
                // and name all match a pinned record are normalized.
                NormalizationStats statsFromSharedBranch = await archive.NormalizeAsync((packageName, type, name) => !stateStoreSpecificUndeployableComponents.Any() || stateStoreSpecificUndeployableComponents.Any(x => x.PackageName == packageName && x.ComponentType == type && x.ComponentName == name), stack.GitSettings.EnsureMetadataIsPortable, cancellationToken).ConfigureAwait(false);

                mLogger.LogDebug($"{statsFromSharedBranch.Counts.NumberComponentsNormalized} components were normalized, {statsFromSharedBranch.Counts.NumberComponentsFailed} failed.");

                mLogger.LogDebug($"Committing component changes to working branch '{sharedBranchName}' (from committish '{stateStoreCommitHash}').");

                if ((await workspace.GitRepositoryService.GetStatusAsync(cancellationToken).ConfigureAwait(false)).Any())
                    await workspace.GitRepositoryService.StageAndCommitChangesAsync("Normalization", "CyneRex", "normalization@tool.example", new[] { "*" }, cancellationToken).ConfigureAwait(false);

                // This equals the starting hash when nothing was committed, which makes the merge
                // below be skipped.
                string? currentSharedBranchCommitHash = await workspace.GitRepositoryService.GetCurrentHeadCommitHashAsync().ConfigureAwait(false);

                // Pinned components move to the new working-branch head. Without pinned components
                // the hash is the environment's own, so the environment parity hash is updated
                // instead.
                if (stateStoreSpecificUndeployableComponents.Any())
                {
                    foreach (UndeployableComponent undeployableComponent in stateStoreSpecificUndeployableComponents)
                    {
                        mLogger.LogInformation($"Updating parity hash on undeployable component '{undeployableComponent.PackageName}/{undeployableComponent.ComponentType}/{undeployableComponent.ComponentName}' from '{undeployableComponent.LatestKnownParityCommitHash}' to '{currentSharedBranchCommitHash}");

                        undeployableComponent.LatestKnownParityCommitHash = currentSharedBranchCommitHash;

                        updatedUndeployableComponentRecords.Add(undeployableComponent);
                    }
                }
                else
                    updatedEnvironmentParityCommitHash = currentSharedBranchCommitHash;

                // The merge target is the current branch, so the workspace must be back on the
                // environment branch before merging.
                await workspace.SwitchToBranchAsync(environmentContext.Environment.GitBranchName, cancellationToken).ConfigureAwait(false);

                if (currentSharedBranchCommitHash != stateStoreCommitHash)
                {
                    mLogger.LogDebug($"Merging working branch '{sharedBranchName}' into environment branch '{environmentContext.Environment.GitBranchName}'.");

                    try
                    {
                        // noFastForward always records a merge commit on the environment branch,
                        // even when a fast-forward would be possible.
                        await workspace.MergeFromAsync(sharedBranchName, "Merge from normalization working branch", MergeContext.Normalization, "normalized HEAD", $"normalized {shortHashString}", noFastForward: true, cancellationToken).ConfigureAwait(false);
                    }
                    catch (MergeConflictsException ex)
                    {
                        // The exception is rethrown with the org and branch names while keeping
                        // the conflicted file list. Leaving here skips the branch deletion below.
                        throw new MergeConflictsException($"Salesforce org '{environmentContext.Environment.GetSfdcOrgDisplayName()}' working branch '{sharedBranchName}' could not be merged into environment branch '{environmentContext.Environment.GitBranchName}' because there are unresolved merge conflicts.", sharedBranchName, environmentContext.Environment.GitBranchName, ex.ConflictedFiles);
                    }
                }
                else
                    mLogger.LogDebug($"Working branch '{sharedBranchName}' was not merged to environment branch '{environmentContext.Environment.GitBranchName}' because there were no commits to the working branch.");

                // The empty token lets the deletion run even if cancellation was requested.
                // --force removes the branch even when its commits were never merged, as on the
                // skipped-merge path.
                await workspace.GitRepositoryService.ExecuteGitCommandAsync($"branch --delete --force \"{sharedBranchName}\"", default(CancellationToken)).ConfigureAwait(false);

                progressScope.UpdateProgress(1);
            }

            string? updatedEnvironmentHeadCommitHash = await workspace.GitRepositoryService.GetCurrentHeadCommitHashAsync().ConfigureAwait(false);

            // Any commit from the HEAD pass or from a merge changes HEAD and triggers the publish
            // steps.
            if (updatedEnvironmentHeadCommitHash != initialStateStoreCommitHash)
            {
                if (!checkOnly)
                {
                    mLogger.LogDebug($"Pushing environment branch '{environmentContext.Environment.GitBranchName}' to remote repository.");

                    progressScope.UpdateProgress("pushing to remote");

                    // The push happens before the state-store writes. If those writes then fail,
                    // the pushed commits stay on the remote, a warning is logged and the error is
                    // rethrown.
                    await workspace.GitRepositoryService.ExecuteGitCommandAsync("push", cancellationToken).ConfigureAwait(false);

                    try
                    {
                        mLogger.LogDebug($"Updating environment '{environmentContext.Environment.GitBranchName}' with new parity commit hashes in state store.");

                        progressScope.UpdateProgress("writing stack");

                        await environmentContext.ModifyEnvironmentAsync(environmentToUpdate =>
                        {
                            environmentToUpdate.LatestKnownParityCommitHash = updatedEnvironmentParityCommitHash;
                        }).ConfigureAwait(false);

                        // Clear and AddRange replace the whole list, so components not re-added
                        // would drop out. Every original record is re-added above.
                        await CurrentStackAccessor.ModifyEnvironmentStateAsync(environmentContext.Environment.Id, state =>
                        {
                            state.UndeployableComponents.Clear();
                            state.UndeployableComponents.AddRange(updatedUndeployableComponentRecords);
                        }).ConfigureAwait(false);
                    }
                    catch (Exception)
                    {
                        mLogger.LogWarning($"Normalization changes in environment '{environmentContext.Environment.Name}' were pushed to remote repository, but parity commit hashes could not be updated in state store due to an error.");

                        throw;
                    }

                    mLogger.LogDebug("Creating environment snapshot.");

                    progressScope.UpdateProgress("creating snapshot");

                    // A snapshot failure does not fail the normalization, and the returned
                    // snapshot is not used.
                    await TryCreateEnvironmentSnapshotAsync(snapshotTitle, environmentContext.Environment.Name, updatedEnvironmentHeadCommitHash, cancellationToken).ConfigureAwait(false);
                }
                else
                {
                    mLogger.LogDebug("Skipping push to remote repository because normalization is check-only.");
                    mLogger.LogDebug("Skipping state store update because normalization is check-only.");
                    mLogger.LogDebug("Skipping creating environment snapshot because normalization is check-only.");
                }
            }
            else
                mLogger.LogDebug("No commits were created; no changes were pushed to the remote repository.");
        }

        /// <summary>
        /// Any exception is logged as a warning and turned into a null result instead of being
        /// propagated.
        /// </summary>
        private async Task<EnvironmentSnapshot?> TryCreateEnvironmentSnapshotAsync(string? snapshotTitle, string environmentName, string? environmentHeadCommitHash, CancellationToken cancellationToken)
        {
            try
            {
                return await CurrentStackAccessor.CreateEnvironmentSnapshotAsync(environmentName, snapshotTitle, environmentHeadCommitHash, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                mLogger.LogWarning(e, $"Could not create environment snapshot for environment '{environmentName}'.");

                return null;
            }
        }
    }
}
