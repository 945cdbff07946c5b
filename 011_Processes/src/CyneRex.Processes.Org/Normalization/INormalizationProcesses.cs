/*
 * Declares one cancellable call over a target directory for a user identity that returns
 * NormalizationStats, with a portability flag.
 */
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata.Archives.Normalization;

namespace CyneRex.Processes.Org.Normalization
{
    public interface INormalizationProcesses
    {
        Task<NormalizationStats> NormalizeDirectoryAsync(SfdcUserIdentity identity, string targetDirectoryPath, bool ensureMetadataIsPortable, CancellationToken cancellationToken = default);
    }
}
