/*
 * Copies metadata components from a source archive onto a target archive and reports what changed.
 * The path-based overload fetches the metadata description for the identity, loads both
 * directories as archives against it, builds a component predicate from the include specs, runs
 * ApplyCoreAsync with every package included and target cleaning on, then normalizes the target
 * only when asked. The archive-based overload takes the predicates from the caller and always
 * normalizes. CanApplyArchiveAsync reads the content items of each source component and its
 * matching target component, collecting error messages instead of throwing. ApplyCoreAsync tallies
 * added, copied, deleted and excluded components in one ApplyCounts value together with elapsed
 * time.
 */
using System.Diagnostics;
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Apply;
using CyneRex.Metadata.Archives.Normalization;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Description;
using CyneRex.Processes.Org.Apply.Models;

namespace CyneRex.Processes.Org.Apply
{

    public class ApplyProcesses : IApplyProcesses
    {

        public ApplyProcesses(ILogger<ApplyProcesses> logger, IMetadataDescriptionProvider metadataDescriptionProvider, IDiskFileStorageFactory archiveStorageFactory, IArchiveFactory archiveFactory)
        {
            mLogger = logger;
            mMetadataDescriptionProvider = metadataDescriptionProvider;
            mArchiveStorageFactory = archiveStorageFactory;
            mArchiveFactory = archiveFactory;
        }

        private readonly ILogger mLogger;
        private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
        private readonly IDiskFileStorageFactory mArchiveStorageFactory;
        private readonly IArchiveFactory mArchiveFactory;

        public async Task<ApplyProcessOutput> ApplyArchiveAsync(SfdcUserIdentity identity, string sourceDirectoryPath, string targetDirectoryPath, bool applyAll, IEnumerable<MetadataItemIncludeSpec> includeSpecs, bool normalize, bool ensureMetadataIsPortable, CancellationToken cancellationToken = default)
        {
            // The description comes first because both archives are loaded against it and the
            // include specs are matched through it.
            MetadataDescription metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken).ConfigureAwait(false);

            mLogger.LogDebug("Loading source and target archives.");
            var sourceArchive = await mArchiveFactory.LoadAsync(mArchiveStorageFactory.CreateStorageInstance(sourceDirectoryPath), metadataDescription).ConfigureAwait(false);
            var targetArchive = await mArchiveFactory.LoadAsync(mArchiveStorageFactory.CreateStorageInstance(targetDirectoryPath), metadataDescription).ConfigureAwait(false);

            var componentIsIncluded = CreateComponentPredicate(metadataDescription, applyAll, includeSpecs);
            mLogger.LogInformation($"Applying metadata from '{ sourceDirectoryPath }' onto '{ targetDirectoryPath }'.");
            // Every package passes and cleanTarget is true, so included components found only in
            // the target are deleted; which components count is decided by componentIsIncluded
            // alone.
            var applyStats = await ApplyCoreAsync(sourceArchive, targetArchive, packageName => true, componentIsIncluded, true, cancellationToken).ConfigureAwait(false);
            // Normalization runs after applying with the same predicate; when it is skipped,
            // zeroed stats keep the output shape unchanged.
            var normalizationStats = normalize
                ? await targetArchive.NormalizeAsync(componentIsIncluded, ensureMetadataIsPortable, cancellationToken).ConfigureAwait(false)
                : NormalizationStats.Zero;
            return new ApplyProcessOutput(applyStats, normalizationStats);
        }

        public async Task<ApplyProcessOutput> ApplyArchiveAsync(Archive sourceArchive, Archive targetArchive, Func<string, bool> packageIsIncluded, ComponentPredicate componentIsIncluded, bool cleanTarget, bool ensureMetadataIsPortable, CancellationToken cancellationToken = default)
        {
            var applyStats = await ApplyCoreAsync(sourceArchive, targetArchive, packageIsIncluded, componentIsIncluded, cleanTarget, cancellationToken).ConfigureAwait(false);
            // Unlike the path-based overload, normalization here always runs.
            var normalizationStats = await targetArchive.NormalizeAsync(componentIsIncluded, ensureMetadataIsPortable, cancellationToken).ConfigureAwait(false);
            return new ApplyProcessOutput(applyStats, normalizationStats);
        }

        public async Task<CanApplyResult> CanApplyArchiveAsync(Archive sourceArchive, Archive targetArchive, bool applyAll, IEnumerable<MetadataItemIncludeSpec> includeSpecs, CancellationToken cancellationToken = default)
        {
            // Include specs are matched against the source archive's metadata description.
            var componentIsIncluded = CreateComponentPredicate(sourceArchive.MetadataDescription, applyAll, includeSpecs);
            var problems = new List<string>();
            foreach (var sourcePackage in await sourceArchive.GetPackagesAsync().ConfigureAwait(false))
            {
                var targetPackage = await targetArchive.GetOrAddPackageAsync(sourcePackage.Name).ConfigureAwait(false);
                // Keyed by (Type, Name) so each source component finds its counterpart by lookup;
                // ToDictionary throws if the target package holds two components with the same
                // key, and this line sits outside the try.
                var targetComponents = (await targetPackage.GetComponentsAsync().ConfigureAwait(false)).ToDictionary(x => (x.Type, x.Name));
                foreach (var sourceComponent in await sourcePackage.GetComponentsAsync().ConfigureAwait(false))
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    // Reading the content items is the check itself: an exception while reading
                    // either side is recorded rather than thrown, so one unreadable component does
                    // not stop the others from being checked.
                    try
                    {
                        await sourceComponent.GetContentItemsAsync(sourcePackage, componentIsIncluded).ConfigureAwait(false);
                        if (targetComponents.TryGetValue((sourceComponent.Type, sourceComponent.Name), out var targetComponent))
                            await targetComponent.GetContentItemsAsync(targetPackage, componentIsIncluded).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        // Each entry reads package/type/name followed by the innermost exception's
                        // message, e.g. 'src/T/N: message'.
                        problems.Add($"{sourcePackage.Name}/{sourceComponent.Type}/{sourceComponent.Name}: {ex.GetBaseException().Message}");
                    }
                }
            }
            // An empty list means every source component and its matched target component could be
            // read.
            return new CanApplyResult(problems);
        }

        private static ComponentPredicate CreateComponentPredicate(MetadataDescription metadataDescription, bool applyAll, IEnumerable<MetadataItemIncludeSpec> includeSpecs)
        {
            // With applyAll the include specs are ignored, even when some are given.
            if (applyAll)
                return (packageName, type, name) => true;
            var filter = MetadataItemFilter.FromSpecs(includeSpecs);
            // The filter is built once and captured; the description is passed on each call so
            // specs are matched per package, type and name.
            return (packageName, type, name) => filter.GetItemIsIncluded(metadataDescription, packageName, type, name);
        }

        /// <summary>
        /// Copies the included components of each included package of the source onto the target; with
        /// <paramref name="cleanTarget"/>, also deletes the included components that only the target holds.
        /// </summary>
        private async Task<ApplyStats> ApplyCoreAsync(Archive sourceArchive, Archive targetArchive, Func<string, bool> packageIsIncluded, ComponentPredicate componentIsIncluded, bool cleanTarget, CancellationToken cancellationToken)
        {
            var stopwatch = Stopwatch.StartNew();
            var counts = ApplyCounts.Zero;
            // Snapshot of the target's packages; each one matched by a source package is removed
            // below, so what remains are packages with no source counterpart, cleaned after the
            // loop.
            var targetPackagesLeft = (await targetArchive.GetPackagesAsync().ConfigureAwait(false)).ToList();
            foreach (var sourcePackage in (await sourceArchive.GetPackagesAsync().ConfigureAwait(false)).Where(x => packageIsIncluded(x.Name)))
            {
                var targetPackage = await targetArchive.GetOrAddPackageAsync(sourcePackage.Name).ConfigureAwait(false);
                // Remove returns false when the package wasn't in the snapshot, leaving the list
                // as it was.
                targetPackagesLeft.Remove(targetPackage);
                // Matched entries are removed as the inner loop runs, so afterwards the values are
                // exactly the target components absent from the source package.
                var targetComponents = (await targetPackage.GetComponentsAsync().ConfigureAwait(false)).ToDictionary(x => (x.Type, x.Name));
                foreach (var sourceComponent in await sourcePackage.GetComponentsAsync().ConfigureAwait(false))
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    // Dictionary.Remove both tests for the match and takes it out, which is what
                    // leaves only unmatched target components behind.
                    var exists = targetComponents.Remove((sourceComponent.Type, sourceComponent.Name), out var targetComponent);
                    // A component new to the target with no included content items is counted as
                    // excluded and never cloned, so the target gains no empty component.
                    if (!exists && !(await sourceComponent.GetContentItemsAsync(sourcePackage, componentIsIncluded).ConfigureAwait(false)).Any())
                    {
                        counts = counts.CombineWith(new ApplyCounts(0, 0, 0, 1));
                        continue;
                    }
                    // A new component is cloned into the target package's directory first, so
                    // ApplyAsync always has a target component to write into.
                    targetComponent ??= await sourceComponent.CloneIntoAsync(targetArchive.Storage, targetPackage.DirectoryPath).ConfigureAwait(false);
                    var (wasCopied, nestedCounts) = await targetComponent.ApplyAsync(targetPackage, sourceComponent, componentIsIncluded).ConfigureAwait(false);
                    // Each source component adds one to exactly one column: excluded when
                    // ApplyAsync copied nothing, copied when it already existed, otherwise added;
                    // nested counts are added as well. E.g. a new component that was copied adds
                    // (1, 0, 0, 0).
                    counts = counts.CombineWith(nestedCounts)
                        .CombineWith(!wasCopied ? new ApplyCounts(0, 0, 0, 1) : exists ? new ApplyCounts(0, 1, 0, 0) : new ApplyCounts(1, 0, 0, 0));
                }
                // Cleaning a package prunes only the leftover dictionary values, the target
                // components with no source counterpart.
                if (cleanTarget)
                    counts = counts.CombineWith(await DeleteIncludedAsync(targetPackage, targetComponents.Values, componentIsIncluded).ConfigureAwait(false));
            }
            if (cleanTarget)
            {
                // Target packages never seen in the source are pruned over all their components,
                // but only if packageIsIncluded accepts their name.
                foreach (var targetPackage in targetPackagesLeft.Where(x => packageIsIncluded(x.Name)))
                    counts = counts.CombineWith(await DeleteIncludedAsync(targetPackage, await targetPackage.GetComponentsAsync().ConfigureAwait(false), componentIsIncluded).ConfigureAwait(false));
            }
            stopwatch.Stop();
            mLogger.LogDebug($"Apply completed; {counts.NumberAdded} added, {counts.NumberCopied} copied, {counts.NumberDeleted} deleted, {counts.NumberExcluded} excluded.");
            return new ApplyStats(counts, stopwatch.Elapsed);
        }

        /// <summary>
        /// Prunes each component with the predicate and sums top-level and nested deletions into
        /// the deleted column; what inside a component gets removed is left to PruneAsync.
        /// </summary>
        private static async Task<ApplyCounts> DeleteIncludedAsync(Package package, IEnumerable<Component> components, ComponentPredicate componentIsIncluded)
        {
            var numberDeleted = 0;
            foreach (var component in components)
            {
                var pruningCounts = await component.PruneAsync(package, componentIsIncluded).ConfigureAwait(false);
                numberDeleted += pruningCounts.NumberComponentsDeleted + pruningCounts.NumberNestedComponentsDeleted;
            }
            return new ApplyCounts(0, 0, numberDeleted, 0);
        }
    }
}
