/*
 * Declares the pruning contract that PruningProcesses implements: a user identity, a target
 * directory and include specs go in, and PruningStats come out.
 */
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives.Pruning;

namespace CyneRex.Processes.Org.Pruning
{
    public interface IPruningProcesses
    {
        Task<PruningStats> PruneDirectoryAsync(SfdcUserIdentity identity, string targetDirectoryPath, IEnumerable<MetadataItemIncludeSpec> includeSpecs, CancellationToken cancellationToken = default);
    }
}
