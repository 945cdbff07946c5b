/*
 * Normalizes every metadata component in an archive kept in a disk directory and returns the
 * resulting statistics. It follows the same order as manifest writing: fetch the metadata
 * description for the identity, create disk storage for the directory, load the archive with that
 * description, then run normalization on the archive. A progress scope named for the operation is
 * opened just before normalization. It stays open until the method returns, so progress reporting
 * covers the whole normalization call.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Normalization;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Description;
using CyneRex.ProgressEx;

namespace CyneRex.Processes.Org.Normalization
{

    public class NormalizationProcesses : INormalizationProcesses
    {

        public NormalizationProcesses(ILogger<NormalizationProcesses> logger, IProgressScopeProvider progressScopeProvider, IMetadataDescriptionProvider metadataDescriptionProvider, IDiskFileStorageFactory archiveStorageFactory, IArchiveFactory archiveFactory)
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

        public async Task<NormalizationStats> NormalizeDirectoryAsync(SfdcUserIdentity identity, string targetDirectoryPath, bool ensureMetadataIsPortable, CancellationToken cancellationToken = default)
        {
            MetadataDescription metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken).ConfigureAwait(false);

            /* Load target archive. */
            mLogger.LogDebug("Loading target archive.");
            var targetArchiveStorage = mArchiveStorageFactory.CreateStorageInstance(targetDirectoryPath);
            Archive targetArchive = await mArchiveFactory.LoadAsync(targetArchiveStorage, metadataDescription).ConfigureAwait(false);
            mLogger.LogDebug($"Archive was found in '{ targetDirectoryPath }'.");

            /* Normalize metadata in target archive */
            using ProgressScope progressScope = mProgressScopeProvider.CreateScope(name: "Normalize metadata", unit: null, cancellationToken: cancellationToken);
            mLogger.LogInformation($"Normalizing metadata in target archive at '{ targetDirectoryPath }'.");
            // The filter lambda returns true for every package, type and name combination, so no
            // component is excluded; ensureMetadataIsPortable is forwarded unchanged.
            var normalizationStats = await targetArchive.NormalizeAsync((packageName, type, name) => true, ensureMetadataIsPortable, cancellationToken).ConfigureAwait(false);
            mLogger.LogDebug($"Normalization was successfully completed; {normalizationStats.Counts.NumberComponentsNormalized} components normalized, {normalizationStats.Counts.NumberComponentsFailed} components failed.");
            // The stats object is returned exactly as the archive produced it, including the
            // normalized and failed counts logged above.
            return normalizationStats;
        }

    }
}
