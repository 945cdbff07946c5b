/*
 * Declares one asynchronous operation that prunes an archive, guided by its metadata description
 * and include specs, and reports the outcome as PruningStats.
 */
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Services.Pruning;

public interface IPruningService
{
    Task<PruningStats> PruneArchiveAsync(
        Archive archive,
        MetadataDescription metadataDescription,
        IEnumerable<MetadataItemIncludeSpec> includeSpecs,
        CancellationToken cancellationToken = default
    );
}
