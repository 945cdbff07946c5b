/*
 * Declares an asynchronous, cancellable contract that normalizes an archive's components and
 * returns counts and elapsed time.
 */
using CyneRex.Metadata.Archives;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Metadata.Services.Normalization
{
    public interface INormalizationService
    {
        Task<NormalizationStats> NormalizeArchiveAsync(Archive archive, bool ensureMetadataIsPortable, CancellationToken cancellationToken = default);
    }
}
