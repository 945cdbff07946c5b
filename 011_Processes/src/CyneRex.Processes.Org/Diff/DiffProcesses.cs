/*
 * Compares two metadata archives package by package and can write the comparison out as a
 * deployable delta. DiffDirectoriesAsync loads both directories with the identity's metadata
 * description, pairs packages by name, and has DiffPackageAsync sort each package's included
 * components into added, existing (with added, modified, deleted and unchanged content items) and
 * deleted, then tallies the counts. WriteDeltaToDirectoryAsync consumes the DiffResult that
 * DiffDirectoriesAsync returns: it writes added and changed components and a destructive changes
 * manifest per package, then reloads the output as an archive to write the package manifests.
 */
using System.Diagnostics;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.TempStorage;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Diff;
using CyneRex.Metadata.Services.Description;
using CyneRex.Processes.Org.Diff.Models;

namespace CyneRex.Processes.Org.Diff
{

    public class DiffProcesses : IDiffProcesses
    {
        /// <summary>
        /// Name of the per-package manifest listing the components to delete.
        /// </summary>
        private const string DestructiveChangesFileName = "destructiveChanges.xml";

        public DiffProcesses(ILogger<DiffProcesses> logger, IMetadataDescriptionProvider metadataDescriptionProvider, IDiskFileStorageFactory archiveStorageFactory, IArchiveFactory archiveFactory, ITempStorageFactory tempStorageFactory)
        {
            mLogger = logger;
            mMetadataDescriptionProvider = metadataDescriptionProvider;
            mArchiveStorageFactory = archiveStorageFactory;
            mArchiveFactory = archiveFactory;
            mTempStorageFactory = tempStorageFactory;
        }

        private readonly ILogger mLogger;
        private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
        private readonly IDiskFileStorageFactory mArchiveStorageFactory;
        private readonly IArchiveFactory mArchiveFactory;
        private readonly ITempStorageFactory mTempStorageFactory;

        public async Task<DiffProcessOutput> DiffDirectoriesAsync(SfdcUserIdentity identity, string sourceDirectoryPath, string targetDirectoryPath, IEnumerable<MetadataItemIncludeSpec> includeSpecs, CancellationToken cancellationToken = default)
        {
            var metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken).ConfigureAwait(false);

            mLogger.LogDebug("Loading source and target archives.");
            var sourceArchive = await mArchiveFactory.LoadAsync(mArchiveStorageFactory.CreateStorageInstance(sourceDirectoryPath), metadataDescription).ConfigureAwait(false);
            var targetArchive = await mArchiveFactory.LoadAsync(mArchiveStorageFactory.CreateStorageInstance(targetDirectoryPath), metadataDescription).ConfigureAwait(false);

            var filter = MetadataItemFilter.FromSpecs(includeSpecs);
            // Unlike apply there is no apply-all switch here: every component goes through the
            // spec filter.
            ComponentPredicate componentFilter = (packageName, type, name) => filter.GetItemIsIncluded(metadataDescription, packageName, type, name);

            mLogger.LogInformation($"Comparing metadata in '{ sourceDirectoryPath }' to '{ targetDirectoryPath }'.");
            var stopwatch = Stopwatch.StartNew();
            var packageDiffs = new Dictionary<Package, PackageDiff>();
            // Target packages keyed by name (ToDictionary throws on duplicate names); each one
            // matched by a source package is removed, so the leftovers are target-only packages
            // handled in the second loop.
            var targetPackages = (await targetArchive.GetPackagesAsync().ConfigureAwait(false)).ToDictionary(x => x.Name);
            foreach (var sourcePackage in await sourceArchive.GetPackagesAsync().ConfigureAwait(false))
            {
                // With no target counterpart, targetPackage is null and the source package stands
                // in as target with no components, so all its included components come out as
                // added.
                targetPackages.Remove(sourcePackage.Name, out var targetPackage);
                var targetComponents = targetPackage is null ? Enumerable.Empty<Component>() : await targetPackage.GetComponentsAsync().ConfigureAwait(false);
                packageDiffs[sourcePackage] = await DiffPackageAsync(sourcePackage, await sourcePackage.GetComponentsAsync().ConfigureAwait(false),
                    targetPackage ?? sourcePackage, targetComponents, componentFilter, cancellationToken).ConfigureAwait(false);
            }
            // Packages present only in the target are diffed against an empty source, so each
            // included component is reported as deleted.
            foreach (var targetPackage in targetPackages.Values)
            {
                packageDiffs[targetPackage] = await DiffPackageAsync(targetPackage, Enumerable.Empty<Component>(),
                    targetPackage, await targetPackage.GetComponentsAsync().ConfigureAwait(false), componentFilter, cancellationToken).ConfigureAwait(false);
            }
            stopwatch.Stop();

            // Existing pairs count as modified when HasAnyChanges holds, otherwise as unchanged;
            // e.g. 2 added, 3 existing of which 1 changed, and none deleted gives (2, 1, 0, 2).
            var counts = packageDiffs.Values.Aggregate(DiffCounts.Zero, (total, diff) => total.CombineWith(new DiffCounts(
                diff.Added.Count(), diff.Existing.Count(x => x.HasAnyChanges), diff.Deleted.Count(), diff.Existing.Count(x => !x.HasAnyChanges))));
            mLogger.LogDebug($"Diff was successfully completed; {counts.NumberAdded} added, {counts.NumberModified} modified, {counts.NumberDeleted} deleted, {counts.NumberUnchanged} unchanged.");
            return new DiffProcessOutput(new DiffResult(packageDiffs), new DiffStats(counts, stopwatch.Elapsed));
        }

        /// <summary>
        /// Writes the added and modified components (of a composite only its added and modified parts) into a deployment
        /// archive, with a destructive changes manifest for the deleted ones and a package manifest for each package.
        /// </summary>
        public async Task WriteDeltaToDirectoryAsync(SfdcUserIdentity identity, DiffResult result, string outputDirectoryPath, CancellationToken cancellationToken = default)
        {
            // The description is used only to reload the output directory as an archive at the
            // end.
            var metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken).ConfigureAwait(false);
            var storage = mArchiveStorageFactory.CreateStorageInstance(outputDirectoryPath);

            foreach (var (package, packageDiff) in result.PackageDiffs)
            {
                cancellationToken.ThrowIfCancellationRequested();
                // Components whose CanDeployAdd is false are left out of the delta without notice.
                foreach (var added in packageDiff.Added.Where(x => x.CanDeployAdd))
                    await WriteComponentAsync(storage, package, added.Component, added.ContentItems).ConfigureAwait(false);
                foreach (var modified in packageDiff.Existing.Where(x => x.HasAnyChanges && x.CanDeployModify))
                    await WriteComponentAsync(storage, package, modified.Component, modified.AddedContentItems.Concat(modified.ModifiedContentItems.Select(x => x.Item))).ConfigureAwait(false);

                // Deletions combine whole deleted components with deleted content items that are
                // components themselves, both filtered by CanDeployDelete; for such items
                // ComponentIdentity is expected to be set.
                var deleted = packageDiff.Deleted.Where(x => x.CanDeployDelete)
                    .Concat(packageDiff.Existing.SelectMany(x => x.DeletedContentItems).Where(x => x.IsComponent && x.CanDeployDelete).Select(x => x.ComponentIdentity!))
                    .ToArray();
                // A package with nothing to delete gets no destructive changes file.
                if (deleted.Any())
                {
                    // Starts from a Package document holding only the version;
                    // ReplaceManifestTypes is then given each deleted item as its type with a
                    // one-name list.
                    var doc = new XDocument(new XElement(PackageManifest.MetadataNamespace + "Package", new XElement(PackageManifest.MetadataNamespace + "version", PackageManifest.DefaultVersion)));
                    Package.ReplaceManifestTypes(doc.Root!, deleted.Select(x => (x.Type, (IEnumerable<string>)new[] { x.Name })));
                    await storage.WriteAsync(MetadataPathHelper.CombinePath(package.DirectoryPath, DestructiveChangesFileName), XmlComponent.Serialize(doc)).ConfigureAwait(false);
                }
            }

            // Reloading the written output lets WritePackageManifestsAsync work from the files
            // just written, so this must come after every component and destructive manifest is in
            // place.
            var deltaArchive = await mArchiveFactory.LoadAsync(storage, metadataDescription).ConfigureAwait(false);
            await deltaArchive.WritePackageManifestsAsync(cancellationToken).ConfigureAwait(false);
            mLogger.LogDebug($"Delta archive was written to '{ outputDirectoryPath }'.");
        }

        private async Task<PackageDiff> DiffPackageAsync(Package sourcePackage, IEnumerable<Component> sourceComponents, Package targetPackage, IEnumerable<Component> targetComponents, ComponentPredicate componentFilter, CancellationToken cancellationToken)
        {
            var added = new List<DiffComponent>();
            // Set difference by Component equality: source components with no equal target
            // component that pass the filter become added, together with their included content
            // items.
            foreach (var component in sourceComponents.Except(targetComponents).Where(x => componentFilter(sourcePackage.Name, x.Type, x.Name)))
                added.Add(new DiffComponent(component, await component.GetContentItemsAsync(sourcePackage, componentFilter).ConfigureAwait(false)));

            var deleted = new List<DiffComponent>();
            // The mirror image: target components with no equal source component that pass the
            // filter become deleted.
            foreach (var component in targetComponents.Except(sourceComponents).Where(x => componentFilter(targetPackage.Name, x.Type, x.Name)))
                deleted.Add(new DiffComponent(component, await component.GetContentItemsAsync(targetPackage, componentFilter).ConfigureAwait(false)));

            var existing = new List<DiffComponentPair>();
            // The pair collection is disposed through await using when the block ends, even if an
            // exception occurs inside it.
            await using (var componentPairs = await ComponentPairCollection.CreateAsync(mTempStorageFactory, mArchiveStorageFactory, sourceComponents, targetComponents,
                sourcePackage, targetPackage, componentFilter, cancellationToken).ConfigureAwait(false))
            {
                foreach (var (sourceComponent, targetComponent, _) in componentPairs)
                {
                    var sourceItems = (await sourceComponent.GetContentItemsAsync(sourcePackage, componentFilter).ConfigureAwait(false)).ToArray();
                    // Keyed by item name; ToDictionary throws if one target component yields two
                    // items with the same name.
                    var targetItems = (await targetComponent.GetContentItemsAsync(targetPackage, componentFilter).ConfigureAwait(false)).ToDictionary(x => x.Name);
                    // A pair with no included items on either side is skipped and lands in no
                    // list, so it counts as neither modified nor unchanged.
                    if (!sourceItems.Any() && !targetItems.Any())
                        continue;
                    var modified = new List<ContentItemPair>();
                    var unchanged = new List<ContentItem>();
                    // Items are matched by name; only those on both sides are compared, keeping
                    // modified ones as pairs and unchanged ones as the source item.
                    foreach (var item in sourceItems.Where(x => targetItems.ContainsKey(x.Name)))
                    {
                        var pair = new ContentItemPair(item, targetItems[item.Name]);
                        if (await pair.GetIsModifiedAsync().ConfigureAwait(false))
                            modified.Add(pair);
                        else
                            unchanged.Add(item);
                    }
                    // The name set turns the target-only check into a hash lookup instead of a
                    // scan of sourceItems per target item.
                    var sourceItemNames = sourceItems.Select(x => x.Name).ToHashSet();
                    // Passed in order: source-only items, modified pairs, target-only items,
                    // unchanged items.
                    existing.Add(new DiffComponentPair(sourceComponent, targetComponent, sourceItems.Where(x => !targetItems.ContainsKey(x.Name)).ToArray(),
                        modified, targetItems.Values.Where(x => !sourceItemNames.Contains(x.Name)).ToArray(), unchanged));
                }
            }

            return new PackageDiff(added, existing, deleted);
        }

        private static async Task WriteComponentAsync(IFileStorage storage, Package package, Component component, IEnumerable<ContentItem> contentItems)
        {
            // The clone goes into the output storage under the same package directory path, so the
            // delta keeps the source layout.
            var deltaComponent = await component.CloneIntoAsync(storage, package.DirectoryPath).ConfigureAwait(false);
            // A non-composite component is copied whole, and contentItems is not used.
            if (deltaComponent is not CompositeComponent deltaCompositeComponent)
            {
                await deltaComponent.CopyFromAsync(component).ConfigureAwait(false);
                return;
            }
            // A composite gets a new root named after its type in the metadata namespace, holding
            // only the given items.
            var root = new XElement(PackageManifest.MetadataNamespace + component.Type);
            // Sorted by name with ordinal comparison, so the written order doesn't depend on the
            // order the items arrive in.
            foreach (var item in contentItems.Cast<CompositeContentItem>().OrderBy(x => x.Name, StringComparer.Ordinal))
            {
                // The content-elements item adds its child elements directly under the root
                // instead of its own element; any other item is added as its whole element.
                if (item.Name == CompositeContentItem.ContentElementsItemName)
                    root.Add(item.Xml!.Elements());
                else
                    root.Add(item.Xml);
            }
            await deltaCompositeComponent.SaveDocumentAsync(new XDocument(root)).ConfigureAwait(false);
        }
    }
}
