/*
 * Merges one environment's Git workspace into another's and can then deploy the result to the
 * target org. MergeEnvironmentsAsync opens both environment contexts and runs unshallowing and the
 * optional inbound flows of source and target in parallel. It then merges source into target,
 * normalizes metadata when conflicts were resolved by hand, rewrites package manifests and commits
 * each stage separately. Unless skipped, the outbound flow runs next, reusing the target's
 * retrieved metadata as its diff base when include settings are unchanged. The push happens only
 * when that flow did not fail and the run is not check-only; an outbound failure becomes a
 * FlowMergeException carrying the assembled output.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Core;
using CyneRex.Core.TempStorage;
using CyneRex.Metadata.Client.Models;
using CyneRex.Processes.Org.Manifests;
using CyneRex.Processes.Org.Normalization;
using CyneRex.Processes.Stack.In;
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Processes.Stack.Merge.Models;
using CyneRex.Processes.Stack.Out;
using CyneRex.Processes.Stack.Out.Models;
using CyneRex.Processes.Stack.Services;
using CyneRex.Stacks.Data.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack.Merge;

/// <summary>
/// Builds the merge workflow from the injected inbound, outbound, normalization and manifest
/// services and keeps no per-merge state in fields.
/// </summary>
internal class MergeProcesses : StackProcessBase, IMergeProcesses
{
    private readonly IInProcesses mInProcesses;
    private readonly IOutProcesses mOutProcesses;
    private readonly INormalizationProcesses mNormalizationProcesses;
    private readonly IManifestProcesses mManifestProcesses;
    private readonly ILogger mLogger;

    public MergeProcesses(
        IServiceProvider serviceProvider,
        IInProcesses inProcesses,
        IOutProcesses outProcesses,
        INormalizationProcesses normalizationProcesses,
        IManifestProcesses manifestProcesses,
        ILogger<MergeProcesses> logger)
        : base(serviceProvider)
    {
        mInProcesses = inProcesses;
        mOutProcesses = outProcesses;
        mNormalizationProcesses = normalizationProcesses;
        mManifestProcesses = manifestProcesses;
        mLogger = logger;
    }

    /// <summary>
    /// checkOnly requests no write intent for either environment and skips the push; noSourceIn,
    /// noTargetIn and noTargetOut skip the matching flow, leaving its output null. Returns normally
    /// only when the outbound flow succeeded or was skipped.
    /// </summary>
    public async Task<MergeProcessOutput> MergeEnvironmentsAsync(
        string targetEnvironmentName,
        string sourceEnvironmentName,
        Boolean checkOnly,
        Boolean noSourceIn,
        Boolean noTargetIn,
        Boolean noTargetOut,
        RetrieveMode sourceInRetrieveMode,
        RetrieveMode targetInRetrieveMode,
        OutDiffMode diffMode,
        OutClobberStrategy clobberStrategy,
        Boolean allOrNothing,
        TestLevel? testLevel,
        IEnumerable<string> testClassesToRun,
        String? deltaDirectoryPath,
        TimeSpan environmentLeaseTimeout,
        CancellationToken cancellationToken = default)
    {
        // Timing covers the whole run, including context setup and the push, and becomes
        // MergeStats.TotalTime.
        var sw = new Stopwatch();
        sw.Start();

        using var progressScope = ProgressScopeProvider.CreateScope($"Merge into environment '{targetEnvironmentName}' from '{sourceEnvironmentName}'", cancellationToken: cancellationToken);

        progressScope.UpdateProgress("reading stack");

        var stack = await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken)
            .ConfigureAwait(false);

        progressScope.UpdateProgress("setting up workspaces");

        // Write intent is requested for the target unless checkOnly, and for the source only when
        // its inbound flow also runs; for example, checkOnly=false with noSourceIn=true gives
        // target true and source false.
        var environmentContexts = await EnvironmentContextFactory.CreateEnvironmentContextsAsync(
                environmentLeaseTimeout,
                cancellationToken,
                new EnvironmentContextSpec(targetEnvironmentName, wantsToWriteToOrg: !checkOnly),
                new EnvironmentContextSpec(sourceEnvironmentName, wantsToWriteToOrg: !checkOnly && !noSourceIn))
            .ConfigureAwait(false);

        // Both contexts are disposed asynchronously on every exit path, normal or exceptional; the
        // dictionary lookups use the names exactly as passed in.
        await using var targetEnvironmentContext = environmentContexts[targetEnvironmentName];
        await using var sourceEnvironmentContext = environmentContexts[sourceEnvironmentName];

        // From here on, commit messages and the result use the environments' own Name values
        // rather than the caller's arguments.
        targetEnvironmentName = targetEnvironmentContext.Environment.Name;
        sourceEnvironmentName = sourceEnvironmentContext.Environment.Name;

        // Captured before any inbound flow runs; it is compared later to decide whether the
        // target's retrieved metadata can be the outbound diff base.
        var initialTargetIncludeSettings = await targetEnvironmentContext.Workspace.ReadIncludeSettingsAsync()
            .ConfigureAwait(false);

        cancellationToken.ThrowIfCancellationRequested();

        var mergeCommitMessage = "CyneRex merge from " + sourceEnvironmentName + " into " + targetEnvironmentName;
        var targetInCommitMessage = $"CyneRex inbound flow of {targetEnvironmentName} during merge from {sourceEnvironmentName} into {targetEnvironmentName}";
        var sourceInCommitMessage = $"CyneRex inbound flow of {sourceEnvironmentName} during merge from {sourceEnvironmentName} into {targetEnvironmentName}";

        // Created outside the task, unlike the source's storage, because its directory is handed
        // to the outbound flow later; the using keeps it until the method returns.
        using var targetRetrieveTempStorage = TempStorageFactory.CreateTempStorage();

        Task<InProcessOutput>? sourceInTask = null;
        Task<InProcessOutput>? targetInTask = null;

        // Unshallowing of both workspaces always runs, in parallel with whichever inbound flows
        // are enabled.
        var tasks = new List<Task>
        {
            Task.Run(() => sourceEnvironmentContext.Workspace.EnsureIsUnshallowedAsync(cancellationToken), cancellationToken),
            Task.Run(() => targetEnvironmentContext.Workspace.EnsureIsUnshallowedAsync(cancellationToken), cancellationToken),
        };

        if (!noSourceIn)
        {
            // The task is also kept in sourceInTask so its InProcessOutput can be read once
            // everything has finished.
            tasks.Add(sourceInTask = Task.Run(async () =>
            {
                // Owned by the task, so the source's retrieve directory is disposed as soon as its
                // inbound flow completes.
                using var sourceRetrieveTempStorage = TempStorageFactory.CreateTempStorage();

                return await mInProcesses.FlowEnvironmentInAsync(
                        stack,
                        sourceEnvironmentContext,
                        sourceRetrieveTempStorage.DirectoryPath,
                        sourceInCommitMessage,
                        MergeContext.InboundFlowOfSource,
                        sourceInRetrieveMode,
                        saveZipFiles: false,
                        zipFileDirectoryPath: null,
                        force: false,
                        checkOnly,
                        "After inbound flow before merge into '" + targetEnvironmentName + "'",
                        cancellationToken)
                    .ConfigureAwait(false);
            }));
        }

        if (!noTargetIn)
        {
            tasks.Add(targetInTask = Task.Run(async () =>
            {
                return await mInProcesses.FlowEnvironmentInAsync(
                        stack,
                        targetEnvironmentContext,
                        targetRetrieveTempStorage.DirectoryPath,
                        targetInCommitMessage,
                        MergeContext.InboundFlowOfTarget,
                        targetInRetrieveMode,
                        saveZipFiles: false,
                        zipFileDirectoryPath: null,
                        force: false,
                        checkOnly,
                        "After inbound flow before merge from '" + sourceEnvironmentName + "'",
                        cancellationToken)
                    .ConfigureAwait(false);
            }));
        }

        progressScope.UpdateProgress("unshallowing/retrieving");

        // A failure in unshallowing or in either inbound flow propagates from here, before the
        // target workspace is merged.
        await Task.WhenAll(tasks).ConfigureAwait(false);

        mLogger.LogDebug($"Merging from workspace '{sourceEnvironmentContext.Workspace.DirectoryPath}' into workspace '{targetEnvironmentContext.Workspace.DirectoryPath}'.");

        progressScope.UpdateProgress("merging");

        MergeCounts mergeCounts;
        try
        {
            // MergeCounts reports how many conflicts were resolved by hand and how many files were
            // committed, which decides whether normalization runs.
            mergeCounts = await targetEnvironmentContext.Workspace.MergeFromAsync(
                    sourceEnvironmentContext.Workspace,
                    mergeCommitMessage,
                    MergeContext.SourceTargetMerge,
                    targetEnvironmentContext.Environment.Name,
                    sourceEnvironmentContext.Environment.Name,
                    noFastForward: false,
                    cancellationToken)
                .ConfigureAwait(false);
        }
        catch (MergeConflictsException ex)
        {
            // Rethrown with a message naming both environments and their branches, keeping the
            // original branch, ref and conflicted-file details; the caught exception is not
            // attached as inner.
            throw new MergeConflictsException(
                $"Environment '{sourceEnvironmentName}' (branch '{sourceEnvironmentContext.Environment.GitBranchName}') could not be merged into environment '{targetEnvironmentName}' (branch '{targetEnvironmentContext.Environment.GitBranchName}') because there are unresolved merge conflicts.",
                ex.FromBranchName,
                ex.IntoRefName,
                ex.ConflictedFiles);
        }

        // The target's identity is fetched once and used for both normalization and manifest
        // writing.
        var identity = await SignInValuesProvider.GetEnvironmentIdentityAsync(stack, targetEnvironmentContext.Environment, cancellationToken)
            .ConfigureAwait(false);

        // Normalization needs both counts above zero; for example, 2 conflicts resolved with 0
        // files committed skips it.
        if (mergeCounts.NumberConflictsResolvedManually > 0 && mergeCounts.NumberFilesCommitted > 0)
        {
            mLogger.LogDebug($"{mergeCounts.NumberConflictsResolvedManually} conflicts were manually resolved and {mergeCounts.NumberFilesCommitted} files were committed as a result; normalizing metadata in target.");

            progressScope.UpdateProgress("normalizing");

            await mNormalizationProcesses.NormalizeDirectoryAsync(
                    identity,
                    Path.Combine(targetEnvironmentContext.Workspace.DirectoryPath, stack.GitSettings.MetadataDirectoryRelativePath),
                    stack.GitSettings.EnsureMetadataIsPortable,
                    cancellationToken)
                .ConfigureAwait(false);

            // Commits only when normalization left changes, so a clean working tree produces no
            // commit.
            if ((await targetEnvironmentContext.Workspace.GitRepositoryService.GetStatusAsync(cancellationToken).ConfigureAwait(false)).Any())
            {
                await targetEnvironmentContext.Workspace.GitRepositoryService.StageAndCommitChangesAsync(
                        "Normalization after merge conflict resolution",
                        "CyneRex",
                        "committer@mail.example",
                        new[] { "*" },
                        cancellationToken)
                    .ConfigureAwait(false);
            }
        }

        progressScope.UpdateProgress("writing manifests");

        // Manifests are rewritten on every merge, not only after conflicts, and committed under
        // their own message only if they changed something.
        await mManifestProcesses.WriteManifestsForDirectoryAsync(
                identity,
                targetEnvironmentContext.Workspace.MetadataDirectoryPath,
                cancellationToken)
            .ConfigureAwait(false);

        if ((await targetEnvironmentContext.Workspace.GitRepositoryService.GetStatusAsync(cancellationToken).ConfigureAwait(false)).Any())
        {
            await targetEnvironmentContext.Workspace.GitRepositoryService.StageAndCommitChangesAsync(
                    "Package manifest file updates",
                    "CyneRex",
                    "committer@mail.example",
                    new[] { "*" },
                    cancellationToken)
                .ConfigureAwait(false);
        }

        // These record an outbound failure so the push can be skipped and the exception raised
        // only after every output is collected.
        Exception? targetOutError = null;
        OutProcessOutput? targetOutOutput = null;
        var targetOutIsFailed = false;

        if (!noTargetOut)
        {
            string? existingDiffTargetDirectoryPath = null;

            // Reuse needs the target inbound flow to have run; otherwise the outbound flow
            // receives a null directory.
            if (targetInTask is not null)
            {
                // If the merge changed the target's include settings, the earlier retrieve may not
                // cover the same metadata, so it is not reused.
                if ((await targetEnvironmentContext.Workspace.ReadIncludeSettingsAsync().ConfigureAwait(false))
                    .AreEquivalentTo(initialTargetIncludeSettings))
                {
                    mLogger.LogDebug($"Retrieved metadata for target environment '{targetEnvironmentContext.Environment.Name}' can be reused for outbound flow.");

                    progressScope.UpdateProgress("waiting for retrieve");

                    // This task already finished inside WhenAll, so the await returns at once.
                    await targetInTask.ConfigureAwait(false);

                    existingDiffTargetDirectoryPath = targetRetrieveTempStorage.DirectoryPath;
                }
                else
                {
                    mLogger.LogDebug($"Retrieved metadata for target environment '{targetEnvironmentContext.Environment.Name}' cannot be reused during outbound flow because the include settings for the environment have changed since checkout.");
                }
            }

            try
            {
                mLogger.LogDebug($"Deploying merge result to Salesforce org '{targetEnvironmentContext.Environment.GetSfdcOrgDisplayName()}'.");

                progressScope.UpdateProgress("deploying");

                targetOutOutput = await mOutProcesses.FlowEnvironmentOutAsync(
                        stack,
                        targetEnvironmentContext,
                        existingDiffTargetDirectoryPath,
                        diffMode,
                        checkOnly,
                        allOrNothing,
                        clobberStrategy,
                        testLevel,
                        testClassesToRun,
                        deltaDirectoryPath,
                        "After outbound flow during merge from '" + sourceEnvironmentName + "'",
                        cancellationToken)
                    .ConfigureAwait(false);
            }
            catch (FlowOutException ex)
            {
                // Only FlowOutException is caught, and its Output is kept so the failed
                // deployment's details reach the merge output; any other exception propagates with
                // no merge output.
                targetOutError = ex;
                targetOutOutput = ex.Output;
                targetOutIsFailed = true;
            }
        }

        // A failed deployment or a check-only run leaves the merge commit unpushed.
        if (!targetOutIsFailed && !checkOnly)
        {
            mLogger.LogDebug($"Pushing merge result to remote repository.");

            progressScope.UpdateProgress("pushing to remote");

            await targetEnvironmentContext.Workspace.PushCurrentBranchAsync(withForce: false, cancellationToken)
                .ConfigureAwait(false);
        }

        // The inbound tasks already finished, so these awaits only read their results; a skipped
        // flow yields null.
        var sourceInOutput = sourceInTask is not null
            ? await sourceInTask.ConfigureAwait(false)
            : default;

        var targetInOutput = targetInTask is not null
            ? await targetInTask.ConfigureAwait(false)
            : default;

        sw.Stop();

        // IsSuccessful reflects only the outbound flow, since merge and commit failures throw
        // earlier instead of producing a result.
        var mergeResult = new MergeResult(
            targetEnvironmentName,
            sourceEnvironmentName,
            checkOnly,
            isSuccessful: !targetOutIsFailed);

        var mergeStats = new MergeStats(sw.Elapsed);

        var output = new MergeProcessOutput(mergeResult, mergeStats, targetInOutput, sourceInOutput, targetOutOutput);

        // The output is built first so the exception can carry it; targetOutError is set whenever
        // targetOutIsFailed is true.
        if (targetOutIsFailed)
            throw new FlowMergeException(output, targetOutError!);

        return output;
    }
}
