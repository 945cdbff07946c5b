namespace CyneRex.Core.FileStorage.Disk;

/// <inheritdoc />
public class DiskFileStorageFactory : IDiskFileStorageFactory
{
    /// <inheritdoc />
    public IFileStorage CreateStorageInstance(string rootDirectoryPath) => new DiskFileStorage(rootDirectoryPath);
}
