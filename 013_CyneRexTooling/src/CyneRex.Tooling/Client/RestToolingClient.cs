/*
 * Calls the Salesforce Tooling REST API through Refit proxies and runs every request under one
 * composite Polly policy. Each API call is made through a proxy built fresh from the org access
 * manager's endpoint URL, and the access token is fetched per request. The shared policy refreshes
 * the token and repeats the call once on 401. It logs 400 and 403 faults and rethrows them as
 * ToolingApiException, and it applies the injected transient retry policy innermost. Query results
 * are gathered across query locator pages, and RetrieveAsync builds its SOQL from a describe of
 * the type named like T.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CyneRex.Core.OrgAccess;
using CyneRex.Tooling.Models;
using Polly;
using Polly.Retry;
using Refit;

namespace CyneRex.Tooling.Client;

public class RestToolingClient : IToolingClient
{
    private readonly IOrgAccessManager mOrgAccessManager;
    private readonly ILogger<RestToolingClient> mLogger;
    /// <summary>
    /// Composite policy built once in the constructor and shared by every call; from the outside in
    /// it is the 401 handler, then the 400/403 handler, then the transient retry policy.
    /// </summary>
    private readonly IAsyncPolicy mCallPolicy;

    public RestToolingClient(
        IOrgAccessManager orgAccessManager,
        ILogger<RestToolingClient> logger,
        AsyncRetryPolicy refitRetryPolicy)
    {
        mOrgAccessManager = orgAccessManager;
        mLogger = logger;

        // Policy.WrapAsync makes its first argument outermost, and the trailing WrapAsync nests
        // refitRetryPolicy innermost, so transient retries run closest to the HTTP call and only
        // failures left after them reach the 400/403 and 401 handlers.
        mCallPolicy = Policy
            .WrapAsync(
                //Retry once with latest access token (refit doesn't handle this for us), 401
                Policy.Handle<ApiException>(ex => ex.StatusCode == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, onRetryAsync: async (ex, retryNumber, context) =>
                    {
                        mLogger.LogDebug("Authorization with tooling API failed (API returned 401 status code); attempting to refresh access token.");
                        // The rejected token is read from the failed request's Authorization
                        // header; it is null when the exception carries no request message or
                        // header.
                        var staleAccessToken = (ex as ApiException)?.RequestMessage?.Headers.Authorization?.Parameter;
                        if (string.IsNullOrEmpty(staleAccessToken))
                        {
                            mLogger.LogDebug("No stale access token found in request message; using null.");
                        }
                        // Passes the rejected token to the access manager before the single retry;
                        // the retried request gets its header from AuthorizationHeaderValueGetter,
                        // which calls GetAccessTokenAsync again.
                        await mOrgAccessManager.GetAccessTokenAsync(staleAccessToken, false).ConfigureAwait(false);
                    }),
                //Retry once, catch exceptions produced by batch, 400, 403
                Policy.Handle<ApiException>(ex => ex.StatusCode is HttpStatusCode.BadRequest or HttpStatusCode.Forbidden)
                    .RetryAsync(1, onRetryAsync: async (ex, retryNumber, context) =>
                    {
                        if (ex is ApiException toolingApiException)
                        {
                            //Handle tooling API errors - log content; rethrow as tooling API exception
                            var content = await toolingApiException.GetContentAsAsync<ToolingApiFault[]>().ConfigureAwait(false);

                            foreach (var error in content)
                            {
                                mLogger.LogDebug(
                                    $"Tooling API returned {toolingApiException.StatusCode}: {error.ErrorCode}: {error.Message}");
                            }

                            // Throwing from onRetryAsync ends the policy, so a 400 or 403 is not
                            // sent again but reaches the caller as ToolingApiException carrying
                            // the parsed fault array.
                            throw new ToolingApiException(toolingApiException, content);
                        }
                    }))
            //Finally, apply transient retry policy
            .WrapAsync(refitRetryPolicy);
    }

    #region Toolng API Standard RPCs
    
    /// <summary>
    /// Starts an org-wide or local test run and returns the run id with the org host URL. A null
    /// maxFailedTests is sent as -1, and any double quotes at either end of the returned id are
    /// trimmed, so a quoted abc becomes abc.
    /// </summary>
    public async Task<(string jobId, string loginUrl)> RunTestsAsync(
        bool runAllTests = false,
        int? maxFailedTests = null,
        bool skipCodeCoverage = true,
        CancellationToken cancellationToken = default(CancellationToken))
    {
        var toolingApi = await CreateToolingApiAsync().ConfigureAwait(false);
        var request = new Dictionary<string, object>
        {
            {"testLevel", runAllTests ? "RunAllTestsInOrg" : "RunLocalTests"},
            {"maxFailedTests", maxFailedTests ?? -1 },
            {"skipCodeCoverage", skipCodeCoverage}
        };

        var jobId = await mCallPolicy.ExecuteAsync(
            _ => toolingApi.StartTestsAsync(request, cancellationToken),
            cancellationToken).ConfigureAwait(false);

        //Asynchronous tests returns back test run id

        var loginUrl = await mOrgAccessManager.GetHostUrlAsync().ConfigureAwait(false);

        //Remove quotes from jobId
        jobId = jobId.Trim('"');

        return (jobId, loginUrl);
    }

    /// <summary>
    /// Starts a RunSpecifiedTests run. Each of the four selectors is added only when it has
    /// non-whitespace text, so null, empty or blank arguments leave the key out, and the strings
    /// are sent as given without splitting or checking.
    /// </summary>
    public async Task<(string jobId, string loginUrl)> RunTestsAsync(
        string? classIds = null,
        string? classNames = null,
        string? suiteIds = null,
        string? suiteNames = null,
        int? maxFailedTests = null,
        bool skipCodeCoverage = true,
        CancellationToken cancellationToken = default(CancellationToken))
    {
        var toolingApi = await CreateToolingApiAsync().ConfigureAwait(false);
        var request = new Dictionary<string, object>
        {
            {"testLevel", "RunSpecifiedTests"},
            {"maxFailedTests", maxFailedTests ?? -1 },
            {"skipCodeCoverage", skipCodeCoverage}
        };

        if (!string.IsNullOrWhiteSpace(classIds))
        {
            request["classIds"] = classIds;
        }

        if (!string.IsNullOrWhiteSpace(classNames))
        {
            request["classNames"] = classNames;
        }

        if (!string.IsNullOrWhiteSpace(suiteIds))
        {
            request["suiteIds"] = suiteIds;
        }

        if (!string.IsNullOrWhiteSpace(suiteNames))
        {
            request["suiteNames"] = suiteNames;
        }

        var jobId = await mCallPolicy.ExecuteAsync(
            _ => toolingApi.StartTestsAsync(request, cancellationToken),
            cancellationToken).ConfigureAwait(false);

        //Asynchronous tests returns back test run id

        var loginUrl = await mOrgAccessManager.GetHostUrlAsync().ConfigureAwait(false);

        //Remove quotes from jobId
        jobId = jobId.Trim('\"');

        return (jobId, loginUrl);
    }
    
    /// <summary>
    /// A NotFound ApiException escaping DescribeAsync gives false; any other failure propagates to
    /// the caller.
    /// </summary>
    public async Task<bool> GetTypeExistsAsync<T>(CancellationToken cancellationToken = default(CancellationToken))
    {
        var objectName = typeof(T).Name;
        
        mLogger.LogDebug("Checking if '" + objectName + "' exists.'");
        try
        {
            await DescribeAsync<T>(cancellationToken).ConfigureAwait(false);
            return true;
        }
        catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.NotFound)
        {
            return false;
        }
    }
    

    /// <summary>
    /// The object name sent is the simple CLR name of T, without its namespace.
    /// </summary>
    public async Task<DescribeResponse> DescribeAsync<T>(CancellationToken cancellationToken = default(CancellationToken))
    {
        var toolingApi = await CreateToolingApiAsync().ConfigureAwait(false);

        var objectName = typeof(T).Name;

        mLogger.LogDebug("Describing '" + objectName + "'.'");

        return await mCallPolicy.ExecuteAsync(
            _ => toolingApi.DescribeAsync(objectName, cancellationToken),
            cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Runs the first query, then pages with QueryMoreAsync and appends each page's records; every
    /// page is held in memory before the list is returned.
    /// </summary>
    public async Task<IEnumerable<T>> QueryAsync<T>(string soql, CancellationToken cancellationToken = default(CancellationToken))
    {
        var toolingApi = await CreateToolingApiAsync().ConfigureAwait(false);

        mLogger.LogDebug("Issuing SOQL query '" + soql + "'.");

        var queryResults = await mCallPolicy.ExecuteAsync(
            _ => toolingApi.QueryAsync<T>(soql, cancellationToken),
            cancellationToken).ConfigureAwait(false);

        string? queryLocator = queryResults.QueryLocator;
        var results = queryResults.Records.ToList();

        // queryLocator is reassigned from each page, so the loop ends on the first page whose
        // locator is null.
        while (queryLocator != null)
        {
            mLogger.LogDebug("Retrieving further SOQL records with query locator '" + queryLocator + "'.");

            //query API timeouts seen when queryLocatorNext next invoked; wrap in retry policy
            var nextResults = await mCallPolicy.ExecuteAsync(
                () => toolingApi.QueryMoreAsync<T>(queryLocator!, cancellationToken)).ConfigureAwait(false);
            
            results.AddRange(nextResults.Records);
            queryLocator = nextResults.QueryLocator;
        }

        return results;
    }

    /// <summary>
    /// Makes two API round trips, a describe and then a query, and selects every field the describe
    /// reports.
    /// </summary>
    public async Task<IEnumerable<T>> RetrieveAsync<T>(string? filter = null, string? sort = null, int? take = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        var descType = await DescribeAsync<T>(cancellationToken).ConfigureAwait(false);

        var columns = string.Join(", ", descType.Fields.Select(p => p.Name));
        var objectName = typeof(T).Name;
        // Example: with fields Id and Name, filter Name = 'A', sort Name and take 5, the query is
        // SELECT Id, Name FROM T WHERE Name = 'A' ORDER BY Name LIMIT 5, with T's type name in
        // place of T.
        var soql = "SELECT " + columns + " FROM " + objectName;

        // Filter and sort are appended verbatim after their keywords, so they must be SOQL
        // fragments without WHERE or ORDER BY.
        if (!string.IsNullOrEmpty(filter))
            soql = soql + " WHERE " + filter;

        if (!string.IsNullOrEmpty(sort))
            soql = soql + " ORDER BY " + sort;

        // A take of 0 still adds LIMIT 0, because only null skips the clause.
        if (take.HasValue)
            soql += $" LIMIT {take}";

        return await QueryAsync<T>(soql, cancellationToken).ConfigureAwait(false);
    }

    public async Task<T> GetByIdAsync<T>(
        string id,
        CancellationToken cancellationToken = default(CancellationToken))
    {
        var toolingApi = await CreateToolingApiAsync().ConfigureAwait(false);

        var objectName = typeof(T).Name;

        mLogger.LogDebug($"Retrieving SObject '{objectName}' with ID '{id}.'");

        return await mCallPolicy.ExecuteAsync(
            _ => toolingApi.GetAsync<T>(objectName, id, cancellationToken),
            cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// The contract resolver leaves any Id property out of the request body, so an Id set on
    /// objectToCreate is not sent.
    /// </summary>
    public async Task<T> CreateAsync<T>(
        T objectToCreate,
        CancellationToken cancellationToken = default(CancellationToken))
    {
        var toolingApi = await CreateToolingApiAsync().ConfigureAwait(false);

        var objectName = typeof(T).Name;

        mLogger.LogDebug("Creating SObject '" + objectName + "'.'");

        return await mCallPolicy.ExecuteAsync(
            _ => toolingApi.CreateAsync(objectName, objectToCreate, cancellationToken),
            cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// The id is passed as its own argument because the contract resolver keeps Id out of the
    /// serialized body.
    /// </summary>
    public async Task UpdateAsync<T>(T objectToUpdate, CancellationToken cancellationToken = default(CancellationToken))
        where T: IHasSfdcId
    {
        var toolingApi = await CreateToolingApiAsync().ConfigureAwait(false);

        var objectName = typeof(T).Name;

        mLogger.LogDebug($"Updating SObject '{objectName}' with ID '{objectToUpdate.Id}.'");

        await mCallPolicy.ExecuteAsync(
            _ => toolingApi.UpdateAsync(objectName, objectToUpdate.Id, objectToUpdate, cancellationToken),
            cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Only the Id of objectToDelete and the name of T reach the API call.
    /// </summary>
    public async Task DeleteAsync<T>(T objectToDelete, CancellationToken cancellationToken = default(CancellationToken))
        where T: IHasSfdcId
    {
        var toolingApi = await CreateToolingApiAsync().ConfigureAwait(false);

        var objectName = typeof(T).Name;

        mLogger.LogDebug($"Deleting SObject '{objectName}' with ID '{objectToDelete.Id}.'");
        await mCallPolicy.ExecuteAsync(
            _ => toolingApi.DeleteAsync(objectName, objectToDelete.Id, cancellationToken),
            cancellationToken).ConfigureAwait(false);
    }
    #endregion

    /// <summary>
    /// A new proxy is built on each call, so a changed endpoint URL from the access manager takes
    /// effect on the next operation.
    /// </summary>
    private async Task<IToolingApi> CreateToolingApiAsync()
    {
        var toolingRestUrl = await mOrgAccessManager.GetApiEndpointUrlAsync(ToolingRules.ToolingApiUrlName).ConfigureAwait(false);
        var toolingRestBaseUrl = toolingRestUrl.TrimEnd('/');

        // If ToolingApiVersion is 58, apiVersion is 58.0; the invariant culture keeps the number
        // free of locale formatting.
        var apiVersion = ToolingRules.ToolingApiVersion.ToString(System.Globalization.CultureInfo.InvariantCulture) + ".0";

        var settings = new RefitSettings
        {
            AuthorizationHeaderValueGetter = async (_, _) => await mOrgAccessManager.GetAccessTokenAsync().ConfigureAwait(false),
            ContentSerializer = new NewtonsoftJsonContentSerializer(new Newtonsoft.Json.JsonSerializerSettings
            {
                ContractResolver = new ToolingApiContractResolver()
            })
        };

        // A {version} placeholder in the endpoint URL is replaced in any letter case.
        return RestService.For<IToolingApi>(
            toolingRestBaseUrl.Replace(
                "{version}",
                apiVersion,
                StringComparison.InvariantCultureIgnoreCase),
            settings);
    }
}
