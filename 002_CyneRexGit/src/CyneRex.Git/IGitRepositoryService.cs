/*
 * Git operations for one repository, created per directory by IGitRepositoryServiceFactory: raw
 * commands, clones, checks on remotes and local state, and staging and committing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Git.Models;

namespace CyneRex.Git;

public interface IGitRepositoryService
{
    /// <summary>
    /// Takes no working directory, unlike GitCommandExecutor, since an instance is created for one
    /// repository directory.
    /// </summary>
    Task<GitCommandResult> ExecuteGitCommandAsync(string command, CancellationToken cancellationToken = default, params int[] acceptableNonZeroExitCodes);
    /// <summary>
    /// Output goes to the given streams, and only the exit code comes back.
    /// </summary>
    Task<int> ExecuteInteractiveGitCommandAsync(string command, Stream standardOutputStream, Stream standardErrorStream, CancellationToken cancellationToken = default, params int[] acceptableNonZeroExitCodes);
    Task ShallowCloneAsync(Uri remoteRepositoryUrl, CancellationToken cancellationToken = default);
    Task ShallowCloneAsync(Uri remoteRepositoryUrl, string branchName, CancellationToken cancellationToken = default);
    Task BareCloneAsync(Uri remoteRepositoryUrl, CancellationToken cancellationToken = default);
    Task<bool> GetRemoteRepositoryHasCommitsAsync(Uri remoteRepositoryUrl, CancellationToken cancellationToken = default);
    Task<bool> GetRemoteBranchExistsAsync(Uri remoteRepositoryUrl, string branchName, CancellationToken cancellationToken = default);
    Task<bool> GetIsValidGitRepositoryAsync(CancellationToken cancellationToken = default);
    Task<string?> GetConfigValueAsync(string key, CancellationToken cancellationToken = default);
    /// <summary>
    /// These three take no cancellation token, and each may yield null.
    /// </summary>
    Task<string?> GetCurrentBranchNameAsync();
    Task<string?> GetCurrentRefNameAsync();
    Task<string?> GetCurrentHeadCommitHashAsync();
    Task<IEnumerable<GitFileStatus>> GetStatusAsync(CancellationToken cancellationToken = default);
    Task<bool> GetHasOngoingMergeAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Commits the given paths with the given author; the result's hash and message are nullable.
    /// </summary>
    Task<StageAndCommitResult> StageAndCommitChangesAsync(string commitMessage, string authorName, string authorEmail, string[] filePathsToCommit, CancellationToken cancellationToken = default);
    /// <summary>
    /// The result is nullable, and GitCommitInfo.Unknown can also stand for a commit whose details
    /// could not be read.
    /// </summary>
    Task<GitCommitInfo?> GetCommitInfoAsync(string committish, CancellationToken cancellationToken = default);
    Task CheckOutCommitAsync(string committish, CancellationToken cancellationToken = default);
}
