namespace CyneRex.Core.FileStorage;

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// A tree of files. Paths are relative to the root of the storage and separated by '/'; an empty path is the root.
/// </summary>
public interface IFileStorage
{
    /// <summary>
    /// Lists the files under a directory, at any depth, as paths relative to that directory; none if it does not exist.
    /// </summary>
    Task<IEnumerable<string>> ListAsync(string directoryPath);

    Task<bool> GetExistsAsync(string filePath);

    Task<Stream> OpenReadAsync(string filePath);

    /// <summary>
    /// Opens a file for writing, creating it (and its directory) or truncating it.
    /// </summary>
    Task<Stream> OpenWriteAsync(string filePath);

    Task<ReadOnlyMemory<byte>> ReadAsync(string filePath);

    Task WriteAsync(string filePath, ReadOnlyMemory<byte> content);

    Task WriteAsync(string filePath, Stream content);

    /// <summary>
    /// Deletes a file; does nothing if it does not exist.
    /// </summary>
    Task DeleteAsync(string filePath);

    /// <summary>
    /// Deletes a directory and everything in it; does nothing if it does not exist.
    /// </summary>
    Task DeleteDirectoryAsync(string directoryPath);

    /// <summary>
    /// Zips every file of the storage, with entry names relative to its root.
    /// </summary>
    Task<ReadOnlyMemory<byte>> SaveToZipAsync(CancellationToken cancellationToken = default);
}
