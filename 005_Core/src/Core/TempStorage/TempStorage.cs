namespace CyneRex.Core.TempStorage;

using Microsoft.Extensions.Logging;
using System;
using System.IO;

/// <summary>
/// A temporary storage area.
/// </summary>
/// <param name="logger">
/// The logger to use.
/// </param>
/// <param name="directoryPath">
/// The path to the directory that makes up the temporary storage area. The directory must already have been created.
/// </param>
internal sealed class TempStorage(
    ILogger<TempStorage> logger, string directoryPath
) : ITempStorage, IDisposable
{
    private readonly ILogger<TempStorage> mLogger = logger;

    /// <inheritdoc />
    public string DirectoryPath { get; } = directoryPath;

    /// <inheritdoc />
    public void Dispose()
    {
        // A directory that is already gone needs no work, so repeated Dispose calls are harmless.
        if (!Directory.Exists(this.DirectoryPath))
        {
            return;
        }

        try
        {
            // Attributes are reset to Normal on the root and every entry, because a recursive
            // delete fails on read-only entries.
            DirectoryInfo directoryInfo = new(this.DirectoryPath)
            {
                Attributes = FileAttributes.Normal,
            };

            foreach (var fileInfo in directoryInfo.GetFileSystemInfos("*", SearchOption.AllDirectories))
            {
                fileInfo.Attributes = FileAttributes.Normal;
            }

            directoryInfo.Delete(true);
        }
        catch (Exception error)
        {
            // Failures are only logged, so Dispose never throws.
            this.mLogger.LogWarning(error, $"Failed to delete the temp storage directory at '{this.DirectoryPath}'.");
        }
    }
}
