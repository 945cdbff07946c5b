using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Describe;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Metadata.Services.Retrieval;

/// <summary>
/// The client and the metadata description are arguments to each call rather than state of the
/// service, so nothing in this contract ties an instance to a single org.
/// </summary>
public interface IRetrievalService
{
    /// <summary>
    /// Lists the items of the given types in the org; for folderized types, the folders and the items in them.
    /// </summary>
    Task<IEnumerable<MetadataItemInfo>> ListItemsOfTypesAsync(
        IMetadataClient metadataClient,
        MetadataDescription metadataDescription,
        IEnumerable<string> types,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Retrieves the items and packages in batches and writes them into <paramref name="storage"/> in Metadata API
    /// format, one directory for each package ('unpackaged' for the items); files that several batches return are merged.
    /// With <paramref name="zipFileDirectoryPath"/>, each batch's zip is also saved there as it came.
    /// </summary>
    Task<RetrievalStats> RetrieveAsync(
        IMetadataClient metadataClient,
        MetadataDescription metadataDescription,
        IFileStorage storage,
        IEnumerable<MetadataItemIdentity> unpackagedItemsToRetrieve,
        IEnumerable<string> packageNamesToRetrieve,
        string? zipFileDirectoryPath = null,
        CancellationToken cancellationToken = default);
}
