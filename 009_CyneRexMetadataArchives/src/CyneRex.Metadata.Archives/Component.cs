using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Archives.Apply;
using CyneRex.Metadata.Archives.Normalization;
using CyneRex.Metadata.Archives.Pruning;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Archives;

/// <summary>
/// A metadata component in a package of an <see cref="Archive"/>, made of one or more files.
/// Components are equal when their package name, type and name are.
/// </summary>
public abstract class Component : IComponentIdentity, IEquatable<Component>
{
    /// <summary>
    /// Matched regardless of case, so ".XML" counts as text too.
    /// </summary>
    private static readonly HashSet<string> sTextFileExtensions = new(StringComparer.OrdinalIgnoreCase)
    {
        ".xml", ".cls", ".trigger", ".page", ".component", ".js", ".html", ".css", ".json", ".svg", ".md", ".txt",
        ".cmp", ".app", ".evt", ".intf", ".tokens", ".design", ".auradoc", ".email"
    };

    protected Component(Package package, IFileStorage storage, ILoggerFactory loggerFactory, IMetadataItemNameParser metadataItemNameParser,
        MetadataTypeDescription typeDescription, string name)
    {
        Package = package;
        Storage = storage;
        LoggerFactory = loggerFactory;
        // The logger category is the runtime subclass, not Component.
        Logger = loggerFactory.CreateLogger(GetType());
        MetadataItemNameParser = metadataItemNameParser;
        TypeDescription = typeDescription;
        Name = name;
    }

    public Package Package { get; }

    public MetadataTypeDescription TypeDescription { get; }

    public string Type => TypeDescription.Name;

    public string Name { get; }

    public virtual bool CanDeployAdd => true;

    public virtual bool CanDeployModify => true;

    public virtual bool CanDeployDelete => true;

    public abstract bool AlwaysSingleContentItem { get; }

    protected IFileStorage Storage { get; }

    protected ILoggerFactory LoggerFactory { get; }

    protected ILogger Logger { get; }

    protected IMetadataItemNameParser MetadataItemNameParser { get; }

    /// <summary>
    /// Returns this component as it would be in the package at <paramref name="packageDirectoryPath"/> of
    /// <paramref name="storage"/>; no file is copied.
    /// </summary>
    public abstract Task<Component> CloneIntoAsync(IFileStorage storage, string packageDirectoryPath);

    /// <summary>
    /// Replaces the files of this component with those of the same component in another place.
    /// </summary>
    public abstract Task CopyFromAsync(Component other);

    /// <summary>
    /// Makes this component like <paramref name="other"/>, as far as <paramref name="componentFilter"/> includes it.
    /// The counts are of nested components.
    /// </summary>
    public virtual async Task<(bool WasCopied, ApplyCounts Counts)> ApplyAsync(Package package, Component other, ComponentPredicate componentFilter)
    {
        // Throws before the filter is consulted if other is a different component. A component the
        // filter leaves out is left untouched and reported as not copied.
        VerifyIsSameAs(other);
        if (!componentFilter(package.Name, Type, Name))
            return (false, ApplyCounts.Zero);
        await CopyFromAsync(other).ConfigureAwait(false);
        return (true, ApplyCounts.Zero);
    }

    public abstract Task DeleteAsync();

    /// <summary>
    /// Whether this component exists in <paramref name="storage"/>, with its paths taken relative to <paramref name="directoryPath"/>.
    /// </summary>
    public abstract Task<bool> GetExistsInAsync(IFileStorage storage, string directoryPath);

    /// <summary>
    /// With an empty directory path, the component's own paths are looked up unchanged.
    /// </summary>
    public Task<bool> GetExistsInAsync(IFileStorage storage) => GetExistsInAsync(storage, string.Empty);

    /// <summary>
    /// The paths of the files of this component in its storage.
    /// </summary>
    public abstract Task<IEnumerable<string>> ListFilesAsync();

    public abstract Task<IEnumerable<ContentItem>> GetContentItemsAsync(Package package, ComponentPredicate componentFilter);

    /// <summary>
    /// Deletes this component if <paramref name="deleteFilter"/> takes it.
    /// </summary>
    public virtual async Task<PruningCounts> PruneAsync(Package package, ComponentPredicate deleteFilter)
    {
        // The first count is 1 whether or not the component is deleted; only the second count
        // reflects the deletion.
        if (!deleteFilter(package.Name, Type, Name))
            return new PruningCounts(1, 0, 0);
        await DeleteAsync().ConfigureAwait(false);
        Logger.LogDebug($"Deleted the {Type} '{Name}'.");
        return new PruningCounts(1, 1, 0);
    }

    /// <summary>
    /// Brings the files of this component into their normal form; components of no known format are left as they are.
    /// </summary>
    public virtual Task<NormalizationCounts> NormalizeAsync(Package package, ComponentPredicate componentFilter, bool ensureMetadataIsPortable) =>
        Task.FromResult(NormalizationCounts.Zero);

    /// <summary>
    /// Decides by file extension only.
    /// </summary>
    protected virtual bool GetFileIsAlwaysText(string filePath) =>
        sTextFileExtensions.Contains(Path.GetExtension(filePath));

    protected void VerifyIsSameAs(Component other)
    {
        // Compares runtime class, type and name ordinally. The package is not compared, so the
        // same component from another package passes.
        if (other.GetType() != GetType() || !string.Equals(other.Type, Type, StringComparison.Ordinal) || !string.Equals(other.Name, Name, StringComparison.Ordinal))
            throw new ArgumentException($"The other component ({other.GetType().Name} {other.Type} '{other.Name}') is not the same as this {GetType().Name} {Type} '{Name}'.", nameof(other));
    }

    /// <summary>
    /// Equality is by package name, type and name only; the concrete class and the storage location
    /// are ignored.
    /// </summary>
    public bool Equals(Component? other) =>
        other is not null
        && string.Equals(Package.Name, other.Package.Name, StringComparison.Ordinal)
        && string.Equals(Type, other.Type, StringComparison.Ordinal)
        && string.Equals(Name, other.Name, StringComparison.Ordinal);

    public override bool Equals(object? obj) => Equals(obj as Component);

    /// <summary>
    /// Hashes the same three values Equals compares, so hash sets, Except and Join stay consistent
    /// with equality.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(Package.Name, Type, Name);

    public override string ToString() => $"{Package.Name}/{Type}/{Name}";
}
