namespace CyneRex.Core.TempStorage;

using System;

/// <summary>
/// A temporary storage area; disposing it deletes the directory.
/// </summary>
public interface ITempStorage : IDisposable
{
    /// <summary>
    /// The path to the directory that makes up the temporary storage area.
    /// </summary>
    string DirectoryPath { get; }
}
