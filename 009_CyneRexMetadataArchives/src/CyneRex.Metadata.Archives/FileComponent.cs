/*
 * Models a component stored as a single file. It reads, writes, deletes and copies that file
 * through the storage, and wraps each storage failure in an exception naming the type, name and
 * path. The constructor works out the file's path relative to its package once, so BuildFilePath
 * can place the same file under another package directory. For content comparison the component
 * yields just the file as its one content item, or nothing when the filter excludes it.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Archives;

/// <summary>
/// A component whose content is one file, at <c>PACKAGE/DIRECTORY/NAME.SUFFIX</c>.
/// </summary>
public abstract class FileComponent : Component
{
    /// <summary>
    /// Path of the file relative to its package directory, e.g. classes/Foo.cls for FilePath
    /// pkg/classes/Foo.cls in package directory pkg.
    /// </summary>
    private readonly string mPathInPackage;

    protected FileComponent(Package package, IFileStorage storage, ILoggerFactory loggerFactory, IMetadataItemNameParser metadataItemNameParser,
        MetadataTypeDescription typeDescription, string name, string filePath)
        : base(package, storage, loggerFactory, metadataItemNameParser, typeDescription, name)
    {
        FilePath = filePath;
        mPathInPackage = GetPathInPackage(filePath, package.DirectoryPath, typeDescription.ArchiveDirectoryName);
    }

    /// <summary>
    /// The path of the file in the storage.
    /// </summary>
    public string FilePath { get; }

    /// <summary>
    /// The suffix of the component name (e.g. <c>c</c> of <c>Foo__c</c>), or null.
    /// </summary>
    public string? Suffix => MetadataItemNameParser.ParseComponentName(Type, Name).Suffix;

    /// <summary>
    /// GetContentItemsAsync yields at most one item, because ListFilesAsync returns only FilePath.
    /// </summary>
    public override bool AlwaysSingleContentItem => true;

    /// <summary>
    /// The path the file of this component would have in the package at <paramref name="packageDirectoryPath"/>.
    /// </summary>
    protected string BuildFilePath(string packageDirectoryPath) => MetadataPathHelper.CombinePath(packageDirectoryPath, mPathInPackage);

    public async Task<Stream> OpenReadAsync()
    {
        try
        {
            return await Storage.OpenReadAsync(FilePath).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while opening {Type} '{Name}' at path '{FilePath}' for reading.", ex);
        }
    }

    public async Task WriteAsync(Stream content)
    {
        try
        {
            await Storage.WriteAsync(FilePath, content).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while writing {Type} '{Name}' at path '{FilePath}'.", ex);
        }
    }

    public override async Task CopyFromAsync(Component other)
    {
        // Runs before the cast below, which requires other to be a FileComponent.
        VerifyIsSameAs(other);
        try
        {
            // The source stream is disposed when the method ends, after WriteAsync has consumed
            // it.
            using var readStream = await ((FileComponent)other).OpenReadAsync().ConfigureAwait(false);
            await WriteAsync(readStream).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            // Failures from OpenReadAsync or WriteAsync arrive already wrapped, so this exception
            // holds their message as its inner exception.
            throw new Exception($"Error while copying other {other.Type} into {Type} '{Name}' at path '{FilePath}'.", ex);
        }
    }

    public override async Task DeleteAsync()
    {
        try
        {
            await Storage.DeleteAsync(FilePath).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while deleting {Type} '{Name}' at path '{FilePath}'.", ex);
        }
    }

    /// <summary>
    /// Looks for FilePath beneath directoryPath in the given storage, e.g. directory base and
    /// FilePath pkg/classes/Foo.cls give base/pkg/classes/Foo.cls.
    /// </summary>
    public override Task<bool> GetExistsInAsync(IFileStorage storage, string directoryPath) =>
        storage.GetExistsAsync(MetadataPathHelper.CombinePath(directoryPath, FilePath));

    public override Task<IEnumerable<string>> ListFilesAsync() =>
        Task.FromResult<IEnumerable<string>>(new[] { FilePath });

    /// <summary>
    /// One content item for each file, named by the file name.
    /// </summary>
    public override async Task<IEnumerable<ContentItem>> GetContentItemsAsync(Package package, ComponentPredicate componentFilter)
    {
        // A filtered-out component contributes no items, so comparisons skip it entirely.
        if (!componentFilter(package.Name, Type, Name))
            return Enumerable.Empty<ContentItem>();
        var filePaths = await ListFilesAsync().ConfigureAwait(false);
        // Each item is named by the last path segment, e.g. Foo.cls, and GetFileIsAlwaysText
        // decides whether it is treated as text.
        return filePaths
            .Select(filePath => new FileContentItem(MetadataPathHelper.SplitPath(filePath)[^1], Storage, filePath, GetFileIsAlwaysText(filePath)))
            .ToArray();
    }

    private static string GetPathInPackage(string filePath, string packageDirectoryPath, string? typeDirectoryName)
    {
        // When FilePath lies under the package directory, strips that directory and one separator
        // character. An empty package directory (the root of a single-package archive) skips this
        // step.
        if (!string.IsNullOrEmpty(packageDirectoryPath) && filePath.StartsWith(packageDirectoryPath + MetadataPathHelper.PathSeperator, StringComparison.Ordinal))
            return filePath[(packageDirectoryPath.Length + 1)..];
        // A clone keeps the package of its original; find the type directory instead.
        var parts = MetadataPathHelper.SplitPath(filePath);
        // Otherwise keeps the path from the type directory segment on, e.g. other/classes/Foo.cls
        // with type directory classes gives classes/Foo.cls. When that segment isn't found, the
        // full path is kept.
        var typeDirectoryIndex = Array.IndexOf(parts, typeDirectoryName);
        return typeDirectoryIndex < 0 ? filePath : MetadataPathHelper.CombinePath(parts[typeDirectoryIndex..]);
    }
}
