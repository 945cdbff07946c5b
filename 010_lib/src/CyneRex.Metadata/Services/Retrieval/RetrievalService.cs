/*
 * Lists the metadata items of an org and retrieves items and packages into a storage. Listing runs
 * in two passes: folders of folderized types first, then items, with folderized types queried
 * folder by folder. Both passes send chunked queries with bounded concurrency. Retrieval splits
 * the request into batches, then starts and polls their operations concurrently. The returned zips
 * are written one at a time, so a file returned by several batches is merged into what earlier
 * batches wrote instead of racing with it.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CyneRex.Core.FileStorage;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.TempStorage;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Describe;
using CyneRex.ProgressEx;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace CyneRex.Metadata.Services.Retrieval;

class RetrievalService
    : IRetrievalService
{
    // listMetadata takes at most this many queries in one call.
    private const int mListQueriesPerCall = 3;

    // The folder of the items of a folderized type that are in no folder; listMetadata does not list it.
    private const string mUnfiledFolderName = "unfiled$public";

    /// <summary>
    /// Polling starts at 250 ms and doubles after each unfinished result, capped at 5 s: 250, 500,
    /// 1000, 2000, 4000, 5000, 5000 ms and so on.
    /// </summary>
    private static readonly TimeSpan sMinPollInterval = TimeSpan.FromMilliseconds(250);
    private static readonly TimeSpan sMaxPollInterval = TimeSpan.FromSeconds(5);

    private readonly MetadataApiOptions mOptions;
    private readonly IRetrievalBatchService mRetrievalBatchService;
    private readonly IArchiveFactory mArchiveFactory;
    private readonly ITempStorageFactory mTempStorageFactory;
    private readonly IDiskFileStorageFactory mDiskFileStorageFactory;
    private readonly IProgressScopeProvider mProgressScopeProvider;
    private readonly ILogger mLogger;

    public RetrievalService(
        IOptions<MetadataApiOptions> metadataApiOptions,
        IRetrievalBatchService retrievalBatchService,
        IArchiveFactory archiveFactory,
        ITempStorageFactory tempStorageFactory,
        IDiskFileStorageFactory diskFileStorageFactory,
        IProgressScopeProvider progressScopeProvider,
        ILogger<RetrievalService> logger)
    {
        this.mOptions = metadataApiOptions.Value;
        this.mRetrievalBatchService = retrievalBatchService;
        this.mArchiveFactory = archiveFactory;
        this.mTempStorageFactory = tempStorageFactory;
        this.mDiskFileStorageFactory = diskFileStorageFactory;
        this.mProgressScopeProvider = progressScopeProvider;
        this.mLogger = logger;
    }

    public async Task<IEnumerable<MetadataItemInfo>> ListItemsOfTypesAsync(
        IMetadataClient metadataClient,
        MetadataDescription metadataDescription,
        IEnumerable<string> types,
        CancellationToken cancellationToken = default)
    {
        using var progressScope = mProgressScopeProvider
            .CreateScope("List metadata items", cancellationToken: cancellationToken);

        // Duplicate type names are dropped so each type is listed once; a name the description
        // does not know is treated as non-folderized.
        var typeNames = types.Distinct().ToArray();
        var folderizedTypeNames = typeNames
            .Where(type => metadataDescription.Types.TryGetValue(type, out var typeDescription) && typeDescription.IsFolderized)
            .ToArray();

        // Folders first: the items of a folderized type are listed folder by folder...
        progressScope.UpdateProgress("listing folders");
        var folders = await ListConcurrentlyAsync<string, MetadataFolderInfo>(
            folderizedTypeNames, metadataClient.ListFoldersAsync, progressScope, cancellationToken).ConfigureAwait(false);

        // Non-folderized types are listed whole, and each folderized type gets one query for
        // unfiled$public plus one for each listed folder. DistinctBy removes repeated (type,
        // folder) pairs, so each pair is queried once.
        var queries = typeNames
            .Except(folderizedTypeNames)
            .Select(type => new MetadataListQuery(type))
            .Concat(folderizedTypeNames.Select(type => new MetadataListQuery(type, mUnfiledFolderName)))
            .Concat(folders.Select(folder => new MetadataListQuery(folder.ContainsType, folder.Name)))
            .DistinctBy(query => (query.Type, query.InFolder))
            .ToArray();

        progressScope.UpdateProgress("listing items");
        var items = await ListConcurrentlyAsync<MetadataListQuery, MetadataItemInfo>(
            queries, metadataClient.ListItemsAsync, progressScope, cancellationToken).ConfigureAwait(false);

        mLogger.LogDebug($"{items.Length} items and {folders.Length} folders listed for {typeNames.Length} types.");

        // The folders come first in the result, each as an item info of its own, followed by the
        // listed items.
        return folders
            .Select(folder => folder.ItemInfo)
            .Concat(items)
            .ToArray();
    }

    public async Task<RetrievalStats> RetrieveAsync(
        IMetadataClient metadataClient,
        MetadataDescription metadataDescription,
        IFileStorage storage,
        IEnumerable<MetadataItemIdentity> unpackagedItemsToRetrieve,
        IEnumerable<string> packageNamesToRetrieve,
        string? zipFileDirectoryPath = null,
        CancellationToken cancellationToken = default)
    {
        var sw = Stopwatch.StartNew();

        using var progressScope = mProgressScopeProvider
            .CreateScope("Retrieve metadata", "batches", canCancel: true, cancellationToken: cancellationToken);

        progressScope.UpdateProgress("creating batches");
        var batches = mRetrievalBatchService
            .CreateBatches(unpackagedItemsToRetrieve, packageNamesToRetrieve, cancellationToken)
            .ToArray();

        mLogger.LogDebug($"{batches.Length} retrieval batches created.");

        // These totals change only inside the write step, which runs for one batch at a time, so
        // they are never updated concurrently.
        long numberBytes = 0;
        var numberZipFiles = 0;
        var packageNames = new HashSet<string>(StringComparer.Ordinal);
        // A set, so a component that several batches return is counted once, according to
        // Component's equality.
        var components = new HashSet<Component>();

        progressScope.UpdateProgress("retrieving", 0, batches.Length);
        // Up to MaxNumberConcurrentRetrieveOperations batches are retrieved at once, and the zips
        // arrive in the order their operations finish, not in batch order.
        await batches.ToObservable()
            .Select(batch => Observable.FromAsync(ct => RetrieveBatchAsync(metadataClient, batch, ct)))
            .Merge(mOptions.MaxNumberConcurrentRetrieveOperations)
            // One batch at a time is written, so that files returned by several batches are merged in turn...
            .Select(zipBuffer => Observable.FromAsync(async ct =>
            {
                var (batchPackageNames, batchComponents) = await WriteBatchAsync(metadataDescription, storage, zipBuffer, ct).ConfigureAwait(false);

                // Saved zips are numbered in the order they are written (retrieve-1.zip,
                // retrieve-2.zip and so on), which need not match the batch order.
                if (zipFileDirectoryPath != null)
                {
                    Directory.CreateDirectory(zipFileDirectoryPath);
                    await File.WriteAllBytesAsync(Path.Combine(zipFileDirectoryPath, $"retrieve-{++numberZipFiles}.zip"), zipBuffer, ct).ConfigureAwait(false);
                }

                numberBytes += zipBuffer.Length;
                packageNames.UnionWith(batchPackageNames);
                components.UnionWith(batchComponents);

                // Advances by one batch out of the total of batches.Length set before retrieving.
                progressScope.UpdateProgress(1, 0);
            }))
            .Concat()
            .ToArrayAsync(cancellationToken)
            .ConfigureAwait(false);

        sw.Stop();

        mLogger.LogDebug($"{components.Count} components in {packageNames.Count} packages retrieved in {batches.Length} batches ({numberBytes} bytes) in {sw.Elapsed}.");

        // Packages and components are distinct counts over all batches; numberBytes is the sum of
        // the zip sizes.
        return new RetrievalStats(packageNames.Count, components.Count, batches.Length, numberBytes, sw.Elapsed);
    }

    private async Task<TResult[]> ListConcurrentlyAsync<TQuery, TResult>(
        IEnumerable<TQuery> queries,
        Func<IEnumerable<TQuery>, CancellationToken, Task<IEnumerable<TResult>>> listAsync,
        ProgressScope progressScope,
        CancellationToken cancellationToken)
    {
        // Queries are sent mListQueriesPerCall at a time: 7 queries make chunks of 3, 3 and 1, so
        // three calls.
        var chunks = queries.Chunk(mListQueriesPerCall).ToArray();

        progressScope.UpdateProgress(0, chunks.Length);
        // At most MaxNumberConcurrentListCalls calls run at once. Results are collected in
        // completion order and then flattened, so the output order need not follow the query
        // order.
        var results = await chunks.ToObservable()
            .Select(chunk => Observable.FromAsync(ct => listAsync(chunk, ct)))
            .Merge(mOptions.MaxNumberConcurrentListCalls)
            .Do(_ => progressScope.UpdateProgress(1, 0))
            .ToArrayAsync(cancellationToken)
            .ConfigureAwait(false);

        return results.SelectMany(result => result).ToArray();
    }

    private async Task<ReadOnlyMemory<byte>> RetrieveBatchAsync(IMetadataClient metadataClient, RetrievalBatch batch, CancellationToken cancellationToken)
    {
        var operationId = await metadataClient
            .StartRetrieveAsync(batch.UnpackagedItemsToRetrieve, batch.PackageNamesToRetrieve, singlePackage: false, cancellationToken)
            .ConfigureAwait(false);

        // The operation is then polled until the org reports it done; the final status is only
        // logged, and the zip is returned whatever that status is.
        mLogger.LogDebug($"Retrieve operation '{operationId}' started for {batch.ContentDescription}.");

        var pollInterval = sMinPollInterval;
        while (true)
        {
            var result = await metadataClient.GetRetrieveResultAsync(operationId, cancellationToken).ConfigureAwait(false);

            if (result.IsDone)
            {
                mLogger.LogDebug($"Retrieve operation '{operationId}' ended with status {result.Status} ({result.ZipBuffer.Length} bytes).");
                return result.ZipBuffer;
            }

            // Cancellation stops the loop, because Task.Delay or the next status call throws.
            await Task.Delay(pollInterval, cancellationToken).ConfigureAwait(false);
            // Doubles the interval in ticks, never beyond sMaxPollInterval.
            pollInterval = TimeSpan.FromTicks(Math.Min(pollInterval.Ticks * 2, sMaxPollInterval.Ticks));
        }
    }

    /// <summary>
    /// Unzips a batch into a temporary archive, then copies its files into the storage; a file that is already there
    /// is merged when it holds a composite or mergeable component or is a package manifest, and replaced otherwise.
    /// </summary>
    private async Task<(IEnumerable<string> PackageNames, IEnumerable<Component> Components)> WriteBatchAsync(
        MetadataDescription metadataDescription,
        IFileStorage storage,
        ReadOnlyMemory<byte> zipBuffer,
        CancellationToken cancellationToken)
    {
        // The batch is unpacked into a temporary directory that is disposed when this method ends,
        // so the batch archive and its components serve only within this call.
        using var tempStorage = mTempStorageFactory.CreateTempStorage();
        var batchStorage = mDiskFileStorageFactory.CreateStorageInstance(tempStorage.DirectoryPath);

        using (var zip = new ZipArchive(new MemoryStream(zipBuffer.ToArray()), ZipArchiveMode.Read))
        {
            // Entries with an empty Name are directory entries, so only files are written.
            foreach (var entry in zip.Entries.Where(entry => entry.Name.Length > 0))
            {
                await using var entryStream = entry.Open();
                await batchStorage.WriteAsync(entry.FullName, entryStream).ConfigureAwait(false);
            }
        }

        // Loading the batch as an archive maps file paths to their components; a file missing from
        // the map leaves component null and is handled by the path-based cases below.
        var batchArchive = await mArchiveFactory.LoadAsync(batchStorage, metadataDescription).ConfigureAwait(false);
        var filePathToComponentMap = await batchArchive.GetFilePathToComponentMapAsync().ConfigureAwait(false);

        foreach (var filePath in await batchStorage.ListAsync(string.Empty).ConfigureAwait(false))
        {
            cancellationToken.ThrowIfCancellationRequested();

            filePathToComponentMap.TryGetValue(filePath, out var component);

            // A file that no earlier batch wrote is copied as it is; merging is needed only when
            // the storage already holds the file.
            if (!await storage.GetExistsAsync(filePath).ConfigureAwait(false))
            {
                await CopyFileAsync(batchStorage, storage, filePath).ConfigureAwait(false);
            }
            else if (component is CompositeComponent compositeComponent)
            {
                mLogger.LogDebug($"Merging {component.Type} '{component.Name}' with the one of an earlier batch.");
                await MergeCompositeComponentAsync(storage, compositeComponent).ConfigureAwait(false);
            }
            else if (component is MergeableXmlComponent mergeableComponent)
            {
                mLogger.LogDebug($"Merging {component.Type} '{component.Name}' with the one of an earlier batch.");
                // The target is got through CloneIntoAsync on the package's directory in the
                // storage and then merged from this batch's component.
                var targetComponent = (MergeableXmlComponent)await mergeableComponent.CloneIntoAsync(storage, mergeableComponent.Package.DirectoryPath).ConfigureAwait(false);
                await targetComponent.MergeFromAsync(mergeableComponent).ConfigureAwait(false);
            }
            else if (MetadataPathHelper.SplitPath(filePath) is { Length: 2 } parts && parts[1] == Package.ManifestFileName)
            {
                // Only a package.xml directly under a package directory (two path parts, e.g.
                // unpackaged/package.xml) is merged as a manifest.
                await MergeManifestAsync(batchStorage, storage, filePath).ConfigureAwait(false);
            }
            else
            {
                // Any other file that already exists is overwritten by this batch's copy.
                await CopyFileAsync(batchStorage, storage, filePath).ConfigureAwait(false);
            }
        }

        var packageNames = await batchArchive.GetPackageNamesAsync().ConfigureAwait(false);
        // Distinct, because several files of a batch can map to the same component.
        return (packageNames, filePathToComponentMap.Values.Distinct().ToArray());
    }

    private static async Task CopyFileAsync(IFileStorage sourceStorage, IFileStorage targetStorage, string filePath)
    {
        await using var stream = await sourceStorage.OpenReadAsync(filePath).ConfigureAwait(false);
        await targetStorage.WriteAsync(filePath, stream).ConfigureAwait(false);
    }

    private static async Task MergeCompositeComponentAsync(IFileStorage storage, CompositeComponent component)
    {
        // The target is got through CloneIntoAsync on the same package directory in the storage.
        var targetComponent = (CompositeComponent)await component.CloneIntoAsync(storage, component.Package.DirectoryPath).ConfigureAwait(false);

        // A batch that asked only for nested components returns the file without the component's own elements...
        var (_, targetContentElements) = await targetComponent.GetNestedComponentsAsync().ConfigureAwait(false);
        var (_, contentElements) = await component.GetNestedComponentsAsync().ConfigureAwait(false);

        // Applied only when the stored copy lacks its own content elements and this batch's copy
        // has them; the predicate limits the apply to this one component's type and name.
        if (!targetContentElements.Any() && contentElements.Any())
        {
            await targetComponent
                .ApplyAsync(component.Package, component, (packageName, type, name) => type == component.Type && name == component.Name)
                .ConfigureAwait(false);
        }

        // Nested components are merged in every case, whether or not the component's own elements
        // were applied.
        await targetComponent.MergeNestedComponentsFromAsync(component).ConfigureAwait(false);
    }

    /// <summary>
    /// Adds the members of the batch's manifest to the manifest in the storage, types and members sorted.
    /// </summary>
    internal static async Task MergeManifestAsync(IFileStorage batchStorage, IFileStorage storage, string filePath)
    {
        var ns = PackageManifest.MetadataNamespace;

        // The stored manifest is the base document, so its other elements, such as version, are
        // kept and only its types are rebuilt.
        var doc = await XmlComponent.LoadAsync(storage, filePath).ConfigureAwait(false);
        var batchDoc = await XmlComponent.LoadAsync(batchStorage, filePath).ConfigureAwait(false);
        var root = doc.Root!;

        // Types from both manifests go in together, and ReplaceManifestTypes groups them by name
        // and drops repeated members: stored ApexClass [A, B] with batch ApexClass [B, C] gives
        // one ApexClass with A, B, C. A types element without a name is grouped under the empty
        // name.
        Package.ReplaceManifestTypes(root, root.Elements(ns + "types")
            .Concat(batchDoc.Root!.Elements(ns + "types"))
            .Select(types => ((string?)types.Element(ns + "name") ?? string.Empty, types.Elements(ns + "members").Select(member => member.Value)))
            .ToArray());

        await storage.WriteAsync(filePath, XmlComponent.Serialize(doc)).ConfigureAwait(false);
    }
}
