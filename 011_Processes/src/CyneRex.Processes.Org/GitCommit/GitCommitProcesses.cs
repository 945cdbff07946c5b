/*
 * Turns the changed files in a local Git repository into one commit per metadata author. It first
 * checks the repository and reads its status, and stops if anything is conflicted or already
 * staged. It then lists org items for changed component types that are not already cached and
 * reads each package manifest. Each changed file is attributed to a user ID and name, users are
 * fetched by SOQL, and each author group is staged and committed in turn. Per-file results, counts
 * and elapsed time are returned, and metrics are sent at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CyneRex.Core;
using CyneRex.Git;
using CyneRex.Git.Extensions;
using CyneRex.Git.Models;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Description;
using CyneRex.Metadata.Services.Retrieval;
using CyneRex.ProgressEx;
using CyneRex.Rest.Client;
using CyneRex.Rest.Models;
using CyneRex.Processes.Org.GitCommit.Models;
using CyneRex.Core.OrgAccess;
using CyneRex.Processes.Org.Retrieve;
using CyneRex.Core.Metrics;
using static MoreLinq.Extensions.CountByExtension;

namespace CyneRex.Processes.Org.GitCommit
{
    /// <summary>
    /// Holds only the injected services, so each call keeps its own state in local variables.
    /// </summary>
    class GitCommitProcesses : IGitCommitProcesses
    {
        private readonly ILogger mLogger;
        private readonly IProgressScopeProvider mProgressScopeProvider;
        private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
        private readonly IMetadataClientFactory mMetadataClientFactory;
        private readonly IRetrievalService mRetrievalService;
        private readonly IRestClientFactory mRestClientFactory;
        private readonly IGitRepositoryServiceFactory mGitRepositoryServiceFactory;
        private readonly IMetricsCollector mMetricsCollector;

        public GitCommitProcesses(
            ILogger<GitCommitProcesses> logger,
            IProgressScopeProvider progressScopeProvider,
            IMetadataDescriptionProvider metadataDescriptionProvider,
            IMetadataClientFactory metadataClientFactory,
            IRetrievalService retrievalService,
            IRestClientFactory restClientFactory,
            IGitRepositoryServiceFactory gitRepositoryServiceFactory,
            IMetricsCollector metricsCollector)
        {
            mLogger = logger;
            mProgressScopeProvider = progressScopeProvider;
            mMetadataDescriptionProvider = metadataDescriptionProvider;
            mMetadataClientFactory = metadataClientFactory;
            mRetrievalService = retrievalService;
            mRestClientFactory = restClientFactory;
            mGitRepositoryServiceFactory = gitRepositoryServiceFactory;
            mMetricsCollector = metricsCollector;
        }

        /// <summary>
        /// With empty item info and retrieve changes, authors come only from items listed from the
        /// org during this call.
        /// </summary>
        public async Task<GitCommitProcessOutput> CommitDirectoryAsync(
            SfdcUserIdentity identity,
            string gitRepositoryPath,
            Archive archive,
            string gitCommitMessage,
            string gitDefaultAuthorName,
            string gitDefaultAuthorEmail,
            IReadOnlyDictionary<string, Component> filePathToComponentMap,
            CancellationToken cancellationToken = default)
        {
            return await CommitDirectoryAsync(
                identity,
                gitRepositoryPath,
                archive,
                gitCommitMessage,
                gitDefaultAuthorName,
                gitDefaultAuthorEmail,
                filePathToComponentMap,
                Enumerable.Empty<MetadataItemInfo>(),
                Enumerable.Empty<RetrieveChangeItem>(),
                cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Throws ArgumentException when the path is not a repository root, and
        /// InvalidOperationException when there are conflicts or staged files. Returns zero results
        /// when the working tree is unchanged.
        /// </summary>
        public async Task<GitCommitProcessOutput> CommitDirectoryAsync(
            SfdcUserIdentity identity,
            string gitRepositoryPath,
            Archive archive,
            string gitCommitMessage,
            string gitDefaultAuthorName,
            string gitDefaultAuthorEmail,
            IReadOnlyDictionary<string, Component> filePathToComponentMap,
            IEnumerable<MetadataItemInfo> metadataItemInfoCache,
            IEnumerable<RetrieveChangeItem> retrieveChanges,
            CancellationToken cancellationToken = default)
        {
            // The elapsed time goes into the returned stats; the early zero-change return skips
            // it.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            
            using var progressScope = mProgressScopeProvider.CreateScope("Commit metadata to Git", cancellationToken: cancellationToken);

            progressScope.UpdateProgress("preparing", 0, 0);

            var gitRepositoryService = mGitRepositoryServiceFactory.CreateGitRepositoryServiceInstance(gitRepositoryPath);

            if (!(await gitRepositoryService.GetIsValidGitRepositoryAsync(cancellationToken).ConfigureAwait(false)))
            {
                throw new ArgumentException($"The {nameof(gitRepositoryPath)} '{gitRepositoryPath}' is not the root of a valid Git repository.", nameof(gitRepositoryPath));
            }

            var gitChanges = await gitRepositoryService.GetStatusAsync(cancellationToken).ConfigureAwait(false);

            // Conflicts are checked before staged files, so a repository with both reports the
            // conflicts.
            int conflictedCount = gitChanges.Count(x => x.Status.IsUnmergedConflicted());
            int stagedCount = gitChanges.Count(x => x.Status.IsStaged());

            if (conflictedCount > 0)
            {
                throw new InvalidOperationException($"Cannot commit because there are {conflictedCount} unresolved merge conflicts in repository '{gitRepositoryPath}'.");
            }
            else if (stagedCount > 0)
            {
                throw new InvalidOperationException($"Cannot commit because there are {stagedCount} files already staged in repository '{gitRepositoryPath}'.");
            }
            else if (!gitChanges.Any())
            {
                // Returns before any org client is created, so an unchanged repository needs no
                // org access.
                return new GitCommitProcessOutput(GitCommitResult.Zero, GitCommitStats.Zero);
            }

            // Get client
            var client = await mMetadataClientFactory.CreateClientAsync(identity).ConfigureAwait(false);

            // Get info about object if they've been modified
            var metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken).ConfigureAwait(false);
            
            cancellationToken.ThrowIfCancellationRequested();

            progressScope.UpdateProgress("listing items", 0, 0);

            // Only types of changed files that map to a component without a cached entry of the
            // same type and name are listed. For example, if two changed ApexClass files exist and
            // one is cached, ApexClass is still listed once, because Distinct merges the repeats.
            var changedItems = (await mRetrievalService.ListItemsOfTypesAsync(
                client,
                metadataDescription,
                gitChanges
                    .Select(x => filePathToComponentMap.ContainsKey(x.FilePath) ? filePathToComponentMap[x.FilePath] : null)
                    .Where(x => !(x is null) && !metadataItemInfoCache.Any(y => y.Type == x.Type && y.Name == x.Name))
                    .Select(x => x.Type)
                    .Distinct(),
                cancellationToken).ConfigureAwait(false))
                .ToArray();

            // The cache is replaced by the union, so the attribution step below sees both the
            // supplied and the newly listed items.
            metadataItemInfoCache = metadataItemInfoCache.Concat(changedItems).Distinct().ToArray();

            cancellationToken.ThrowIfCancellationRequested();

            progressScope.UpdateProgress("determining authors", 0, 0);

            // Build a lookup between the packages, the names and the manifest
            var packages = await archive.GetPackagesAsync().ConfigureAwait(false);
            // Manifests are read in parallel on the task pool. A package whose manifest comes back
            // null is kept with a null value, so it can be reported below.
            var packagesWithManifests = await packages
                .ToObservable(TaskPoolScheduler.Default)
                .SelectParallelAsync(async package => KeyValuePair.Create(package, await package.ReadManifestAsync().ConfigureAwait(false)), TaskPoolScheduler.Default)
                .ToArrayAsync(cancellationToken)
                .ConfigureAwait(false);

            // Building the dictionary from pairs throws if the same package appears twice.
            var packageToManifestMap = new Dictionary<Package, PackageManifest?>(packagesWithManifests);

            // Sorted names keep the warning text in a stable order.
            var packagesMissingManifests = packageToManifestMap.Where(x => x.Value is null).Select(x => x.Key.Name).OrderBy(x => x).ToArray();

            if (packagesMissingManifests.Any())
            {
                mLogger.LogWarning(
                    $"Metadata changes cannot be attributed to authors for packages without a manifest file. The following packages do " +
                    $"not have manifest files: '{string.Join("', '", packagesMissingManifests)}'.");
            }

            // These paths are matched as ordinal suffixes of changed file paths, both here and
            // when building file results.
            var nonItemFilePaths = MetadataRules.GetNonItemFilePaths(packages.Select(x => x.Name));

            // Group files by commit authors
            var authorGroups = gitChanges
                .Where(gitChange =>
                    filePathToComponentMap.ContainsKey(gitChange.FilePath) ||
                    nonItemFilePaths.Any(x => gitChange.FilePath.EndsWith(x, StringComparison.Ordinal)))
                .Select(gitChange =>
                {
                    // Attribution order: a cached item matching name, type and the manifest's
                    // namespace prefix gives an ID and a name. Otherwise a retrieve change with
                    // the same type and name gives an ID only. Otherwise the file has no author. A
                    // null manifest never matches, so such files fall through to retrieve changes.
                    if (filePathToComponentMap.TryGetValue(gitChange.FilePath, out var component))
                    {
                        if (packageToManifestMap.TryGetValue(component.Package, out var manifest))
                        {
                            var item = metadataItemInfoCache.FirstOrDefault(
                                item => manifest is not null && item.Name == component.Name && item.Type == component.Type && item.NamespacePrefix == manifest.NamespacePrefix);

                            if (item is not null)
                            {
                                return (gitChange, item.LastModifiedById, item.LastModifiedByName);
                            }
                        }

                        var retrievedChange = retrieveChanges.FirstOrDefault(change => change.ComponentType == component.Type && change.ComponentName == component.Name);

                        if (retrievedChange is not null)
                        {
                            return (gitChange, retrievedChange.ChangedById, (string?)null);
                        }
                    }

                    return (gitChange, null, null);
                })
                .GroupBy(change => (change.Item2, change.Item3), change => change.gitChange)
                .OrderBy(change => change.Key.Item1 is null)
                .ThenBy(authorGroup => authorGroup.Key.Item2)
                .ToArray();

            cancellationToken.ThrowIfCancellationRequested();

            progressScope.UpdateProgress("fetching user info",0, 0);

            // Get all the user names
            Dictionary<string, User> userIdToUserMap = new Dictionary<string, User>();

            // Includes one entry per group, so an ID that appears in two groups is queried twice.
            string[] userIdsToQueryFor = authorGroups
                .Select(group => group.Key.Item1)
                .Where(authorId => authorId is not null)
                .ToArray();

            if (userIdsToQueryFor.Any())
            {
                IRestClient restClient = await mRestClientFactory.CreateClientAsync(identity).ConfigureAwait(false);

                // IDs are sent in batches of 500 per query, run in parallel. Backslashes are
                // escaped before quotes so the added escape characters are not doubled; for
                // example, O'x becomes O\'x inside the quoted list.
                await userIdsToQueryFor
                    .ToObservable(TaskPoolScheduler.Default)
                    .Buffer(500)
                    .SelectManyParallelAsync(async userIdBatch => (await restClient.SoqlQueryAsync<User>(
                        $"SELECT Id, Name, Email FROM User WHERE Id IN ('{string.Join("', '", userIdBatch.Select(userId => userId.Replace("\\", "\\\\").Replace("'", "\\'")))}')", cancellationToken)
                        .ConfigureAwait(false))
                        .ToObservable(TaskPoolScheduler.Default), TaskPoolScheduler.Default)
                    .ForEachAsync(user =>
                    {
                        var email = user.Email.RemoveFromEnd(".invalid", StringComparison.InvariantCulture);
                        userIdToUserMap[user.Id] = user with { Email = email };
                    })
                    .ConfigureAwait(false);
            }

            cancellationToken.ThrowIfCancellationRequested();

            progressScope.UpdateProgress("committing", 0, 0);

            int numberCommits = 0;
            int numberCommittedFiles = 0;
            var fileResults = new List<GitCommitFileResult>();

            // A separate scope reports progress per author group, with the group count as the
            // total.
            using (var commitProgress = mProgressScopeProvider.CreateScope("Stage and commit", "authors", cancellationToken: cancellationToken))
            {
                commitProgress.UpdateProgress(0, authorGroups.Length);

                foreach (var authorGroup in authorGroups)
                {
                    cancellationToken.ThrowIfCancellationRequested();

                    string[] filePaths = authorGroup.Select(x => x.FilePath).ToArray();

                    StageAndCommitResult? stageAndCommitResult = null;

                    if (filePaths.Any())
                    {
                        // Name precedence: the metadata name, then the queried user's name, then
                        // the default. The email is the user's email, or the user ID itself when
                        // there is no email or no user record. A group with no ID keeps both
                        // defaults.
                        var authorName = gitDefaultAuthorName;
                        var authorEmail = gitDefaultAuthorEmail;

                        var authorId = authorGroup.Key.Item1;

                        if (!string.IsNullOrEmpty(authorId))
                        {
                            var authorNameFromMetadata = authorGroup.Key.Item2;

                            if (userIdToUserMap.TryGetValue(authorId, out var author))
                            {
                                authorName = !string.IsNullOrEmpty(authorNameFromMetadata) ?
                                    authorNameFromMetadata :
                                    author.Name;

                                authorEmail = !string.IsNullOrEmpty(author.Email) ?
                                    author.Email :
                                    authorId;
                            }
                            else
                            {
                                authorName = !string.IsNullOrEmpty(authorNameFromMetadata) ?
                                    authorNameFromMetadata :
                                    gitDefaultAuthorName;
                                authorEmail = authorId;
                            }
                        }

                        commitProgress.UpdateProgress($"processing changes by '{authorName}'", 0, 0);

                        mLogger.LogInformation(
                            $"Staging and committing {filePaths.Length} changes made by '{authorName}'.");

                        // Groups are committed one after another, in the sorted order, against the
                        // same repository.
                        stageAndCommitResult = await gitRepositoryService.StageAndCommitChangesAsync(
                            gitCommitMessage,
                            authorName,
                            authorEmail,
                            filePaths,
                            cancellationToken).ConfigureAwait(false);

                        // Counts only the paths the service reports as committed, and counts a
                        // commit only when a hash is returned.
                        numberCommittedFiles += stageAndCommitResult.CommitedFilePaths.Count();
                        numberCommits += stageAndCommitResult.CommitHash is null ? 0 : 1;
                        commitProgress.UpdateProgress(1, 0);
                    }

                    // File results are added only for groups that produced a commit. A changed
                    // file is matched to a committed path ignoring case.
                    if (stageAndCommitResult?.CommitHash is not null)
                    {
                        fileResults.AddRange(
                            authorGroup
                            .Where(gitChange => stageAndCommitResult.CommitedFilePaths.Any(filePath => string.Equals(filePath, gitChange.FilePath, StringComparison.OrdinalIgnoreCase)))
                            .Select(gitChange =>
                            {
                                // Uses the author name and email reported back by the service, not
                                // the values resolved above.
                                var commit = new Commit(stageAndCommitResult.CommitHash, stageAndCommitResult.AuthorName, stageAndCommitResult.AuthorEmail);
                                // Files matched only by a non-item suffix get a null component.
                                filePathToComponentMap.TryGetValue(gitChange.FilePath, out var component);
                                var isNonItemFile = nonItemFilePaths.Any(x => gitChange.FilePath.EndsWith(x, StringComparison.Ordinal));
                                return new GitCommitFileResult(gitChange.FilePath, gitChange.Status, gitChange.RenamedFrom, isNonItemFile, commit, component);
                            })
                        );
                    }
                }

                // Sends one metric per component type with its file count, plus totals, and awaits
                // them together. The author count is the number of groups, including any group
                // without an ID.
                await Task.WhenAll(
                    fileResults
                        .Where(fileResult => fileResult.ComponentIdentity is not null)
                        .CountBy(fileResult => fileResult.ComponentIdentity!.Type)
                        .Select(componentCount => Task.Run(() => mMetricsCollector.TrackMetricAsync("Components committed", componentCount.Value,
                            new Dictionary<string, string>
                            {
                                { "ComponentType", componentCount.Key }
                            })))
                        .Concat(new[]
                        {
                            mMetricsCollector.TrackMetricAsync("Commit count", numberCommits),
                            mMetricsCollector.TrackMetricAsync("Committed files count", numberCommittedFiles),
                            mMetricsCollector.TrackMetricAsync("Committed authors count", authorGroups.Length)
                        })
                ).ConfigureAwait(false);
            }

            sw.Stop();

            // The file results and stats use the counts gathered across all groups.
            return new GitCommitProcessOutput(
                new GitCommitResult(fileResults),
                new GitCommitStats(numberCommittedFiles, numberCommits, sw.Elapsed)
            );
        }
    }
}
