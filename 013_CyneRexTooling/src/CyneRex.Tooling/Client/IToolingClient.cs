/*
 * Declares typed access to one org's Tooling API for one user. It covers starting asynchronous
 * test runs, which return the job id with the login URL, and checking for and describing an object
 * type. It also covers querying by SOQL or by filter, sort and take, and reading, creating,
 * updating and deleting records. Updates and deletes need a record that carries its Id.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Tooling.Models;

namespace CyneRex.Tooling.Client;

/// <summary>
/// Calls the Tooling API of one org for one user.
/// </summary>
public interface IToolingClient
{
    /// <summary>
    /// Here skipCodeCoverage defaults to true, the opposite of its default in ITestProcesses.
    /// </summary>
    Task<(string jobId, string loginUrl)> RunTestsAsync(bool runAllTests = false, int? maxFailedTests = null, bool skipCodeCoverage = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// In this overload each class or suite list is passed as a single string.
    /// </summary>
    Task<(string jobId, string loginUrl)> RunTestsAsync(string? classIds = null, string? classNames = null, string? suiteIds = null, string? suiteNames = null, int? maxFailedTests = null, bool skipCodeCoverage = true, CancellationToken cancellationToken = default);

    Task<bool> GetTypeExistsAsync<T>(CancellationToken cancellationToken = default);

    Task<DescribeResponse> DescribeAsync<T>(CancellationToken cancellationToken = default);

    Task<IEnumerable<T>> QueryAsync<T>(string soql, CancellationToken cancellationToken = default);

    Task<IEnumerable<T>> RetrieveAsync<T>(string? filter = null, string? sort = null, int? take = null, CancellationToken cancellationToken = default);

    Task<T> GetByIdAsync<T>(string id, CancellationToken cancellationToken = default);

    Task<T> CreateAsync<T>(T objectToCreate, CancellationToken cancellationToken = default);

    Task UpdateAsync<T>(T objectToUpdate, CancellationToken cancellationToken = default)
        where T : IHasSfdcId;

    Task DeleteAsync<T>(T objectToDelete, CancellationToken cancellationToken = default)
        where T : IHasSfdcId;
}
