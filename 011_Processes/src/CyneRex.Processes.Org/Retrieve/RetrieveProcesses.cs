/*
 * Runs a retrieve in stages. It resolves the metadata description and a client and turns the
 * include specs into package and type names. It can read source tracking to split types into
 * partial and full sets. It then lists and retrieves items into a temporary directory and copies
 * or merges each retrieved package into the target. Finally, one archive loaded over the target
 * handles tracked deletions and normalizing. The temporary storage lives for the whole call, and
 * every copy or merge from it finishes before the method returns. Merging goes through
 * IApplyProcesses and RetrievalService's manifest merge, while plain copies use direct file-system
 * calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.TempStorage;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Description;
using CyneRex.Metadata.Services.Retrieval;
using CyneRex.Processes.Org.Apply;
using CyneRex.ProgressEx;
using CyneRex.Tooling.Services;

namespace CyneRex.Processes.Org.Retrieve
{
    /// <summary>
    /// Retrieves the components the include specs select into a directory. With a since-revision, the source-tracked
    /// types are retrieved partially (only the components changed since then) and the others fully. A full retrieve
    /// replaces the type directories it brings (so components gone from the org go from the directory); a partial one
    /// applies the changed components onto those in the directory (a package with a manifest there is merged into it through
    /// the archive model, as a flow in applies its retrieve) and deletes the deleted ones.
    /// </summary>
    internal class RetrieveProcesses : IRetrieveProcesses
    {
        private readonly ILogger mLogger;
        private readonly IProgressScopeProvider mProgressScopeProvider;
        private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
        private readonly IMetadataClientFactory mMetadataClientFactory;
        private readonly IRetrievalService mRetrievalService;
        private readonly ISourceTrackingService mSourceTrackingService;
        private readonly IDiskFileStorageFactory mFileStorageFactory;
        private readonly IArchiveFactory mArchiveFactory;
        /// <summary>
        /// Gives the scratch directory that each retrieve lands in before its packages reach the
        /// target.
        /// </summary>
        private readonly ITempStorageFactory mTempStorageFactory;
        /// <summary>
        /// Used only by MergePackageDirectoryAsync to apply a retrieved package archive onto an
        /// existing one.
        /// </summary>
        private readonly IApplyProcesses mApplyProcesses;

        public RetrieveProcesses(
            ILogger<RetrieveProcesses> logger,
            IProgressScopeProvider progressScopeProvider,
            IMetadataDescriptionProvider metadataDescriptionProvider,
            IMetadataClientFactory metadataClientFactory,
            IRetrievalService retrievalService,
            ISourceTrackingService sourceTrackingService,
            IDiskFileStorageFactory fileStorageFactory,
            IArchiveFactory archiveFactory,
            ITempStorageFactory tempStorageFactory,
            IApplyProcesses applyProcesses)
        {
            mLogger = logger;
            mProgressScopeProvider = progressScopeProvider;
            mMetadataDescriptionProvider = metadataDescriptionProvider;
            mMetadataClientFactory = metadataClientFactory;
            mRetrievalService = retrievalService;
            mSourceTrackingService = sourceTrackingService;
            mFileStorageFactory = fileStorageFactory;
            mArchiveFactory = archiveFactory;
            mTempStorageFactory = tempStorageFactory;
            mApplyProcesses = applyProcesses;
        }

        /// <summary>
        /// Returns the retrieve result, the retrieval stats and every listed item of the selected
        /// types, including those it did not retrieve. zipFileDirectoryPath is passed on only when
        /// saveZipFiles is set, and removeIncludedXmlNamespaces feeds both the merge and the
        /// normalize step.
        /// </summary>
        public async Task<RetrieveProcessOutput> DownloadToDirectoryAsync(
            SfdcUserIdentity identity,
            string targetDirectoryPath,
            IEnumerable<MetadataItemIncludeSpec> includeSpecs,
            ulong? sinceRevisionNumber,
            bool preferSinglePackage,
            bool normalize,
            bool saveZipFiles,
            string? zipFileDirectoryPath,
            bool removeIncludedXmlNamespaces,
            CancellationToken cancellationToken = default)
        {
            // The scope is disposed at method end, so it spans every stage down to normalizing.
            using var progressScope = mProgressScopeProvider.CreateScope("Download metadata", cancellationToken: cancellationToken);

            // The one description is shared by the type selection, filtering, listing, retrieval
            // and every archive load below.
            var metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken).ConfigureAwait(false);
            var client = await mMetadataClientFactory.CreateClientAsync(identity).ConfigureAwait(false);

            var filter = MetadataItemFilter.FromSpecs(includeSpecs);
            // Named packages are retrieved by name. Any name equal to Package.UnpackagedName in
            // any casing is left out, because unpackaged contents are chosen item by item through
            // itemsToRetrieve.
            var packageNames = filter.GetPackageNamesToRetrieve()
                .Where(packageName => !string.Equals(packageName, Package.UnpackagedName, StringComparison.OrdinalIgnoreCase))
                .ToArray();
            // Folder types are skipped, and a type stays only if the filter admits it for the
            // unpackaged package. These names drive both listing and the partial/full split.
            var typeNames = metadataDescription.Types.Values
                .Where(type => !type.IsFolderType && filter.GetTypeIsIncluded(Package.UnpackagedName, type.Name))
                .Select(type => type.Name)
                .ToArray();

            // These defaults describe a full retrieve, with no partial types and no changes.
            // latestRevisionNumber stays null unless source tracking is read.
            ulong? latestRevisionNumber = null;
            var partialTypeNames = Array.Empty<string>();
            var changes = Array.Empty<RetrieveChangeItem>();

            if (sinceRevisionNumber.HasValue)
            {
                progressScope.UpdateProgress("reading source tracking");
                latestRevisionNumber = await mSourceTrackingService.GetCurrentRevisionNumberAsync(identity, cancellationToken).ConfigureAwait(false);
                var trackedTypeNames = await mSourceTrackingService.GetSourceTrackedTypesAsync(cancellationToken).ConfigureAwait(false);
                partialTypeNames = typeNames.Intersect(trackedTypeNames, StringComparer.Ordinal).ToArray();
                // Nested types of the partial types are added so that tracked members reported
                // under a nested type name pass the type check below.
                var partialTypeAndNestedTypeNames = partialTypeNames
                    .Concat(partialTypeNames.SelectMany(type => metadataDescription.Types[type].NestedTypes.Select(nestedType => nestedType.Name)))
                    .ToHashSet(StringComparer.Ordinal);

                var sourceMembers = await mSourceTrackingService.GetTrackedChangesAsync(identity, sinceRevisionNumber, cancellationToken).ConfigureAwait(false);
                // Each kept member becomes an unpackaged change. Obsolete is checked before new,
                // so a member flagged both ways becomes a Delete, and a member flagged neither way
                // becomes a Modify.
                changes = sourceMembers
                    .Where(member => partialTypeAndNestedTypeNames.Contains(member.MemberType)
                        && filter.GetItemIsIncluded(metadataDescription, Package.UnpackagedName, member.MemberType, member.MemberName))
                    .Select(member => new RetrieveChangeItem(
                        Package.UnpackagedName,
                        member.MemberType,
                        member.MemberName,
                        member.IsNameObsolete ? RetrieveChangeType.Delete : member.IsNewMember ? RetrieveChangeType.Add : RetrieveChangeType.Modify,
                        member.ChangedBy,
                        member.RevisionCounter))
                    .ToArray();

                mLogger.LogDebug($"{changes.Length} changes since revision {sinceRevisionNumber} (latest {latestRevisionNumber}) in {partialTypeNames.Length} source-tracked types.");
            }
            else if (await mSourceTrackingService.GetIsSourceTrackingEnabledAsync(identity, cancellationToken).ConfigureAwait(false))
            {
                // A full retrieve gives the revision that the next retrieve can start from.
                progressScope.UpdateProgress("reading source tracking");
                latestRevisionNumber = await mSourceTrackingService.GetCurrentRevisionNumberAsync(identity, cancellationToken).ConfigureAwait(false);
            }

            // Every selected type that is not partial is retrieved whole. With no since-revision,
            // that means all of typeNames.
            var fullTypeNames = typeNames.Except(partialTypeNames, StringComparer.Ordinal).ToArray();

            progressScope.UpdateProgress("listing items");
            // Partial types are listed too, and the full listing goes back to the caller.
            var items = (await mRetrievalService.ListItemsOfTypesAsync(client, metadataDescription, typeNames, cancellationToken).ConfigureAwait(false)).ToArray();

            // Full types contribute every listed item the filter includes. Partial types
            // contribute only added or modified changes, since deleted components cannot be
            // retrieved. Distinct keeps one entry when the same identity arrives more than once,
            // by MetadataItemIdentity's equality.
            var itemsToRetrieve = items
                .Where(item => fullTypeNames.Contains(item.Type, StringComparer.Ordinal)
                    && filter.GetItemIsIncluded(metadataDescription, Package.UnpackagedName, item.Type, item.Name))
                .Select(item => new MetadataItemIdentity(item.Type, item.Name))
                .Concat(changes
                    .Where(change => change.ChangeType != RetrieveChangeType.Delete)
                    .Select(change => new MetadataItemIdentity(change.ComponentType, change.ComponentName)))
                .Distinct()
                .ToArray();

            // Disposed at method end, after every copy and merge that reads from it.
            using var tempStorage = mTempStorageFactory.CreateTempStorage();
            var retrieveStorage = mFileStorageFactory.CreateStorageInstance(tempStorage.DirectoryPath);

            progressScope.UpdateProgress("retrieving");
            // A null zip path is passed when saveZipFiles is off, whatever zipFileDirectoryPath
            // holds.
            var stats = await mRetrievalService.RetrieveAsync(
                client, metadataDescription, retrieveStorage, itemsToRetrieve, packageNames,
                saveZipFiles ? zipFileDirectoryPath : null, cancellationToken).ConfigureAwait(false);

            progressScope.UpdateProgress("writing");
            // The (type, name) pairs of this retrieve, used by the merge and normalize predicates
            // to touch only what was brought in. Package names are not part of the key.
            var retrievedItems = itemsToRetrieve.Select(item => (item.Type, item.Name)).ToHashSet();
            // Each top directory of the temp storage counts as one retrieved package.
            var retrievedPackageNames = Archive.GetTopDirectoryNames(await retrieveStorage.ListAsync(string.Empty).ConfigureAwait(false));
            if (!retrievedPackageNames.Any())
            {
                // Nothing to retrieve (a partial retrieve of deletions only): as an org's retrieve of no component does, it
                // gives the unpackaged package with an empty manifest.
                var emptyArchive = await mArchiveFactory.CreateAsync(retrieveStorage, metadataDescription).ConfigureAwait(false);
                await (await emptyArchive.GetOrAddPackageAsync(Package.UnpackagedName).ConfigureAwait(false)).WriteManifestAsync(cancellationToken).ConfigureAwait(false);
                retrievedPackageNames = new[] { Package.UnpackagedName };
            }
            var packageDirectories = preferSinglePackage && retrievedPackageNames.Length == 1 && retrievedPackageNames[0] == Package.UnpackagedName
                ? new[] { (Path.Combine(tempStorage.DirectoryPath, Package.UnpackagedName), targetDirectoryPath) }
                : retrievedPackageNames.Select(name => (Path.Combine(tempStorage.DirectoryPath, name), Path.Combine(targetDirectoryPath, name))).ToArray();

            foreach (var (sourcePath, targetPath) in packageDirectories)
            {
                // Only a partial retrieve into a package that already has a manifest is merged. A
                // full retrieve, or a package the target lacks, is copied instead.
                if (sinceRevisionNumber.HasValue && File.Exists(Path.Combine(targetPath, Package.ManifestFileName)))
                {
                    await MergePackageDirectoryAsync(sourcePath, targetPath, metadataDescription,
                        (packageName, type, name) => packageName != Package.UnpackagedName || retrievedItems.Contains((type, name)),
                        removeIncludedXmlNamespaces, cancellationToken).ConfigureAwait(false);
                    continue;
                }

                // Entries are replaced only for a full retrieve, so each type directory it brings
                // is rebuilt from scratch. A partial copy overlays files and keeps the others.
                WritePackageDirectory(sourcePath, targetPath, replaceEntries: !sinceRevisionNumber.HasValue);
            }

            // Ensures the root exists before it is loaded as an archive below.
            Directory.CreateDirectory(targetDirectoryPath);
            var deletions = changes.Where(change => change.ChangeType == RetrieveChangeType.Delete).ToArray();
            // Loaded only when deletions or normalizing need it. Both later uses are guarded by
            // the same conditions, so the null value is never used.
            var targetArchive = deletions.Any() || normalize
                ? await mArchiveFactory.LoadAsync(mFileStorageFactory.CreateStorageInstance(targetDirectoryPath), metadataDescription).ConfigureAwait(false)
                : null;

            if (deletions.Any())
            {
                // Matches on type and name only, ignoring the package, so a deleted component is
                // removed from every package that holds it.
                ComponentPredicate isDeleted = (packageName, type, name) =>
                    deletions.Any(change => change.ComponentType == type && change.ComponentName == name);
                foreach (var package in await targetArchive.GetPackagesAsync().ConfigureAwait(false))
                {
                    var numberDeleted = 0;
                    foreach (var component in await package.GetComponentsAsync().ConfigureAwait(false))
                    {
                        if (!isDeleted(package.Name, component.Type, component.Name))
                        {
                            // A nested component deleted in the org goes from its parent's file.
                            numberDeleted += (await component.PruneAsync(package, isDeleted).ConfigureAwait(false)).NumberNestedComponentsDeleted;
                            continue;
                        }

                        mLogger.LogDebug($"Deleting {component.Type} '{component.Name}', deleted in the org.");
                        await component.DeleteAsync().ConfigureAwait(false);
                        numberDeleted++;
                    }

                    // A manifest is rewritten only when this package lost a component or nested
                    // component, so other packages' manifests are left untouched.
                    if (numberDeleted > 0)
                        await package.WriteManifestAsync(cancellationToken).ConfigureAwait(false);
                }
            }

            if (normalize)
            {
                progressScope.UpdateProgress("normalizing");
                // A full retrieve normalizes every component in the target. A partial one
                // normalizes only the retrieved (type, name) pairs, in any package, and leaves the
                // rest as they were.
                await targetArchive.NormalizeAsync(
                    (packageName, type, name) => !sinceRevisionNumber.HasValue || retrievedItems.Contains((type, name)),
                    removeIncludedXmlNamespaces,
                    cancellationToken).ConfigureAwait(false);
            }

            // The second argument records whether the retrieve was partial. The revision values
            // are null when neither a since-revision nor enabled source tracking applied.
            var result = new RetrieveResult(
                latestRevisionNumber,
                sinceRevisionNumber.HasValue,
                sinceRevisionNumber,
                latestRevisionNumber,
                changes,
                partialTypeNames,
                fullTypeNames,
                packageNames);

            // items is the whole listing of the selected types, not just what was retrieved.
            return new RetrieveProcessOutput(result, stats, items);
        }

        /// <summary>
        /// Applies the components of a retrieved package directory that <paramref name="componentIsIncluded"/> takes onto those
        /// of the target one (of a composite component, only the nested components it takes), and adds the members of the
        /// retrieved manifest to the target's.
        /// </summary>
        private async Task MergePackageDirectoryAsync(string sourcePath, string targetPath, MetadataDescription metadataDescription,
            ComponentPredicate componentIsIncluded, bool ensureMetadataIsPortable, CancellationToken cancellationToken)
        {
            var sourceStorage = mFileStorageFactory.CreateStorageInstance(sourcePath);
            var targetStorage = mFileStorageFactory.CreateStorageInstance(targetPath);
            // Both directories are loaded against the same description so that ApplyArchiveAsync
            // can match their components.
            var sourceArchive = await mArchiveFactory.LoadAsync(sourceStorage, metadataDescription).ConfigureAwait(false);
            var targetArchive = await mArchiveFactory.LoadAsync(targetStorage, metadataDescription).ConfigureAwait(false);
            // With cleanTarget false, target components absent from the source stay. Every package
            // name is accepted, so componentIsIncluded alone selects. The caller's
            // removeIncludedXmlNamespaces arrives here as ensureMetadataIsPortable.
            await mApplyProcesses.ApplyArchiveAsync(sourceArchive, targetArchive, packageName => true, componentIsIncluded, cleanTarget: false,
                ensureMetadataIsPortable, cancellationToken).ConfigureAwait(false);
            // Runs after the apply and merges the manifest file, so the target manifest lists the
            // retrieved members alongside its own.
            await RetrievalService.MergeManifestAsync(sourceStorage, targetStorage, Package.ManifestFileName).ConfigureAwait(false);
        }

        /// <summary>
        /// Copies the entries (type directories, package.xml) of a retrieved package directory into the target one; when
        /// <paramref name="replaceEntries"/>, each target entry of the same name is removed first.
        /// </summary>
        private static void WritePackageDirectory(string sourcePath, string targetPath, bool replaceEntries)
        {
            Directory.CreateDirectory(targetPath);
            foreach (var sourceEntry in Directory.EnumerateFileSystemEntries(sourcePath))
            {
                var targetEntry = Path.Combine(targetPath, Path.GetFileName(sourceEntry));
                if (replaceEntries && Directory.Exists(targetEntry))
                {
                    Directory.Delete(targetEntry, recursive: true);
                }

                if (File.Exists(sourceEntry))
                {
                    File.Copy(sourceEntry, targetEntry, overwrite: true);
                    continue;
                }

                // Files are copied one by one with overwrite. Example: the target type directory
                // holds files a and b and the source holds a. With replaceEntries, only a remains;
                // without it, both remain and a is overwritten.
                foreach (var sourceFile in Directory.EnumerateFiles(sourceEntry, "*", SearchOption.AllDirectories))
                {
                    var targetFile = Path.Combine(targetEntry, Path.GetRelativePath(sourceEntry, sourceFile));
                    Directory.CreateDirectory(Path.GetDirectoryName(targetFile)!);
                    File.Copy(sourceFile, targetFile, overwrite: true);
                }
            }
        }
    }
}
