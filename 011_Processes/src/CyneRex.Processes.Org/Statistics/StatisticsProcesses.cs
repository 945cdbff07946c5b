/*
 * Computes statistics for a metadata archive held in a local directory. The one method first
 * fetches the metadata description for the given identity, then builds disk-backed storage over
 * the directory, loads the archive from it using that description, and passes the archive and the
 * same description to the statistics service. Because both the loader and the analysis take that
 * description, it has to be fetched before either runs. Any failure along the way is rethrown with
 * the directory path attached.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Services.Description;
using CyneRex.Metadata.Services.Statistics;
using CyneRex.Processes.Org.Statistics.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Org.Statistics
{
    internal class StatisticsProcesses : IStatisticsProcesses
    {
        private readonly ILogger mLogger;
        private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
        private readonly IDiskFileStorageFactory mFileStorageFactory;
        private readonly IArchiveFactory mArchiveFactory;
        private readonly IStatisticsService mStatisticsService;

        public StatisticsProcesses(
            ILogger<StatisticsProcesses> logger,
            IMetadataDescriptionProvider metadataDescriptionProvider,
            IDiskFileStorageFactory fileStorageFactory,
            IArchiveFactory archiveFactory,
            IStatisticsService statisticsService
        )
        {
            mLogger = logger;
            mMetadataDescriptionProvider = metadataDescriptionProvider;
            mFileStorageFactory = fileStorageFactory;
            mArchiveFactory = archiveFactory;
            mStatisticsService = statisticsService;
        }

        public async Task<StatisticsProcessOutput> GetDirectoryStatsAsync(
            SfdcUserIdentity identity,
            string targetDirectoryPath,
            CancellationToken cancellationToken = default)
        {
            try
            {
                var metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(
                    identity,
                    cancellationToken
                ).ConfigureAwait(false);

                mLogger.LogDebug("Loading target archive.");

                // The directory path is not validated before storage is created, so a bad path
                // only fails inside these calls and reaches the catch below.
                IFileStorage targetStorage = mFileStorageFactory.CreateStorageInstance(targetDirectoryPath);

                var archive = await mArchiveFactory.LoadAsync(
                    storage: targetStorage,
                    metadataDescription
                ).ConfigureAwait(false);

                mLogger.LogDebug($"Archive was found in '{targetDirectoryPath}'.");
                mLogger.LogInformation($"Analyzing metadata in target archive at '{targetDirectoryPath}'.");

                // The service returns a tuple; its stats half supplies the package and component
                // counts logged on completion.
                var (result, stats) = await mStatisticsService.GetArchiveStatisticsAsync(
                    archive,
                    metadataDescription,
                    cancellationToken
                ).ConfigureAwait(false);

                mLogger.LogInformation($"Analysis was successfully completed; {stats.NumberPackagesProcessed} packages and {stats.NumberComponentsProcessed} components processed.");

                return new StatisticsProcessOutput(result, stats);
            }
            catch (Exception ex)
            {
                // Every failure, including an OperationCanceledException from the token, is
                // rethrown as a plain Exception with the original kept as InnerException, so
                // callers that catch specific exception types must inspect the inner one.
                throw new Exception($"Error while analyzing archive at path '{targetDirectoryPath}'.", ex);
            }
        }
    }
}
