using System.Diagnostics;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Archives.Normalization;
using CyneRex.Metadata.Archives.Pruning;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Archives;

/// <summary>
/// A folder of metadata in Metadata API format in an <see cref="IFileStorage"/>: either one package with its
/// package.xml and type directories at the root, or one directory for each package. Made by <see cref="IArchiveFactory"/>.
/// </summary>
public class Archive
{
    private readonly ILogger mLogger;
    private readonly string mSinglePackageName;

    internal Archive(IFileStorage storage, MetadataDescription metadataDescription, ILoggerFactory loggerFactory, IMetadataItemNameParser metadataItemNameParser,
        bool isSinglePackage, string singlePackageName)
    {
        Storage = storage;
        MetadataDescription = metadataDescription;
        LoggerFactory = loggerFactory;
        MetadataItemNameParser = metadataItemNameParser;
        IsSinglePackage = isSinglePackage;
        mSinglePackageName = singlePackageName;
        mLogger = loggerFactory.CreateLogger<Archive>();
    }

    public IFileStorage Storage { get; }

    public MetadataDescription MetadataDescription { get; }

    /// <summary>
    /// Whether the root of the storage is the one package of the archive.
    /// </summary>
    public bool IsSinglePackage { get; }

    internal ILoggerFactory LoggerFactory { get; }

    internal IMetadataItemNameParser MetadataItemNameParser { get; }

    /// <summary>
    /// The packages: the root of a single-package archive, or each top directory (except hidden ones) of the storage.
    /// </summary>
    public async Task<IEnumerable<Package>> GetPackagesAsync()
    {
        if (IsSinglePackage)
            return new[] { new Package(this, mSinglePackageName, string.Empty) };
        var filePaths = await Storage.ListAsync(string.Empty).ConfigureAwait(false);
        return GetTopDirectoryNames(filePaths)
            .Select(name => new Package(this, name, name))
            .ToArray();
    }

    /// <summary>
    /// The top directories of the given file paths, except hidden ones, sorted.
    /// </summary>
    internal static string[] GetTopDirectoryNames(IEnumerable<string> filePaths) =>
        filePaths
            .Select(MetadataPathHelper.SplitPath)
            .Where(parts => parts.Length > 1 && !parts[0].StartsWith('.'))
            .Select(parts => parts[0])
            .Distinct(StringComparer.Ordinal)
            .OrderBy(name => name, StringComparer.Ordinal)
            .ToArray();

    /// <summary>
    /// The package of a single-package archive; otherwise the package of the given name, which is in the directory of that
    /// name (made when the first file is written into it).
    /// </summary>
    public async Task<Package> GetOrAddPackageAsync(string name) =>
        IsSinglePackage
            ? (await GetPackagesAsync().ConfigureAwait(false)).Single()
            : new Package(this, name, name);

    public async Task<IEnumerable<string>> GetPackageNamesAsync() =>
        (await GetPackagesAsync().ConfigureAwait(false)).Select(package => package.Name).ToArray();

    /// <summary>
    /// Normalizes every component of every package that <paramref name="componentFilter"/> includes.
    /// </summary>
    public async Task<NormalizationStats> NormalizeAsync(ComponentPredicate componentFilter, bool ensureMetadataIsPortable, CancellationToken cancellationToken = default)
    {
        var stopwatch = Stopwatch.StartNew();
        var packages = await GetPackagesAsync().ConfigureAwait(false);
        var countsList = await packages.ToObservable(TaskPoolScheduler.Default)
            .SelectManyParallelAsync(async package =>
                (await package.GetComponentsAsync().ConfigureAwait(false)).ToObservable(TaskPoolScheduler.Default), TaskPoolScheduler.Default)
            .SelectParallelAsync(component => component.NormalizeAsync(component.Package, componentFilter, ensureMetadataIsPortable), TaskPoolScheduler.Default)
            .ToArrayAsync(cancellationToken)
            .ConfigureAwait(false);
        var counts = countsList.Aggregate(NormalizationCounts.Zero, (total, item) => total.CombineWith(item));
        stopwatch.Stop();
        mLogger.LogDebug($"{counts.NumberComponentsNormalized} components normalized, {counts.NumberComponentsFailed} failed.");
        return new NormalizationStats(counts, stopwatch.Elapsed);
    }

    /// <summary>
    /// Deletes every component and nested component that <paramref name="deleteFilter"/> includes; a component keeps
    /// those of its nested components that it doesn't.
    /// </summary>
    public async Task<PruningStats> PruneAsync(ComponentPredicate deleteFilter, CancellationToken cancellationToken = default)
    {
        var stopwatch = Stopwatch.StartNew();
        var counts = PruningCounts.Zero;
        foreach (var package in await GetPackagesAsync().ConfigureAwait(false))
        {
            foreach (var component in await package.GetComponentsAsync().ConfigureAwait(false))
            {
                cancellationToken.ThrowIfCancellationRequested();
                counts = counts.CombineWith(await component.PruneAsync(package, deleteFilter).ConfigureAwait(false));
            }
        }
        stopwatch.Stop();
        mLogger.LogDebug($"{counts.NumberComponentsDeleted} components and {counts.NumberNestedComponentsDeleted} nested components deleted.");
        return new PruningStats(counts, stopwatch.Elapsed);
    }

    /// <summary>
    /// Maps the path of each file of each component to its component. The paths are those in the storage, prefixed with
    /// <paramref name="basePath"/> (e.g. the path of the archive within a git repository).
    /// </summary>
    public async Task<IReadOnlyDictionary<string, Component>> GetFilePathToComponentMapAsync(string? basePath = null)
    {
        var map = new Dictionary<string, Component>(StringComparer.Ordinal);
        foreach (var package in await GetPackagesAsync().ConfigureAwait(false))
        {
            foreach (var component in await package.GetComponentsAsync().ConfigureAwait(false))
            {
                foreach (var filePath in await component.ListFilesAsync().ConfigureAwait(false))
                    map[MetadataPathHelper.CombinePath(basePath!, filePath)] = component;
            }
        }
        return map;
    }

    /// <summary>
    /// Writes the manifest (package.xml) of each package from the components it holds.
    /// </summary>
    public async Task WritePackageManifestsAsync(CancellationToken cancellationToken = default)
    {
        foreach (var package in await GetPackagesAsync().ConfigureAwait(false))
        {
            cancellationToken.ThrowIfCancellationRequested();
            await package.WriteManifestAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
