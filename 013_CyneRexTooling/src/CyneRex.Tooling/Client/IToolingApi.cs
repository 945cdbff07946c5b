/*
 * Declares, as a Refit interface, the Tooling REST calls: starting an asynchronous test run,
 * describing an object, querying with paging, and reading, creating, updating and deleting sObject
 * records by type name and id. The interface-level header makes every call carry Authorization
 * with the Bearer scheme.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Tooling.Models;
using Refit;

namespace CyneRex.Tooling.Client;

/// <summary>
/// The Tooling REST API resources that <see cref="RestToolingClient"/> calls.
/// </summary>
[Headers("Authorization: Bearer")]
internal interface IToolingApi
{
    /// <summary>
    /// The body is a loose dictionary, so callers choose which run options to send; the answer is
    /// read as a plain string.
    /// </summary>
    [Post("/runTestsAsynchronous/")]
    Task<string> StartTestsAsync([Body] Dictionary<string, object> request, CancellationToken cancellationToken = default);

    [Get("/sobjects/{objectName}/describe")]
    Task<DescribeResponse> DescribeAsync(string objectName, CancellationToken cancellationToken = default);

    /// <summary>
    /// Refit escapes the SOQL text into the q parameter.
    /// </summary>
    [Get("/query?q={soql}")]
    Task<QueryResponse<T>> QueryAsync<T>(string soql, CancellationToken cancellationToken = default);

    /// <summary>
    /// Takes the locator of the next page that an earlier query response returned.
    /// </summary>
    [Get("/query/{queryLocator}")]
    Task<QueryResponse<T>> QueryMoreAsync<T>(string queryLocator, CancellationToken cancellationToken = default);

    [Get("/sobjects/{objectName}/{id}")]
    Task<T> GetAsync<T>(string objectName, string id, CancellationToken cancellationToken = default);

    [Post("/sobjects/{objectName}")]
    Task<T> CreateAsync<T>(string objectName, [Body] T objectToCreate, CancellationToken cancellationToken = default);

    [Patch("/sobjects/{objectName}/{id}")]
    Task UpdateAsync<T>(string objectName, string id, [Body] T objectToUpdate, CancellationToken cancellationToken = default);

    [Delete("/sobjects/{objectName}/{id}")]
    Task DeleteAsync(string objectName, string id, CancellationToken cancellationToken = default);
}
