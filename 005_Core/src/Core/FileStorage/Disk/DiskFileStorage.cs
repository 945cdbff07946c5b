/*
 * Maps the storage's '/'-separated relative paths onto a root directory on disk and serves every
 * operation with synchronous file-system calls wrapped in completed tasks. Streams are the
 * exception: they are opened for asynchronous I/O. Writes create any missing directories. Listing
 * and zipping both walk the whole subtree, and SaveToZipAsync builds on ListAsync and
 * OpenReadAsync, so entry names come out exactly as listed.
 */
namespace CyneRex.Core.FileStorage.Disk;

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// A file storage rooted in a directory on disk.
/// </summary>
public class DiskFileStorage : IFileStorage
{
    private const char PathSeparator = '/';

    /// <summary>
    /// Initializes a new instance of the <see cref="DiskFileStorage"/> class.
    /// </summary>
    /// <param name="rootDirectoryPath">
    /// The directory on disk that holds the files; it need not exist yet.
    /// </param>
    public DiskFileStorage(string rootDirectoryPath)
    {
        // The root is resolved to a full path once, here, so a relative argument is taken against
        // the working directory at construction time, not at each later call.
        this.RootDirectoryPath = Path.GetFullPath(rootDirectoryPath);
    }

    /// <summary>
    /// The full path of the directory on disk that holds the files.
    /// </summary>
    public string RootDirectoryPath { get; }

    /// <inheritdoc />
    public Task<IEnumerable<string>> ListAsync(string directoryPath)
    {
        string fullDirectoryPath = this.GetFullPath(directoryPath);
        if (!Directory.Exists(fullDirectoryPath))
        {
            // A missing directory yields an empty list instead of an exception, as the interface
            // promises.
            return Task.FromResult(Enumerable.Empty<string>());
        }

        // Paths are made relative to the listed directory and use '/'. For example, listing "logs"
        // when the file "logs/2/x.txt" exists yields "2/x.txt". Ordinal ordering puts "B.txt"
        // before "a.txt", and ToArray walks the disk now rather than when the caller enumerates.
        IEnumerable<string> relativePaths = Directory
            .EnumerateFiles(fullDirectoryPath, "*", SearchOption.AllDirectories)
            .Select(filePath => Path.GetRelativePath(fullDirectoryPath, filePath).Replace(Path.DirectorySeparatorChar, PathSeparator))
            .OrderBy(filePath => filePath, StringComparer.Ordinal)
            .ToArray();
        return Task.FromResult(relativePaths);
    }

    /// <inheritdoc />
    public Task<bool> GetExistsAsync(string filePath) => Task.FromResult(File.Exists(this.GetFullPath(filePath)));

    /// <inheritdoc />
    public Task<Stream> OpenReadAsync(string filePath) =>
        Task.FromResult<Stream>(new FileStream(this.GetFullPath(filePath), FileMode.Open, FileAccess.Read, FileShare.Read, 4096, FileOptions.Asynchronous));

    /// <inheritdoc />
    public Task<Stream> OpenWriteAsync(string filePath)
    {
        string fullPath = this.GetFullPath(filePath);
        // Missing parent directories are created first, because FileStream cannot create them and
        // would throw. FileMode.Create then truncates an existing file.
        _ = Directory.CreateDirectory(Path.GetDirectoryName(fullPath)!);
        return Task.FromResult<Stream>(new FileStream(fullPath, FileMode.Create, FileAccess.Write, FileShare.None, 4096, FileOptions.Asynchronous));
    }

    /// <inheritdoc />
    public async Task<ReadOnlyMemory<byte>> ReadAsync(string filePath) =>
        await File.ReadAllBytesAsync(this.GetFullPath(filePath)).ConfigureAwait(false);

    /// <inheritdoc />
    public async Task WriteAsync(string filePath, ReadOnlyMemory<byte> content)
    {
        // The write stream is disposed when the method ends, which flushes the content to disk
        // before the returned task completes.
        await using Stream stream = await this.OpenWriteAsync(filePath).ConfigureAwait(false);
        await stream.WriteAsync(content).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task WriteAsync(string filePath, Stream content)
    {
        await using Stream stream = await this.OpenWriteAsync(filePath).ConfigureAwait(false);
        await content.CopyToAsync(stream).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public Task DeleteAsync(string filePath)
    {
        File.Delete(this.GetFullPath(filePath));
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public Task DeleteDirectoryAsync(string directoryPath)
    {
        string fullDirectoryPath = this.GetFullPath(directoryPath);
        if (Directory.Exists(fullDirectoryPath))
        {
            // Deletion is recursive, and it is skipped when the directory is absent, because
            // Directory.Delete would throw on a missing path.
            Directory.Delete(fullDirectoryPath, true);
        }

        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public async Task<ReadOnlyMemory<byte>> SaveToZipAsync(CancellationToken cancellationToken = default)
    {
        using MemoryStream buffer = new();
        // leaveOpen keeps the buffer usable after the archive is disposed. The archive must be
        // disposed before ToArray, because it writes its central directory only then; without that
        // step the ZIP would be unreadable.
        using (ZipArchive zip = new(buffer, ZipArchiveMode.Create, leaveOpen: true))
        {
            foreach (string filePath in await this.ListAsync(string.Empty).ConfigureAwait(false))
            {
                // Cancellation is checked between files, and it also aborts the copy of the
                // current file.
                cancellationToken.ThrowIfCancellationRequested();
                ZipArchiveEntry entry = zip.CreateEntry(filePath, CompressionLevel.Optimal);
                await using Stream entryStream = entry.Open();
                await using Stream fileStream = await this.OpenReadAsync(filePath).ConfigureAwait(false);
                await fileStream.CopyToAsync(entryStream, cancellationToken).ConfigureAwait(false);
            }
        }

        return buffer.ToArray();
    }

    /// <summary>
    /// An empty path means the root itself. Otherwise '/' becomes the platform separator, so with
    /// root "C:\data" on Windows, "a/b.txt" maps to "C:\data\a\b.txt".
    /// </summary>
    private string GetFullPath(string path) =>
        string.IsNullOrEmpty(path)
            ? this.RootDirectoryPath
            : Path.Combine(this.RootDirectoryPath, path.Replace(PathSeparator, Path.DirectorySeparatorChar));
}
