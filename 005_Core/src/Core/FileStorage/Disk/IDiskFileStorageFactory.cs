namespace CyneRex.Core.FileStorage.Disk;

/// <summary>
/// Creates file storages over directories on disk.
/// </summary>
public interface IDiskFileStorageFactory
{
    IFileStorage CreateStorageInstance(string rootDirectoryPath);
}
