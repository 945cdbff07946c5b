namespace CyneRex.Core.TempStorage;

using Microsoft.Extensions.Logging;
using System;
using System.IO;

/// <inheritdoc />
public class TempStorageFactory : ITempStorageFactory
{
    private readonly ILoggerFactory mLoggerFactory;
    private readonly string mTempStorageDirectoryPath;

    /// <summary>
    /// Initializes a new instance of the <see cref="TempStorageFactory"/> class.
    /// </summary>
    /// <param name="loggerFactory">
    /// The logger factory to use.
    /// </param>
    /// <param name="tempStorageDirectoryPath">
    /// The path where temporary storage should be created, or <c>null</c> to use the default directory.
    /// </param>
    public TempStorageFactory(ILoggerFactory loggerFactory, string tempStorageDirectoryPath)
    {
        this.mLoggerFactory = loggerFactory;
        // A null path falls back to a shared "CyneRex" folder under the system temp path.
        this.mTempStorageDirectoryPath = tempStorageDirectoryPath ?? Path.Combine(Path.GetTempPath(), "CyneRex");
    }

    /// <inheritdoc />
    public ITempStorage CreateTempStorage()
    {
        // A GUID name gives each storage area its own directory, so areas never share files.
        string name = Guid.NewGuid().ToString();
        string directoryPath = Path.Combine(this.mTempStorageDirectoryPath, name);
        // This also creates the root if it is missing, and it does not fail if the directory
        // exists. TempStorage requires the directory to exist.
        _ = Directory.CreateDirectory(directoryPath);

        return new TempStorage(this.mLoggerFactory.CreateLogger<TempStorage>(), directoryPath);
    }
}
