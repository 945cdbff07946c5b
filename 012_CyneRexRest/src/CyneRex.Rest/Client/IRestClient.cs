/*
 * Defines the public client contract for batched composite record updates and for SOQL queries
 * that return every result page as one sequence.
 */
using CyneRex.Rest.Models;

namespace CyneRex.Rest.Client;

public interface IRestClient
{
    Task<IEnumerable<SaveResult>> CompositeUpdateAsync(
        IEnumerable<object> objectsToUpdate,
        bool allOrNone,
        int batchSize = 200,
        CancellationToken cancellationToken = default);

    Task<IEnumerable<T>> SoqlQueryAsync<T>(string soqlQuery, CancellationToken cancellationToken = default)
        where T : SoqlQueryResultRecord;
}
