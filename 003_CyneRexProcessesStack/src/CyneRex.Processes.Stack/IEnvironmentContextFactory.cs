/*
 * Declares four ways to get environment contexts, one or many, by name or by spec, each with a
 * lease timeout.
 */
namespace CyneRex.Processes.Stack;

/// <summary>
/// Creates environment contexts: the environment of the current stack, its workspace and, when asked, its lease.
/// </summary>
internal interface IEnvironmentContextFactory
{
    Task<EnvironmentContext> CreateEnvironmentContextAsync(string environmentName, bool acquireLease, TimeSpan leaseTimeout, CancellationToken cancellationToken = default);

    /// <summary>
    /// Like the overload above, but with a nullable local repository directory path.
    /// </summary>
    Task<EnvironmentContext> CreateEnvironmentContextAsync(string environmentName, string? localRepositoryDirectoryPath, bool acquireLease, TimeSpan leaseTimeout, CancellationToken cancellationToken = default);

    /// <summary>
    /// Because the names come after the optional token, a caller passing names positionally must
    /// pass a token, or default, before them. One acquireLease flag covers every named environment.
    /// </summary>
    Task<IReadOnlyDictionary<string, EnvironmentContext>> CreateEnvironmentContextsAsync(bool acquireLease, TimeSpan leaseTimeout, CancellationToken cancellationToken = default, params string[] environmentNames);

    /// <summary>
    /// Each spec carries its own repository path and lease choice, unlike the overload above, where
    /// one flag covers all.
    /// </summary>
    Task<IReadOnlyDictionary<string, EnvironmentContext>> CreateEnvironmentContextsAsync(TimeSpan leaseTimeout, CancellationToken cancellationToken = default, params EnvironmentContextSpec[] environmentSpecs);
}
