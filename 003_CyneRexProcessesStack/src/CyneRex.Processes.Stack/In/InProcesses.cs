using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using CyneRex.Core;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Git;
using CyneRex.Git.Models;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Apply;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Description;
using CyneRex.Processes.Org.Apply;
using CyneRex.Processes.Org.GitCommit;
using CyneRex.Processes.Org.Normalization;
using CyneRex.Processes.Org.Retrieve;
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Processes.Stack.Services;
using CyneRex.ProgressEx;
using CyneRex.Stacks.Data.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using StackModel = CyneRex.Stacks.Data.Models.Stack;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.In;

    /// <summary>
    /// Implements the inbound flow: the org is the source and the environment's Git branch is the
    /// target, reached through an ingress branch and per-commit-branch working branches.
    /// </summary>
    internal class InProcesses : StackProcessBase, IInProcesses
    {
        /// <summary>
        /// Downloads org metadata into a directory and reports the changes, the item infos and the
        /// latest revision number used later.
        /// </summary>
        private readonly Org.Retrieve.IRetrieveProcesses mRetrieveProcesses;
        /// <summary>
        /// Decides whether an incremental retrieve is possible, and supplies the include-settings
        /// hash and external deployment values stored on the environment afterwards.
        /// </summary>
        private readonly ISourceTrackingValidator mSourceTrackingValidator;
        private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
        private readonly IMetadataItemNameParser mMetadataItemNameParser;
        /// <summary>
        /// Wraps a directory path as file storage, so that both the retrieved directory and the
        /// workspace metadata directory can be loaded as archives.
        /// </summary>
        private readonly IDiskFileStorageFactory mFileStorageFactory;
        /// <summary>
        /// Loads, checks and creates metadata archives over a file storage, using the org's
        /// metadata description.
        /// </summary>
        private readonly IArchiveFactory mArchiveFactory;
        private readonly IApplyProcesses mApplyProcesses;
        /// <summary>
        /// Commits the workspace directory and maps changed files to components through the
        /// file-to-component map built in the commit loop.
        /// </summary>
        private readonly IGitCommitProcesses mGitCommitProcesses;
        /// <summary>
        /// Used only inside MergeAsync, to normalize metadata after conflicts were resolved by
        /// hand.
        /// </summary>
        private readonly INormalizationProcesses mNormalizationProcesses;
        /// <summary>
        /// Supplies the author name and email passed to every commit for authors that cannot be
        /// identified.
        /// </summary>
        private readonly GitOptions mGitOptions;
        private readonly ILogger mLogger;

        public InProcesses(
            IServiceProvider serviceProvider,
            Org.Retrieve.IRetrieveProcesses retrieveProcesses,
            ISourceTrackingValidator sourceTrackingValidator,
            IMetadataDescriptionProvider metadataDescriptionProvider,
            IMetadataItemNameParser metadataItemNameParser,
            IDiskFileStorageFactory fileStorageFactory,
            IArchiveFactory archiveFactory,
            IApplyProcesses applyProcesses,
            IGitCommitProcesses gitCommitProcesses,
            INormalizationProcesses normalizationProcesses,
            IOptions<GitOptions> gitOptions,
            ILogger<InProcesses> logger)
            : base(serviceProvider)
        {
            mRetrieveProcesses = retrieveProcesses;
            mSourceTrackingValidator = sourceTrackingValidator;
            mMetadataDescriptionProvider = metadataDescriptionProvider;
            mMetadataItemNameParser = metadataItemNameParser;
            mFileStorageFactory = fileStorageFactory;
            mArchiveFactory = archiveFactory;
            mApplyProcesses = applyProcesses;
            mGitCommitProcesses = gitCommitProcesses;
            mNormalizationProcesses = normalizationProcesses;
            // The options value is read once here, and the same GitOptions instance serves every
            // flow this object runs.
            mGitOptions = gitOptions.Value;
            mLogger = logger;
        }

        /// <summary>
        /// Entry point by environment name: reads the current stack, which must be set, opens the
        /// environment context and a temporary retrieve directory, and delegates to the main
        /// overload; both are disposed when that call returns or throws.
        /// </summary>
        public async Task<InProcessOutput> FlowEnvironmentInAsync(string environmentName, TimeSpan environmentLeaseTimeout, string gitCommitMessage, MergeContext mergeContext, RetrieveMode retrieveMode, bool saveZipFiles, string zipFileDirectoryPath, bool force, bool checkOnly, string snapshotTitle, CancellationToken cancellationToken = default)
        {
            var stack = await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);
            // A lease is taken only when the run is not check-only; the timeout is passed either
            // way and only bounds acquiring that lease.
            var environmentContext = await EnvironmentContextFactory.CreateEnvironmentContextAsync(environmentName, acquireLease: !checkOnly, environmentLeaseTimeout, cancellationToken).ConfigureAwait(false);

            await using (environmentContext)
            {
                cancellationToken.ThrowIfCancellationRequested();

                // The retrieved files live only as long as this temporary storage, so the
                // retrieved archive must not be used after the inner call returns.
                using (var retrieveTempStorage = TempStorageFactory.CreateTempStorage())
                {
                    return await FlowEnvironmentInAsync(stack, environmentContext, retrieveTempStorage.DirectoryPath, gitCommitMessage, mergeContext, retrieveMode, saveZipFiles, zipFileDirectoryPath, force, checkOnly, snapshotTitle, cancellationToken).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Main flow; the caller owns the environment context and the retrieve directory, and a
        /// null stack or context throws ArgumentNullException before any work starts.
        /// </summary>
        public async Task<InProcessOutput> FlowEnvironmentInAsync(StackModel stack, EnvironmentContext environmentContext, string retrieveToDirectoryPath, string gitCommitMessage, MergeContext mergeContext, RetrieveMode retrieveMode, bool saveZipFiles, string zipFileDirectoryPath, bool force, bool checkOnly, string snapshotTitle, CancellationToken cancellationToken = default)
        {
            if (stack is null)
            {
                throw new ArgumentNullException(nameof(stack));
            }

            if (environmentContext is null)
            {
                throw new ArgumentNullException(nameof(environmentContext));
            }

            // The elapsed time covers the whole flow up to the aggregation at the end and is
            // reported in InStats.
            var sw = new Stopwatch();
            sw.Start();
            var workspace = environmentContext.Workspace;
            using var progressScope = ProgressScopeProvider.CreateScope(
                $"Flow environment '{environmentContext.Environment.Name}' from Salesforce to Git",
                cancellationToken: cancellationToken);

            progressScope.UpdateProgress(status: "preparing", processedUnits: 0, totalUnits: 0);
            cancellationToken.ThrowIfCancellationRequested();

            // The include settings give the spec strings that limit what is retrieved; each commit
            // branch later narrows this further with its own include specs.
            var includeSettings = await workspace.ReadIncludeSettingsAsync().ConfigureAwait(false);

            // This HEAD hash feeds only the log line below; the hashes actually recorded are read
            // later from the ingress and environment branches.
            var headCommitHash = await workspace.GitRepositoryService.GetCurrentHeadCommitHashAsync().ConfigureAwait(false);

            var identity = await SignInValuesProvider.GetEnvironmentIdentityAsync(stack, environmentContext.Environment, cancellationToken).ConfigureAwait(false);

            // The environment state holds the undeployable components, each tagged with the commit
            // hash at which parity was last known for it.
            var environmentState = await CurrentStackAccessor.ReadOrCreateEnvironmentStateAsync(environmentContext.Environment.Id, cancellationToken).ConfigureAwait(false);

            // Started without awaiting so that the description download overlaps the source
            // tracking validation; it is awaited just before any archive needs it.
            var metadataDescriptionTask = mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken);

            // Example: components A and B at hash h1 and C at h2 give [h1, h2] here, and the map
            // below gives {h1: [pkg/type/A, pkg/type/B], h2: [pkg/type/C]}; both exist only for
            // the log line.
            var undeployableComponentMasterCommitHashes = environmentState.UndeployableComponents.Select(x => x.LatestKnownParityCommitHash).Distinct().ToArray();
            var componentCommitHashMap = environmentState.UndeployableComponents.GroupBy(x => x.LatestKnownParityCommitHash).ToDictionary(
                g => g.Key,
                g => g.Select(x => $"{x.PackageName}/{x.ComponentType}/{x.ComponentName}").ToArray());

            var componentCommitHashMapSerialized = JsonConvert.SerializeObject(componentCommitHashMap, Formatting.None);

            mLogger.LogInformation($"Beginning inbound flow of environment '{environmentContext.Environment.Name}'. Head commit hash: {headCommitHash}; Environment parity commit hash: {environmentContext.Environment.LatestKnownParityCommitHash ?? "null"}; Undeployable component parity commit hashes: {string.Join(",", undeployableComponentMasterCommitHashes)}\nUndeployable components: {componentCommitHashMapSerialized}");

            // Parsed once and shared by the retrieve; commit branches filter with their own specs
            // rather than these.
            var retrieveIncludeSpecs = includeSettings.IncludeSpecStrings.Select(MetadataItemIncludeSpec.Parse).ToArray();

            mLogger.LogDebug($"Connecting to environment '{environmentContext.Environment.Name}' with user '{identity}'.");

            // The validation result decides below whether the retrieve is partial, and it is read
            // again when the environment record is updated at the end.
            var sourceTrackingValidationResult = await mSourceTrackingValidator.ValidateSourceTrackingAsync(stack, environmentContext, cancellationToken).ConfigureAwait(false);
            // Null requests a full retrieve of everything the include specs cover; a value
            // requests only changes since that revision.
            ulong? sinceRevisionNumber = null;

            // Auto goes incremental only when the run is not forced and source tracking is
            // exhaustive; Auto with force, Auto without exhaustive tracking, and any mode other
            // than Auto or Partial all leave the value null and retrieve fully.
            if (retrieveMode == RetrieveMode.Auto && !force && sourceTrackingValidationResult.SourceTrackingIsExhaustive)
            {
                sinceRevisionNumber = environmentContext.Environment.LatestKnownParityRevisionNumber;
            }
            else if (retrieveMode == RetrieveMode.Partial)
            {
                // Partial mode never falls back to a full retrieve: force, disabled source
                // tracking or a missing parity revision number each stop the flow with a
                // ControlledFailureException.
                if (force)
                {
                    throw new ControlledFailureException("Partial retrieve is not valid for a flow in with force.");
                }

                if (!sourceTrackingValidationResult.SourceTrackingIsEnabledInOrg)
                {
                    throw new ControlledFailureException($"Partial retrieve is not possible because source tracking is not enabled in the org '{environmentContext.Environment.GetSfdcOrgDisplayName()}'.");
                }

                if (sourceTrackingValidationResult.NoEnvironmentParityRevisionNumber)
                {
                    throw new ControlledFailureException($"Partial retrieve is not possible because the environment record does not have a parity revision number.");
                }

                sinceRevisionNumber = environmentContext.Environment.LatestKnownParityRevisionNumber;
            }

            mLogger.LogDebug($"Retrieving since revision number: {sinceRevisionNumber}");

            progressScope.UpdateProgress(status: "preparing", processedUnits: 0, totalUnits: 0);

            // The archives loaded below need the description, so the task started earlier must
            // finish here.
            var metadataDescription = await metadataDescriptionTask.ConfigureAwait(false);

            // Runs on the thread pool so the download overlaps loading the Git archive and
            // unshallowing; any failure inside surfaces only when the task is awaited after those
            // steps.
            var retrieveTask = Task.Run(async () =>
            {
                // Files are written into the caller's retrieve directory; XML namespaces are
                // stripped when the stack requires portable metadata.
                var retrieveProcessOutput = await mRetrieveProcesses.DownloadToDirectoryAsync(
                    identity: identity,
                    targetDirectoryPath: retrieveToDirectoryPath,
                    includeSpecs: retrieveIncludeSpecs,
                    sinceRevisionNumber: sinceRevisionNumber,
                    false,
                    false,
                    saveZipFiles: saveZipFiles,
                    zipFileDirectoryPath: zipFileDirectoryPath,
                    removeIncludedXmlNamespaces: stack.GitSettings.EnsureMetadataIsPortable,
                    cancellationToken)
                    .ConfigureAwait(false);

                var retrieveStorage = mFileStorageFactory.CreateStorageInstance(retrieveToDirectoryPath);
                // The downloaded directory is loaded as an archive with the same description as
                // the Git side, so both can be compared and applied.
                var tempArchive = await mArchiveFactory.LoadAsync(retrieveStorage, metadataDescription, containsSourceFilesInMdapiFormat: false).ConfigureAwait(false);
                // The apply and commit steps work per package, so a retrieve that loads as a
                // single-package archive stops the flow.
                if (tempArchive.IsSinglePackage)
                {
                    throw new Exception("Single package archives are not supported.");
                }

                return (retrieveProcessOutput, tempArchive);
            });

            // We unshallow here in the interest of time.
            var unshallowTask = workspace.EnsureIsUnshallowedAsync(cancellationToken);

            // The workspace metadata directory follows whichever branch is checked out, so the Git
            // archive over it sees different content after each switch.
            var gitMetadataStoragePath = workspace.MetadataDirectoryPath;
            var gitArchiveStorage = mFileStorageFactory.CreateStorageInstance(gitMetadataStoragePath);

            var gitArchive = await mArchiveFactory.LoadAsync(gitArchiveStorage, metadataDescription, containsSourceFilesInMdapiFormat: false).ConfigureAwait(false);
            // A Git directory that loads as a single package is not used as is: if CanCreateAsync
            // accepts the directory, a new archive is created over the same storage, and otherwise
            // the flow stops.
            if (gitArchive.IsSinglePackage)
            {
                var canCreateGitArchive = await mArchiveFactory.CanCreateAsync(gitArchiveStorage, containSourceFilesInMdapiFormat: false).ConfigureAwait(false);

                if (canCreateGitArchive == false)
                {
                    throw new Exception($"Target directory ('{gitMetadataStoragePath}') does not appear to be a valid metadata archive.");
                }

                gitArchive = await mArchiveFactory.CreateAsync(gitArchiveStorage, metadataDescription, containSourceFilesInMdapiFormat: false).ConfigureAwait(false);
            }

            progressScope.UpdateProgress(status: "retrieving", processedUnits: 0, totalUnits: 0);

            // Awaiting here rethrows any download failure or the single-package rejection from the
            // background task.
            var (retrieveProcessOutput, retrievedArchive) = await retrieveTask.ConfigureAwait(false);

            cancellationToken.ThrowIfCancellationRequested();

            // Package names from both sides are merged without duplicates; e.g. Git [A, B] and
            // retrieved [B, C] give [A, B, C].
            var packageNames = (await Task.WhenAll(gitArchive.GetPackageNamesAsync(), retrievedArchive.GetPackageNamesAsync()).ConfigureAwait(false))
                .SelectMany(packageNames => packageNames)
                .Distinct()
                .ToArray();

            // A forced flow builds its branches from the package names alone; otherwise the
            // branching strategy also uses the environment, its undeployable components and the
            // name parser. Either strategy yields the commit branches, the ingress starting point
            // and the undeployable components it ignores.
            ICommitBranchStrategyFactory commitBranchStrategyFactory = force
                ? new ForceCommitBranchStrategyFactory(packageNames)
                : new BranchingCommitBranchStrategyFactory(environmentContext.Environment, environmentState, packageNames, mMetadataItemNameParser);

            // CommitBranches is enumerated several times below (both checks, the count and the
            // commit loop), so each pass must see the same branches in the same order.
            var commitBranchStrategy = commitBranchStrategyFactory.GetCommitBranchStrategy();

            // We start with all the components that we didn't deploy in the first place and then add the ones that are incrementally retrieved below.
            var undeployableComponentRecordsToWrite = new List<UndeployableComponent>(commitBranchStrategy.IgnoredUndeployableComponents);

            progressScope.UpdateProgress(status: "fetching commits", processedUnits: 0, totalUnits: 0);

            // History must be complete before the existence check below, because starting
            // committishes may lie outside a shallow clone.
            await unshallowTask.ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            progressScope.UpdateProgress(status: "verifying environment", processedUnits: 0, totalUnits: 0);
            // Runs before any branch is written, so a missing starting point fails the flow with
            // the repository still untouched.
            await AssertBranchingCommitHashesAreCorrectAsync(workspace, commitBranchStrategy.CommitBranches, cancellationToken).ConfigureAwait(false);

            progressScope.UpdateProgress(status: "verifying changes", processedUnits: 0, totalUnits: 0);
            // Tries every commit branch in turn before anything is committed, so a change that
            // cannot be applied stops the flow early.
            await AssertArchivesCanBeAppliedAsync(environmentContext.Environment, workspace, retrievedArchive, gitArchive, commitBranchStrategy.CommitBranches, cancellationToken).ConfigureAwait(false);

            progressScope.UpdateProgress(status: "committing changes", processedUnits: 0, totalUnits: 0);

            // The N format gives 32 hex digits without hyphens, so each run gets its own ingress
            // branch name.
            var ingressBranchName = $"CyneRex/Ingress/{Guid.NewGuid():N}";

            var ingressBranchFromCommittish = commitBranchStrategy.IngressBranchFromCommittish;

            // An empty or whitespace message is replaced with one naming the environment; the same
            // message is used for commits and merges.
            if (string.IsNullOrWhiteSpace(gitCommitMessage))
            {
                gitCommitMessage = $"CyneRex inbound flow of {environmentContext.Environment.Name}";
            }

            var commitBranchResults = new List<InCommitBranchResult>();

            // Child scope counting branches: its total is set to the number of commit branches
            // before the loop, and progress is reported once per finished branch.
            using (var commitProgressScope = ProgressScopeProvider.CreateScope("Commit changes", "branches", cancellationToken: cancellationToken))
            {
                mLogger.LogDebug($"Creating ingress branch '{ingressBranchName}' from committish '{ingressBranchFromCommittish}'.");

                commitProgressScope.UpdateProgress(0, commitBranchStrategy.CommitBranches.Count());
                // The ingress branch is created at the strategy's starting point; it then collects
                // every working branch that produced commits.
                await workspace.AddAndSwitchToNewBranchAsync(ingressBranchName, ingressBranchFromCommittish, cancellationToken).ConfigureAwait(false);

                // Switching back puts the environment branch's files on disk, so the initial map
                // below records which component each file belonged to before any apply.
                await workspace.SwitchToBranchAsync(environmentContext.Environment.GitBranchName, cancellationToken).ConfigureAwait(false);
                var metadataDirectoryRelativePath = stack.GitSettings.MetadataDirectoryRelativePath;
                var initialFilePathToComponentMap = await gitArchive.GetFilePathToComponentMapAsync(metadataDirectoryRelativePath).ConfigureAwait(false);

                foreach (var commitBranch in commitBranchStrategy.CommitBranches)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    var branchFromCommittish = commitBranch.BranchFromCommittish;
                    // The name comes from the starting committish, e.g. abc123 gives
                    // CyneRex/Working/abc123; the branch is deleted at the end of each pass.
                    var workingBranchName = "CyneRex/Working/" + branchFromCommittish;
                    var includeSpecs = commitBranch.IncludeSpecs.ToImmutableArray();
                    var undeployableComponents = commitBranch.UndeployableComponents;

                    mLogger.LogDebug($"Creating working branch '{workingBranchName}' from '{branchFromCommittish}'.");

                    await workspace.AddAndSwitchToNewBranchAsync(workingBranchName, branchFromCommittish, cancellationToken).ConfigureAwait(false);

                    // The branch's include specs decide which components this pass may touch.
                    var filter = MetadataItemFilter.FromSpecs(includeSpecs);

                    // Decides per component whether the apply touches it: the branch filter must
                    // include it, and after a partial retrieve it must also be in the retrieve's
                    // change list or belong to a type fetched in full. E.g. after a partial
                    // retrieve that changed only type T item X, with type U fetched in full, item
                    // T/Y is skipped even if included, while every U item is kept.
                    bool ShouldIncludeComponentImpl(string packageName, string type, string name)
                    {
                        var isIncluded = filter.GetItemIsIncluded(metadataDescription, packageName, type, name);
                        if (retrieveProcessOutput.Result.IsPartialRetrieve)
                        {
                            var isIncludedInPartial = retrieveProcessOutput.Result.Changes.Any(x => x.PackageName == packageName && x.ComponentType == type && x.ComponentName == name);

                            // The comparison is ordinal under the invariant culture, so type names
                            // must match case exactly.
                            var isIncludedInFullRetrieve = retrieveProcessOutput.Result.FullRetrieveMetadataTypeNames.Contains(type, StringComparer.InvariantCulture);
                            return isIncluded && (isIncludedInPartial || isIncludedInFullRetrieve);
                        }
                        else
                        {
                            return isIncluded;
                        }
                    }

                    mLogger.LogDebug($"Applying changes to working branch '{workingBranchName}' at '{gitMetadataStoragePath}'.");
                    // Every package is allowed and filtering happens per component; cleanTarget is
                    // passed as true, and the portability flag comes from the stack's Git
                    // settings.
                    var applyOutput = await mApplyProcesses.ApplyArchiveAsync(
                        sourceArchive: retrievedArchive,
                        targetArchive: gitArchive,
                        packageIsIncluded: packageName => true,
                        componentIsIncluded: ShouldIncludeComponentImpl,
                        cleanTarget: true,
                        stack.GitSettings.EnsureMetadataIsPortable,
                        cancellationToken).ConfigureAwait(false);

                    // Get a map of file path to component from git archive.
                    var currentFilePathToComponentMap = await gitArchive.GetFilePathToComponentMapAsync(metadataDirectoryRelativePath).ConfigureAwait(false);

                    // DistinctBy keeps the first entry per path, so a path known before the apply
                    // keeps its initial component, and a file present only before the apply still
                    // resolves to a component when committed.
                    var filePathToComponentMap = new Dictionary<string, Component>(initialFilePathToComponentMap.Concat(currentFilePathToComponentMap).DistinctBy(x => x.Key));

                    // The item infos and change list come from the single retrieve and are the
                    // same in every pass.
                    var metadataItemInfoList = retrieveProcessOutput.MetadataItemInfoList;
                    var retrieveResultFileChangeList = retrieveProcessOutput.Result.Changes;

                    mLogger.LogDebug($"Committing component changes to working branch '{workingBranchName}' (from committish '{branchFromCommittish}').");
                    // Commits on the working branch; authors that cannot be identified fall back
                    // to the name and email from GitOptions.
                    var commitOutput = await mGitCommitProcesses.CommitDirectoryAsync(identity, workspace.DirectoryPath, gitArchive, gitCommitMessage,
                        mGitOptions.UnknownAuthorName,
                        mGitOptions.UnknownAuthorEmail,
                        filePathToComponentMap, metadataItemInfoList, retrieveResultFileChangeList, cancellationToken: cancellationToken).ConfigureAwait(false);

                    // Kept per branch so the ingress merge decision and the final totals can look
                    // at every pass.
                    commitBranchResults.Add(new InCommitBranchResult(branchFromCommittish, applyOutput, commitOutput));

                    // Components handled by this branch get the HEAD hash after its commit and
                    // join the list written back after the push; that write happens only when
                    // files were committed and the run is not check-only.
                    if (undeployableComponents.Any())
                    {
                        // We write current HEAD every time, rather than the branchFromCommittish, as if the user runs flow in again without committing the undeployable components will be left behind.
                        var newHeadCommitHash = await workspace.GitRepositoryService.GetCurrentHeadCommitHashAsync().ConfigureAwait(false);

                        foreach (var undeployableComponent in undeployableComponents)
                        {
                            mLogger.LogInformation($"Updating parity hash on undeployable component '{undeployableComponent.PackageName}/{undeployableComponent.ComponentType}/{undeployableComponent.ComponentName}' from '{undeployableComponent.LatestKnownParityCommitHash}' to '{newHeadCommitHash}");
                            undeployableComponent.LatestKnownParityCommitHash = newHeadCommitHash;
                            undeployableComponentRecordsToWrite.Add(undeployableComponent);
                        }
                    }

                    cancellationToken.ThrowIfCancellationRequested();

                    // Only a working branch whose commit produced file results is merged;
                    // otherwise it is simply deleted below.
                    if (commitOutput.Result.FileResults.Any())
                    {
                        mLogger.LogDebug($"Merging working branch '{workingBranchName}' into ingress branch '{ingressBranchName}'.");
                        try
                        {
                            // MergeAsync checks out the ingress branch before merging, so after
                            // this call the ingress branch, not the working branch, is checked
                            // out.
                            await MergeAsync(progressScope, workspace, identity, stack, intoBranchName: ingressBranchName, fromBranchName: workingBranchName, gitCommitMessage, mergeContext, localDisplayName: $"branch '{environmentContext.Environment.GitBranchName}'", remoteDisplayName: environmentContext.Environment.GetSfdcOrgDisplayName(), cancellationToken).ConfigureAwait(false);
                        }
                        catch (MergeConflictsException mergeConflictsException)
                        {
                            // Rethrown with both branch names and the original conflicted files,
                            // so the caller knows which pass failed; the original exception is not
                            // attached as inner exception.
                            throw new MergeConflictsException($"Salesforce org '{environmentContext.Environment.GetSfdcOrgDisplayName()}' working branch '{workingBranchName}' could not be merged into ingress branch '{ingressBranchName}' because there are unresolved merge conflicts.", workingBranchName, ingressBranchName, mergeConflictsException.ConflictedFiles);
                        }
                    }
                    else
                    {
                        mLogger.LogDebug($"Working branch '{workingBranchName}' was not merged to ingress branch '{ingressBranchName}' because there were no commits to the working branch.");
                    }

                    // Git refuses to delete the branch that is checked out, so the environment
                    // branch is checked out first.
                    await workspace.SwitchToBranchAsync(environmentContext.Environment.GitBranchName, cancellationToken).ConfigureAwait(false);
                    await workspace.GitRepositoryService.ExecuteGitCommandAsync($"branch --delete --force \"{workingBranchName}\"", default).ConfigureAwait(false);
                    // Counts one finished commit branch, whether or not it was merged.
                    commitProgressScope.UpdateProgress(1, 0);
                }
            }
            cancellationToken.ThrowIfCancellationRequested();

            // The ingress branch is merged and pushed only if some pass committed files; otherwise
            // the parity commit hash and the undeployable components stay as they were, while the
            // revision values below are still updated.
            if (commitBranchResults.SelectMany(x => x.GitCommitOutput.Result.FileResults).Any())
            {
                mLogger.LogDebug($"Merging ingress branch '{ingressBranchName}' into environment branch '{environmentContext.Environment.GitBranchName}'.");
                try
                {
                    // A conflict here is reported against the environment branch, in the same way
                    // as the working-branch case above.
                    await MergeAsync(progressScope, workspace, identity, stack, intoBranchName: environmentContext.Environment.GitBranchName, fromBranchName: ingressBranchName, gitCommitMessage, mergeContext, localDisplayName: $"branch '{environmentContext.Environment.GitBranchName}'", remoteDisplayName: environmentContext.Environment.GetSfdcOrgDisplayName(), cancellationToken).ConfigureAwait(false);
                }
                catch (MergeConflictsException mergeConflictsException)
                {
                    throw new MergeConflictsException($"Salesforce org '{environmentContext.Environment.GetSfdcOrgDisplayName()}' ingress branch '{ingressBranchName}' could not be merged into environment branch '{environmentContext.Environment.GitBranchName}' because there are unresolved merge conflicts.", ingressBranchName, environmentContext.Environment.GitBranchName, mergeConflictsException.ConflictedFiles);
                }

                // Check-only runs still merge locally but stop before the push and before the
                // parity commit hash and undeployable components are written.
                if (!checkOnly)
                {
                    mLogger.LogDebug($"Pushing environment branch '{environmentContext.Environment.GitBranchName}' to remote repository.");
                    progressScope.UpdateProgress(status: "pushing to remote", processedUnits: 0, totalUnits: 0);
                    await workspace.SwitchToBranchAsync(environmentContext.Environment.GitBranchName, cancellationToken).ConfigureAwait(false);
                    // A bare push, so the destination and what is sent depend on the repository's
                    // Git configuration for the checked-out environment branch.
                    await workspace.GitRepositoryService.ExecuteGitCommandAsync("push", cancellationToken).ConfigureAwait(false);

                    progressScope.UpdateProgress(status: "writing stack", processedUnits: 0, totalUnits: 0);

                    // The recorded parity commit is the ingress branch HEAD, the last commit made
                    // from org content, not the environment branch HEAD after the merge.
                    await workspace.SwitchToBranchAsync(ingressBranchName, cancellationToken).ConfigureAwait(false);
                    var ingressHeadParityCommitHash = await workspace.GitRepositoryService.GetCurrentHeadCommitHashAsync().ConfigureAwait(false);
                    try
                    {
                        // CancellationToken.None means a cancellation requested after the push
                        // does not stop this write.
                        await environmentContext.ModifyEnvironmentAsync(environmentToUpdate =>
                        {
                            mLogger.LogInformation($"Setting environment '{environmentContext.Environment.Name}' {nameof(Environment.LatestKnownParityCommitHash)} = {ingressHeadParityCommitHash} (current HEAD commit hash of ingress branch); Previous value: '{environmentToUpdate.LatestKnownParityCommitHash}'.");
                            environmentToUpdate.LatestKnownParityCommitHash = ingressHeadParityCommitHash;
                        }, CancellationToken.None).ConfigureAwait(false);
                    }
                    catch (Exception)
                    {
                        // Logs that the push already happened, then rethrows, so the undeployable
                        // components and the revision values below are not written.
                        mLogger.LogWarning($"Metadata changes in environment '{environmentContext.Environment.Name}' were pushed to the remote repository, but the latest known parity commit hash could not be updated to '{ingressHeadParityCommitHash}' in the environment state due to an error.");
                        throw;
                    }

                    // Runs only after the push and the parity hash write both succeeded.
                    await UpdateUndeployableComponentParityCommitHashesAsync(environmentContext.Environment, undeployableComponentRecordsToWrite).ConfigureAwait(false);
                }
                else
                {
                    mLogger.LogDebug("Skipping push to remote repository because inbound flow is check-only.");
                    mLogger.LogDebug("Skipping state store update because inbound flow is check-only.");
                }
            }
            else
            {
                mLogger.LogDebug("No files were committed; no changes were pushed to the remote repository.");
            }

            // Update stack.
            stack = await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);

            // The environment branch HEAD, which includes the merged ingress commits when there
            // were any, becomes the fallback parity hash and the snapshot commit.
            await workspace.SwitchToBranchAsync(environmentContext.Environment.GitBranchName, cancellationToken).ConfigureAwait(false);
            EnvironmentSnapshot? environmentSnapshot = null;
            var environmentBranchHeadCommitHash = await workspace.GitRepositoryService.GetCurrentHeadCommitHashAsync().ConfigureAwait(false);

            // Stored below as the parity revision, which the next Auto or Partial run retrieves
            // from.
            var retrieveLatestRevisionNumber = retrieveProcessOutput.Result.LatestRevisionNumber;

            // This write runs even for check-only runs; in that case the only field it may change
            // is the external deployment check time at the end.
            await environmentContext.ModifyEnvironmentAsync(environmentToUpdate =>
            {
                if (!checkOnly)
                {
                    // The parity hash is filled here only when none exists yet, e.g. on a first
                    // flow that committed nothing; a value written after the push is kept.
                    if (environmentToUpdate.LatestKnownParityCommitHash is null)
                    {
                        mLogger.LogInformation($"Environment '{environmentToUpdate.Name}' {nameof(environmentToUpdate.LatestKnownParityCommitHash)} is null; setting it to {environmentBranchHeadCommitHash} (current HEAD commit hash of environment branch).");
                        environmentToUpdate.LatestKnownParityCommitHash = environmentBranchHeadCommitHash;
                    }

                    mLogger.LogInformation($"Setting environment '{environmentToUpdate.Name}' {nameof(Environment.LatestKnownParityRevisionNumber)} = {retrieveLatestRevisionNumber}; Previous value: '{environmentToUpdate.LatestKnownParityRevisionNumber}'.");
                    // Set even when nothing was committed, because the org content up to this
                    // revision already matches the branch.
                    environmentToUpdate.LatestKnownParityRevisionNumber = retrieveLatestRevisionNumber;

                    mLogger.LogInformation($"Setting environment '{environmentToUpdate.Name}' {nameof(Environment.LatestKnownParityIncludeSpecsHash)} = {sourceTrackingValidationResult.CurrentIncludeSettingsHash}; Previous value: '{environmentToUpdate.LatestKnownParityIncludeSpecsHash}'.");
                    // Recording the include-settings hash lets later validation see whether the
                    // include specs changed since the last parity.
                    environmentToUpdate.LatestKnownParityIncludeSpecsHash = sourceTrackingValidationResult.CurrentIncludeSettingsHash;

                    // After a full, non-check-only retrieve these two values are set together,
                    // which also makes the equality test below true.
                    if (!retrieveProcessOutput.Result.IsPartialRetrieve)
                    {
                        // During a partial retrieve we don't update these values, because the revision number has not been updated globally.
                        mLogger.LogInformation($"Setting environment '{environmentToUpdate.Name}' {nameof(Environment.LatestExternalDeploymentIdOnLastFullRetrieve)} = {sourceTrackingValidationResult.OrgLatestExternalDeploymentId}; Previous value: '{environmentToUpdate.LatestExternalDeploymentIdOnLastFullRetrieve}'.");
                        mLogger.LogInformation($"Setting environment '{environmentToUpdate.Name}' {nameof(Environment.LatestExternalDeploymentCheckedUtc)} = {sourceTrackingValidationResult.ExternalDeploymentsCheckedUtc}; Previous value: {environmentToUpdate.LatestExternalDeploymentCheckedUtc}.");
                        environmentToUpdate.LatestExternalDeploymentIdOnLastFullRetrieve = sourceTrackingValidationResult.OrgLatestExternalDeploymentId;
                        environmentToUpdate.LatestExternalDeploymentCheckedUtc = sourceTrackingValidationResult.ExternalDeploymentsCheckedUtc;
                    }
                    else
                    {
                        mLogger.LogDebug("Skipping updating LatestExternalDeploymentIdOnLastFullRetrieve because the retrieve was partial.");
                    }
                }
                else
                {
                    mLogger.LogDebug("Skipping updating LatestKnownParityRevisionNumber because inbound flow is check-only.");
                    mLogger.LogDebug("Skipping updating LatestKnownParityIncludeSpecsHash because inbound flow is check-only.");
                    mLogger.LogDebug("Skipping updating LatestExternalDeploymentIdOnLastFullRetrieve because inbound flow is check-only.");
                }

                // Refreshes the check time whenever the org's latest external deployment matches
                // the stored one. E.g. stored X and org X refreshes it even in a check-only or
                // partial run, while org Y in a partial run leaves it unchanged.
                if (sourceTrackingValidationResult.OrgLatestExternalDeploymentId == environmentToUpdate.LatestExternalDeploymentIdOnLastFullRetrieve)
                {
                    mLogger.LogDebug($"Updating LatestExternalDeploymentCheckedUtc unconditionally because LatestExternalDeploymentIdOnLastFullRetrieve has not changed.");
                    mLogger.LogInformation($"Setting environment '{environmentToUpdate.Name}' {nameof(Environment.LatestExternalDeploymentCheckedUtc)} = {sourceTrackingValidationResult.ExternalDeploymentsCheckedUtc}; Previous value: {environmentToUpdate.LatestExternalDeploymentCheckedUtc}.");
                    environmentToUpdate.LatestExternalDeploymentCheckedUtc = sourceTrackingValidationResult.ExternalDeploymentsCheckedUtc;
                }
            }, cancellationToken).ConfigureAwait(false);

            // Create state snapshot.
            if (!checkOnly)
            {
                mLogger.LogDebug("Creating environment snapshot.");
                // A snapshot failure does not fail the flow; the result then carries a null
                // snapshot.
                environmentSnapshot = await TryCreateEnvironmentSnapshotAsync(snapshotTitle, environmentContext.Environment.Name, environmentBranchHeadCommitHash, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                mLogger.LogDebug("Skipping creating environment snapshot because inbound flow is check-only.");
            }

            sw.Stop();

            // Per-branch results are folded pairwise, e.g. branches r1, r2 and r3 give (r1 + r2) +
            // r3; Aggregate without a seed needs at least one commit branch.
            var combinedCommitResults = commitBranchResults.Select(x => x.GitCommitOutput.Result).Aggregate((a, b) => a.CombineWith(b));
            var combinedArchiveCounts = commitBranchResults.Select(x => x.ApplyOutput.ApplyStats).Aggregate((a, b) => a.CombineWith(b));
            var combinedCommitStats = commitBranchResults.Select(x => x.GitCommitOutput.Stats).Aggregate((a, b) => a.CombineWith(b));

            // The result keeps every per-branch result next to the combined totals and the
            // retrieve result.
            var inResult = new InResult(checkOnly, commitBranchResults, retrieveProcessOutput.Result, combinedCommitResults, environmentSnapshot);
            var inStats = new InStats(commitBranchResults.Count, retrieveProcessOutput.Stats, combinedArchiveCounts, combinedCommitStats, sw.Elapsed);

            return new(inResult, inStats);
        }

        /// <summary>
        /// Checks that each commit branch's starting committish exists, without switching branches.
        /// </summary>
        private static async Task AssertBranchingCommitHashesAreCorrectAsync(IWorkspace workspace, IEnumerable<CommitBranch> commitBranches, CancellationToken cancellationToken)
        {
            foreach (var commitBranch in commitBranches)
            {
                // git cat-file -t prints an object's type; exit code 128 is passed in and then
                // treated as the committish not being found.
                var result = await workspace.GitRepositoryService.ExecuteGitCommandAsync($"cat-file -t {commitBranch.BranchFromCommittish}", cancellationToken, 128).ConfigureAwait(false);
                if (result.ExitCode == 128)
                {
                    throw new Exception($"Committish to branch from '{commitBranch.BranchFromCommittish}' does not exist in repository.");
                }
            }
        }

        /// <summary>
        /// For each commit branch, checks out a throwaway verification branch at its starting
        /// committish so the target archive sees that commit's files on disk, asks whether the
        /// retrieved archive can be applied under the branch's include specs, then returns to the
        /// environment branch and deletes the throwaway branch.
        /// </summary>
        private async Task AssertArchivesCanBeAppliedAsync(Environment environment, IWorkspace workspace, Archive sourceArchive, Archive targetArchive, IEnumerable<CommitBranch> commitBranches, CancellationToken cancellationToken)
        {
            var canApply = CanApplyResult.Valid;

            foreach (var commitBranch in commitBranches)
            {
                cancellationToken.ThrowIfCancellationRequested();

                // A fresh GUID per branch keeps verification branch names from clashing with each
                // other and with working or ingress branches.
                var verificationBranchName = $"CyneRex/Verification/{Guid.NewGuid():N}";

                mLogger.LogDebug($"Creating verification branch '{verificationBranchName}' from '{commitBranch.BranchFromCommittish}'.");
                await workspace.AddAndSwitchToNewBranchAsync(verificationBranchName, commitBranch.BranchFromCommittish, cancellationToken).ConfigureAwait(false);

                // The third argument is passed as false; the include specs are the branch's own,
                // matching the filter used later in the commit loop.
                var branchCanApply = await mApplyProcesses.CanApplyArchiveAsync(sourceArchive, targetArchive, false, commitBranch.IncludeSpecs, cancellationToken).ConfigureAwait(false);
                canApply.CombineWith(branchCanApply);

                await workspace.SwitchToBranchAsync(environment.GitBranchName, cancellationToken).ConfigureAwait(false);
                await workspace.GitRepositoryService.ExecuteGitCommandAsync($"branch --delete --force \"{verificationBranchName}\"", default).ConfigureAwait(false);
            }

            // The assertion runs after every verification branch has been deleted, so the
            // workspace is back on the environment branch whatever it reports.
            canApply.AssertCanApply();
        }

        /// <summary>
        /// Replaces the stored undeployable component list wholesale. E.g. stored A at h1 and B at
        /// h2, where the strategy ignores A and a branch carries B, become A at h1 and B at the new
        /// HEAD.
        /// </summary>
        private async Task UpdateUndeployableComponentParityCommitHashesAsync(Environment environment, IEnumerable<UndeployableComponent> undeployableComponentRecordsToWrite)
        {
            mLogger.LogDebug($"Updating parity commit hashes on undeployable components for environment '{environment.Name}'.");

            try
            {
                await CurrentStackAccessor.ModifyEnvironmentStateAsync(environment.Id, state =>
                {
                    // Clearing first means any component missing from the new list is dropped from
                    // the state.
                    state.UndeployableComponents.Clear();
                    state.UndeployableComponents.AddRange(undeployableComponentRecordsToWrite);
                }, default).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Mirrors the parity hash warning: the push is already done, and the error is
                // rethrown to the caller.
                mLogger.LogWarning($"Metadata changes in environment '{environment.Name}' were pushed to the remote repository, but parity commit hashes could not be updated in the environment state due to an error.");
                throw;
            }
        }

        /// <summary>
        /// Creates a snapshot for the environment at the given commit; any exception is logged and
        /// turned into a null result.
        /// </summary>
        private async Task<EnvironmentSnapshot?> TryCreateEnvironmentSnapshotAsync(string snapshotTitle, string environmentName, string environmentHeadCommitHash, CancellationToken cancellationToken)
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

        /// <summary>
        /// Checks out the target branch and merges the source into it. When conflicts were resolved
        /// by hand and files were committed, it normalizes the metadata directory and commits any
        /// resulting changes; callers catch MergeConflictsException around this call.
        /// </summary>
        private async Task MergeAsync(ProgressScope progressScope, IWorkspace workspace, SfdcUserIdentity identity, StackModel stack, string intoBranchName, string fromBranchName, string gitCommitMessage, MergeContext mergeContext, string localDisplayName, string remoteDisplayName, CancellationToken cancellationToken)
        {
            progressScope.UpdateProgress(status: "merging", processedUnits: 0, totalUnits: 0);

            // The merge applies to the checked-out branch, so the target must be checked out
            // first; callers rely on it still being checked out afterwards.
            await workspace.SwitchToBranchAsync(intoBranchName, cancellationToken).ConfigureAwait(false);
            var mergeCounts = await workspace.MergeFromAsync(fromBranchName, gitCommitMessage, mergeContext, localDisplayName, remoteDisplayName, false, cancellationToken).ConfigureAwait(false);

            // Both counts must be positive; e.g. 2 manual resolutions with 0 committed files skip
            // normalization.
            if (mergeCounts.NumberConflictsResolvedManually > 0 && mergeCounts.NumberFilesCommitted > 0)
            {
                mLogger.LogDebug($"{mergeCounts.NumberConflictsResolvedManually} conflicts were manually resolved and {mergeCounts.NumberFilesCommitted} files were committed as a result; normalizing metadata in target branch '{intoBranchName}'.");
                progressScope.UpdateProgress(status: "normalizing", processedUnits: 0, totalUnits: 0);

                // Normalizes the metadata directory under the workspace with the stack's
                // portability setting, so files edited by hand during conflict resolution get the
                // same form as applied files.
                await mNormalizationProcesses.NormalizeDirectoryAsync(identity, Path.Combine(workspace.DirectoryPath, stack.GitSettings.MetadataDirectoryRelativePath), stack.GitSettings.EnsureMetadataIsPortable, cancellationToken).ConfigureAwait(false);

                var status = await workspace.GitRepositoryService.GetStatusAsync(cancellationToken).ConfigureAwait(false);
                // A commit is made only when git status reports changes, so normalization that
                // changes nothing adds no empty commit.
                if (status.Any())
                {
                    // The pathspec "*" stages every changed file, and the commit uses a fixed
                    // author instead of the org identity.
                    await workspace.GitRepositoryService.StageAndCommitChangesAsync("Normalization after merge conflict resolution", "CyneRex", "automation@tool.example", new[] { "*" }, cancellationToken).ConfigureAwait(false);
                }
            }
        }
    }
