using CyneRex.Rest.Models;
using Refit;

namespace CyneRex.Rest.Client;

/// <summary>
/// All methods share these headers. The Bearer header has no token here, so the credential must
/// come from the Refit settings or handler that build this interface. In the query-more route, **
/// keeps slashes in nextRecordsUrl unescaped, so the next-records path can be passed on exactly as
/// the previous response returned it.
/// </summary>
[Headers("Authorization: Bearer", "Content-Type: application/json")]
internal interface IRestApi
{
    /// <summary>
    /// Updates multiple records with a single request.
    /// </summary>
    /// <param name="request">
    /// <para>The request body.</para>
    /// <para>Format:</para>
    /// allOrNone    true | false Required Indicates whether to roll back the entire request when an error occurs. If false, the request can partially succeed. The default is false.
    /// collateSubrequests   true | false Optional Indicates whether to collate subrequests to a composite batch request or not. If true, all subrequests in a composite batch request partially succeed or fail together.
    /// compositeRequest The subrequests in the batch.   Required Array of subrequests in the order they're to be executed.
    /// > method    GET | POST | DELETE | PATCH | HEAD   Required The HTTP method.
    /// > url   String  Required The URL for the operation. This URL must be relative to the path of the API version that you're using in this request. For example: /v51.0/sobjects/Account/.
    /// > httpHeaders   Object  Optional   Any HTTP headers that you'd like to provide.
    /// > referenceId   String  Required  The reference ID of the subrequest. Must be unique for the composite resource. Reference IDs are used for future-dated resources.
    /// </param>
    [Patch("/composite/sobjects")]
    Task<IEnumerable<SaveResult>> CompositeUpdateAsync (
        [Body] object request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// "Executes the specified SOQL query.
    /// If the query results are too large, the response contains the first batch of results and a query identifier (queryId).
    /// To get the remaining results, call queryMore("..."), which includes the queryId as the last path segment of this resource:"
    /// </summary>
    [Get("/query?q={soqlQuery}")]
    Task<SoqlQueryResult<T>> SoqlQueryAsync<T>(string soqlQuery, CancellationToken cancellationToken = default)
        where T : SoqlQueryResultRecord;

    /// <summary>
    /// "...return the next batch of query results."
    /// </summary>
    [Get("/{**nextRecordsUrl}")]
    Task<SoqlQueryResult<T>> SoqlQueryMoreAsync<T>(string nextRecordsUrl, CancellationToken cancellationToken = default)
        where T : SoqlQueryResultRecord;
}
