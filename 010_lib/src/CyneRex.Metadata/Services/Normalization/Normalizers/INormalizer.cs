/*
 * Normalizes a single archive component asynchronously under a portability flag and reports the
 * outcome as a boolean.
 */
using CyneRex.Metadata.Archives;
using System.Threading.Tasks;

namespace CyneRex.Metadata.Services.Normalization.Normalizers
{
    public interface INormalizer
    {
        Task<bool> NormalizeAsync(Component component, bool ensureMetadataIsPortable);
    }
}
