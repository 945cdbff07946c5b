/*
 * Exposes one file of a file storage as a content item: existence, stream and byte reads all go
 * straight to the storage at the stored full path, and modification is decided by comparing bytes
 * with a previous item.
 */
using CyneRex.Core.FileStorage;

namespace CyneRex.Metadata.Archives;

/// <summary>
/// A content item that is one file of a component.
/// </summary>
public class FileContentItem : ContentItem
{
    private readonly IFileStorage mStorage;
    private readonly string mFullPath;

    public FileContentItem(string name, IFileStorage storage, string fullPath, bool isAlwaysText)
        : base(name, isAlwaysText)
    {
        mStorage = storage;
        mFullPath = fullPath;
    }

    public override Task<bool> GetHasContentAsync() => mStorage.GetExistsAsync(mFullPath);

    public override Task<Stream> OpenContentReadAsync() => mStorage.OpenReadAsync(mFullPath);

    public override Task<ReadOnlyMemory<byte>> ReadContentAsync() => mStorage.ReadAsync(mFullPath);

    public override async Task<bool> GetIsModifiedSinceAsync(ContentItem previous)
    {
        // If the previous item had no content, this one counts as modified only if it exists now.
        // If it had content and this one has none, it is modified. Otherwise both are read whole
        // and compared byte by byte.
        if (!await previous.GetHasContentAsync().ConfigureAwait(false))
            return await GetHasContentAsync().ConfigureAwait(false);
        if (!await GetHasContentAsync().ConfigureAwait(false))
            return true;
        var content = await ReadContentAsync().ConfigureAwait(false);
        var previousContent = await previous.ReadContentAsync().ConfigureAwait(false);
        return !content.Span.SequenceEqual(previousContent.Span);
    }
}
