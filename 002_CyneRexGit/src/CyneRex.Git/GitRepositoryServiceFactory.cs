/*
 * Builds a new GitRepositoryService for each repository directory, passing every instance the same
 * options, temp-storage factory and command executor plus a logger created for the service type.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CyneRex.Core.TempStorage;

namespace CyneRex.Git;

internal class GitRepositoryServiceFactory : IGitRepositoryServiceFactory
{
    private readonly ILoggerFactory mLoggerFactory;
    private readonly IOptions<GitOptions> mOptions;
    private readonly ITempStorageFactory mTempStorageFactory;
    private readonly GitCommandExecutor mCommandExecutor;

    public GitRepositoryServiceFactory(ILoggerFactory loggerFactory, IOptions<GitOptions> options, ITempStorageFactory tempStorageFactory, GitCommandExecutor commandExecutor)
    {
        mLoggerFactory = loggerFactory;
        mOptions = options;
        mTempStorageFactory = tempStorageFactory;
        mCommandExecutor = commandExecutor;
    }

    /// <summary>
    /// Each call returns a fresh instance, so the lazily checked Git identity is evaluated once per
    /// instance, not shared.
    /// </summary>
    public IGitRepositoryService CreateGitRepositoryServiceInstance(string repositoryDirectoryPath)
        => new GitRepositoryService(mLoggerFactory.CreateLogger<GitRepositoryService>(), mOptions, mTempStorageFactory, mCommandExecutor, repositoryDirectoryPath);
}
