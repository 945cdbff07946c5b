/*
 * Deletes from an archive on disk every component that the include specs do not select, and
 * returns counts of the components it processed and deleted. The metadata description for the
 * identity is fetched first because loading the archive and checking the filter both need it. The
 * archive is loaded from disk storage over the target path. PruneAsync then walks it with a
 * predicate that is the negation of the filter, so a component goes exactly when the filter
 * excludes it. A progress scope tied to the caller's cancellation token covers the pruning step.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Pruning;
using CyneRex.Metadata.Services.Description;
using CyneRex.ProgressEx;

namespace CyneRex.Processes.Org.Pruning
{

    public class PruningProcesses : IPruningProcesses
    {

        public PruningProcesses(ILogger<PruningProcesses> logger, IProgressScopeProvider progressScopeProvider, IMetadataDescriptionProvider metadataDescriptionProvider, IDiskFileStorageFactory archiveStorageFactory, IArchiveFactory archiveFactory)
        {
            mLogger = logger;
            mProgressScopeProvider = progressScopeProvider;
            mMetadataDescriptionProvider = metadataDescriptionProvider;
            mArchiveStorageFactory = archiveStorageFactory;
            mArchiveFactory = archiveFactory;
        }

        private readonly ILogger mLogger;
        private readonly IProgressScopeProvider mProgressScopeProvider;
        private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
        private readonly IDiskFileStorageFactory mArchiveStorageFactory;
        private readonly IArchiveFactory mArchiveFactory;

        public async Task<PruningStats> PruneDirectoryAsync(SfdcUserIdentity identity, string targetDirectoryPath, IEnumerable<MetadataItemIncludeSpec> includeSpecs, CancellationToken cancellationToken = default)
        {
            var metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken).ConfigureAwait(false);

            mLogger.LogDebug("Loading target archive.");
            // The archive is loaded before the progress scope opens, so loading is not reported
            // under the pruning scope.
            var targetArchive = await mArchiveFactory.LoadAsync(mArchiveStorageFactory.CreateStorageInstance(targetDirectoryPath), metadataDescription).ConfigureAwait(false);

            using var progressScope = mProgressScopeProvider.CreateScope("Prune metadata", cancellationToken: cancellationToken);
            mLogger.LogInformation($"Pruning metadata excluded by the include specs in target archive at '{ targetDirectoryPath }'.");
            var filter = MetadataItemFilter.FromSpecs(includeSpecs);
            // PruneAsync deletes the components for which the predicate is true, so the filter
            // result is inverted here.
            var pruningStats = await targetArchive.PruneAsync((packageName, type, name) => !filter.GetItemIsIncluded(metadataDescription, packageName, type, name), cancellationToken).ConfigureAwait(false);
            mLogger.LogDebug($"Pruning was successfully completed; {pruningStats.Counts.NumberComponentsDeleted} of {pruningStats.Counts.NumberComponentsProcessed} components deleted.");
            return pruningStats;
        }
    }
}
