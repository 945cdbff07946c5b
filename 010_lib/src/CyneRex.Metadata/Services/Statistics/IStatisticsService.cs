/*
 * Declares computing statistics for a metadata archive against an org's metadata description,
 * returning a result paired with its stats.
 */
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Services.Statistics
{
    public interface IStatisticsService
    {
        Task<(StatisticsResult Result, StatisticsStats Stats)> GetArchiveStatisticsAsync(
            Archive archive,
            MetadataDescription metadataDescription,
            CancellationToken cancellationToken = default);
    }
}
