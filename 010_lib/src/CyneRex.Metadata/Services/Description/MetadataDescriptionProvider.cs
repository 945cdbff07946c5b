/*
 * Describes an org's metadata once per user identity and shares the result among callers. Each
 * identity maps to one AsyncLazy, so the first caller starts DescribeAsync and later callers await
 * the same task; a failed description leaves the map so that the next call describes again.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;
using Microsoft.VisualStudio.Threading;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Services.Description
{
    /// <summary>
    /// Describes the metadata of an org through the Metadata API, and keeps each description for the life of the instance.
    /// </summary>
    public class MetadataDescriptionProvider : IMetadataDescriptionProvider
    {
        private readonly IMetadataClientFactory mMetadataClientFactory;
        private readonly ILogger mLogger;
        private readonly ConcurrentDictionary<SfdcUserIdentity, AsyncLazy<MetadataDescription>> mDescriptions = new();

        public MetadataDescriptionProvider(IMetadataClientFactory metadataClientFactory, ILogger<MetadataDescriptionProvider> logger)
        {
            mMetadataClientFactory = metadataClientFactory;
            mLogger = logger;
        }

        public async Task<MetadataDescription> GetMetadataDescriptionAsync(SfdcUserIdentity identity, CancellationToken cancellationToken = default)
        {
            // Under a race GetOrAdd may build more than one AsyncLazy, but only the stored one is
            // returned to every caller, and an AsyncLazy starts DescribeAsync only when first
            // awaited, so each stored entry describes the org once.
            var description = mDescriptions.GetOrAdd(identity, key => new AsyncLazy<MetadataDescription>(() => DescribeAsync(key), null));
            // The caller's token ends only this caller's wait, not the shared description. When
            // that token is cancelled the entry stays for other callers. On any other failure, the
            // entry is removed only if it still holds this same AsyncLazy, so a newer entry is
            // kept.
            try
            {
                return await description.GetValueAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception) when (!cancellationToken.IsCancellationRequested)
            {
                // Let the next call try again.
                mDescriptions.TryRemove(KeyValuePair.Create(identity, description));
                throw;
            }
        }

        private async Task<MetadataDescription> DescribeAsync(SfdcUserIdentity identity)
        {
            try
            {
                mLogger.LogDebug($"Describing the metadata of the org of {identity}.");
                var client = await mMetadataClientFactory.CreateClientAsync(identity).ConfigureAwait(false);
                var description = await client.GetDescriptionAsync().ConfigureAwait(false);
                mLogger.LogDebug($"The org of {identity} has {description.Types.Count} metadata types.");
                return description;
            }
            catch (Exception ex)
            {
                throw new Exception($"Error while describing the metadata of the org of {identity}.", ex);
            }
        }
    }
}
