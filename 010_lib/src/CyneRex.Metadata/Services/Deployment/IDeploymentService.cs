/*
 * Declares the deployment of a metadata zip held in memory through a given metadata client, with
 * the deploy options, an optional test level and test class list, returning the deploy result
 * together with its stats.
 */
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Client.Models;

namespace CyneRex.Metadata.Services.Deployment
{
    public interface IDeploymentService
    {
        Task<(DeployResult Result, DeploymentStats Stats)> DeployAsync(
            IMetadataClient metadataClient,
            ReadOnlyMemory<byte> zipBuffer,
            bool isSinglePackage,
            bool checkOnly,
            bool ignoreWarnings,
            bool purgeOnDelete,
            bool rollbackOnError,
            TestLevel? testLevel,
            IEnumerable<string>? testClassesToRun,
            CancellationToken cancellationToken = default);
    }
}
