/*
 * Splits the unpackaged items and the packages to retrieve into batches, each of which is
 * retrieved by a single operation.
 */
using System.Collections.Generic;
using System.Threading;

namespace CyneRex.Metadata.Services.Retrieval;

internal interface IRetrievalBatchService
{
    IEnumerable<RetrievalBatch> CreateBatches(
        IEnumerable<MetadataItemIdentity> unpackagedItemsToRetrieve,
        IEnumerable<string> packageNamesToRetrieve,
        CancellationToken cancellationToken = default);
}
