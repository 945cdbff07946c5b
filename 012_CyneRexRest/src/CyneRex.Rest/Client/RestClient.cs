/*
 * Wraps the generated Refit API with token refresh, fault translation and batching for composite
 * updates and paged SOQL queries. Each public call first builds a Refit client from the org access
 * manager's endpoint URL. Every request then goes through one Polly policy chain that the
 * constructor builds and all calls share. Composite updates are split into batches, and their save
 * results are gathered into one list. Queries follow NextRecordsUrl until the result reports Done.
 */
using System.Globalization;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Microsoft.Extensions.Logging;
using CyneRex.Core.OrgAccess;
using CyneRex.Rest.Models;
using Polly;
using Polly.Retry;
using Refit;

namespace CyneRex.Rest.Client;

public class RestClient : IRestClient
{
    private readonly IOrgAccessManager mOrgAccessManager;
    private readonly ILogger<RestClient> mLogger;
    private readonly IAsyncPolicy mCallPolicy;

    public RestClient(
        IOrgAccessManager orgAccessManager,
        ILogger<RestClient> logger,
        AsyncRetryPolicy refitRetryPolicy)
    {
        mOrgAccessManager = orgAccessManager;
        mLogger = logger;
        // Policies apply outermost first: the single 401 retry wraps the 400/403 handler, which
        // wraps the injected transient-error policy around each actual request.
        mCallPolicy =
            Policy.WrapAsync(
                Policy
                    .Handle<ApiException>(ex => ex.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                    .RetryAsync(
                        1,
                        async (ex, retryNumber, context) =>
                        {
                            mLogger.LogDebug("Authorization with rest API failed (API returned 401 status code); attempting to refresh access token.");

                            // The rejected token is read back from the failed request and handed
                            // to GetAccessTokenAsync. The one retry then gets its header again
                            // through AuthorizationHeaderValueGetter.
                            string? staleAccessToken = (ex as ApiException)?.RequestMessage?.Headers.Authorization?.Parameter;
                            if (string.IsNullOrEmpty(staleAccessToken))
                            {
                                mLogger.LogDebug("No stale access token found in request message; using null.");
                            }

                            await mOrgAccessManager.GetAccessTokenAsync(staleAccessToken).ConfigureAwait(false);
                        }),
                Policy
                    .Handle<ApiException>(
                        exception =>
                        exception.StatusCode is System.Net.HttpStatusCode.BadRequest
                               or System.Net.HttpStatusCode.Forbidden)
                    .RetryAsync(
                        retryCount: 1,
                        async (exception, retryNumber, context) =>
                        {
                            // This onRetry callback throws, so a 400 or 403 is never resent. It is
                            // turned into a RestApiException that carries the fault list parsed
                            // from the response body, with one log line per fault.
                            if (exception is ApiException apiException)
                            {
                                RestApiFault[] apiFaults =
                                    await apiException
                                        .GetContentAsAsync<RestApiFault[]>()
                                        .ConfigureAwait(false);

                                foreach (RestApiFault fault in apiFaults)
                                {
                                    mLogger.LogDebug($"Rest API returned {apiException.StatusCode}: {fault.ErrorCode}: {fault.Message}");
                                }

                                throw new RestApiException(apiException, apiFaults);
                            }
                        }),
                refitRetryPolicy);
    }

    public async Task<IEnumerable<SaveResult>> CompositeUpdateAsync(
        IEnumerable<object> objectsToUpdate,
        bool allOrNone,
        int batchSize,
        CancellationToken cancellationToken = default)
    {
        // An empty sequence throws before any endpoint or token lookup is made.
        if (!objectsToUpdate.Any())
        {
            throw new ArgumentException($"The must be at least one object to update.", nameof(objectsToUpdate));
        }

        (IRestApi restApi, _) = await CreateRestApiAsync().ConfigureAwait(false);

        List<SaveResult> saveResults = new();

        // Buffer cuts the input into batches of batchSize; for example, 450 objects with batchSize
        // 200 give batches of 200, 200 and 50. Each batch goes through mCallPolicy as one PATCH
        // whose body has allOrNone and records, and the save results returned are flattened into
        // saveResults.
        await
            objectsToUpdate
                .ToObservable(TaskPoolScheduler.Default)
                .Buffer(batchSize)
                .SelectManyParallelAsync(
                    async batch =>
                        (await mCallPolicy.ExecuteAsync(() => restApi
                            .CompositeUpdateAsync(new
                            {
                                allOrNone,
                                records = batch
                            }, cancellationToken))
                        .ConfigureAwait(false))
                        .ToObservable(TaskPoolScheduler.Default),
                    TaskPoolScheduler.Default)
                .ForEachAsync(
                    saveResults.Add)
                .ConfigureAwait(false);

        return saveResults;
    }

    public async Task<IEnumerable<T>> SoqlQueryAsync<T>(string soqlQuery, CancellationToken cancellationToken = default)
        where T : SoqlQueryResultRecord
    {
        // A null or empty query throws before any network call.
        if (string.IsNullOrEmpty(soqlQuery))
        {
            throw new ArgumentException("SOQL query must be supplied.", nameof(soqlQuery));
        }

        (IRestApi restApi, Uri baseUri) = await CreateRestApiAsync().ConfigureAwait(false);

        mLogger.LogDebug($"Issuing SOQL query via the Rest API: '{soqlQuery}'.");

        SoqlQueryResult<T> queryResult =
            await mCallPolicy
                .ExecuteAsync(() => restApi
                    .SoqlQueryAsync<T>(soqlQuery, cancellationToken))
                .ConfigureAwait(false);

        List<T> results = new(queryResult.Records);

        mLogger.LogDebug($"Initial SOQL query resquest has {results.Count} results.");

        int queryMoreAttemptNumber = 1;
        // Each page is appended to results, and the loop ends only when the API reports Done.
        while (!queryResult.Done)
        {
            // NextRecordsUrl is assumed to begin with the base URL's path. For example, with base
            // path /api/v57.0 (10 characters), /api/v57.0/query/abc loses 11 characters, the extra
            // one being the slash, and becomes query/abc, which the catch-all route then appends
            // to the base URL.
            string queryMoreUriRelativeFromBaseUri = queryResult.NextRecordsUrl[(baseUri.AbsolutePath.Length + 1)..];

            mLogger.LogDebug($"SOQL query has additional results to be retrieved via the URL '{queryMoreUriRelativeFromBaseUri}' (query more attempt #{queryMoreAttemptNumber}).");

            queryResult =
                await mCallPolicy
                    .ExecuteAsync(() =>
                        restApi.SoqlQueryMoreAsync<T>(
                            queryMoreUriRelativeFromBaseUri,
                            cancellationToken))
                    .ConfigureAwait(false);

            mLogger.LogDebug($"{queryResult.Records.Count()} additional SOQL query results were retrieved via the URL '{queryMoreUriRelativeFromBaseUri}' (query more attempt #{queryMoreAttemptNumber}).");

            results.AddRange(queryResult.Records);
            queryMoreAttemptNumber += 1;
        }

        mLogger.LogDebug($"SOQL query has {results.Count} total results.");

        return results;
    }

    /// <summary>
    /// A new Refit client is built on every call. The trailing slash is trimmed so relative routes
    /// join with a single slash, and so the path strip in SoqlQueryAsync removes exactly one
    /// separator.
    /// </summary>
    private async Task<(IRestApi restApi, Uri baseUri)> CreateRestApiAsync()
    {
        string baseUrl =
            (await mOrgAccessManager
                .GetApiEndpointUrlAsync(RestRules.RestApiUrlName)
                .ConfigureAwait(false))
                .TrimEnd('/');

        // RestApiVersion 57 becomes "57.0". It replaces a {version} placeholder in the endpoint
        // URL, and that placeholder is matched ignoring case.
        string restVersion = $"{RestRules.RestApiVersion.ToString(CultureInfo.InvariantCulture)}.0";

        RefitSettings refitSettings = new()
        {
            AuthorizationHeaderValueGetter = async (_, _) =>
            {
                // The token is fetched again for each request, so a token refreshed by the 401
                // policy is used on the retry.
                string accessToken =
                    await mOrgAccessManager
                        .GetAccessTokenAsync()
                        .ConfigureAwait(false);

                return accessToken;
            }
        };

        baseUrl = baseUrl.Replace(
            "{version}",
            restVersion,
            StringComparison.InvariantCultureIgnoreCase);

        IRestApi restApi =
            RestService.For<IRestApi>(
                baseUrl,
                refitSettings);

        return (restApi, new Uri(baseUrl));
    }
}
