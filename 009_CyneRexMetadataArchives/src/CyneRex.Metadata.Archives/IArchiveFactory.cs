using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Archives;

public interface IArchiveFactory
{
    /// <summary>
    /// Loads the archive in <paramref name="storage"/>. It is a single-package archive if its root holds package.xml or a
    /// type directory, or holds no directory at all; otherwise each top directory is a package.
    /// </summary>
    Task<Archive> LoadAsync(IFileStorage storage, MetadataDescription metadataDescription, bool containsSourceFilesInMdapiFormat = true, bool allowServerRestore = true);

    /// <summary>
    /// Whether a multi-package archive can be created in <paramref name="storage"/>: it holds no file at its root.
    /// </summary>
    Task<bool> CanCreateAsync(IFileStorage storage, bool containSourceFilesInMdapiFormat = true);

    /// <summary>
    /// Creates a multi-package archive in <paramref name="storage"/>.
    /// </summary>
    Task<Archive> CreateAsync(IFileStorage storage, MetadataDescription metadataDescription, bool containSourceFilesInMdapiFormat = true);
}
