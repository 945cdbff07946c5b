/*
 * Writes package manifests into an archive kept in a disk directory, using the metadata
 * description for the given org identity. The single method fetches that description, creates disk
 * storage for the directory, loads the archive from that storage with the description, and then
 * asks the loaded archive to write its manifests. Each step uses the result of the one before it,
 * so the order cannot change.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Description;

namespace CyneRex.Processes.Org.Manifests
{

    public class ManifestProcesses : IManifestProcesses
    {

        public ManifestProcesses(ILogger<ManifestProcesses> logger, IMetadataDescriptionProvider metadataDescriptionProvider, IDiskFileStorageFactory fileStorageFactory, IArchiveFactory archiveFactory)
        {
            mLogger = logger;
            mMetadataDescriptionProvider = metadataDescriptionProvider;
            mFileStorageFactory = fileStorageFactory;
            mArchiveFactory = archiveFactory;
        }

        /// <summary>
        /// Stored as the non-generic ILogger, though the constructor receives the logger typed with
        /// this class as its category.
        /// </summary>
        private readonly ILogger mLogger;
        private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
        private readonly IDiskFileStorageFactory mFileStorageFactory;
        private readonly IArchiveFactory mArchiveFactory;

        public async Task WriteManifestsForDirectoryAsync(SfdcUserIdentity identity, string targetDirectoryPath, CancellationToken cancellationToken = default)
        {
            // The description is fetched first because LoadAsync takes it as an argument alongside
            // the storage.
            MetadataDescription metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken).ConfigureAwait(false);

            /* Load target archive. */
            mLogger.LogDebug("Loading target archive.");
            var targetArchiveStorage = mFileStorageFactory.CreateStorageInstance(targetDirectoryPath);
            Archive targetArchive = await mArchiveFactory.LoadAsync(targetArchiveStorage, metadataDescription).ConfigureAwait(false);
            mLogger.LogDebug($"Archive was found in '{ targetDirectoryPath }'.");

            /* Write package manifests to the target archive. */
            mLogger.LogInformation($"Writing package manifests to target archive at '{ targetDirectoryPath }'.");
            // Writing goes through the loaded archive object, so the manifests end up in the same
            // directory the archive was loaded from.
            await targetArchive.WritePackageManifestsAsync(cancellationToken).ConfigureAwait(false);
            mLogger.LogDebug($"Package manifests were successfully written.");
        }
    }
}
