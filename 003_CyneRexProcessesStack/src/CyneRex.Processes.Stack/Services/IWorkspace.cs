/*
 * Declares the operations on a local git working copy: switching and creating branches, fetching,
 * pushing, resetting, unshallowing, merging from another workspace or from a branch, reading
 * commit info and checking out commits, and writing or reading an include file. Each merge takes a
 * MergeContext naming the operation, together with display names for the local and remote sides,
 * and returns MergeCounts. Because a workspace is IAsyncDisposable, its owner must dispose it
 * asynchronously.
 */
using CyneRex.Git;
using CyneRex.Git.Models;

namespace CyneRex.Processes.Stack.Services;

/// <summary>
/// A local git working copy of a stack's repository, checked out on one environment's branch.
/// </summary>
public interface IWorkspace : IAsyncDisposable
{
  string DirectoryPath { get; }
  string MetadataDirectoryPath { get; }
  IGitRepositoryService GitRepositoryService { get; }

  Task SwitchToBranchAsync(string branchName, CancellationToken cancellationToken = default);
  Task EnsureIsUnshallowedAsync(CancellationToken cancellationToken = default);
  Task ResetAllChangesAsync(CancellationToken cancellationToken = default);
  Task AddAndSwitchToNewBranchAsync(string branchName, string fromCommittish, CancellationToken cancellationToken = default);
  Task FetchRemoteBranchAsync(string branchName, CancellationToken cancellationToken = default);
  Task PushCurrentBranchAsync(bool withForce, CancellationToken cancellationToken = default);
  /// <summary>
  /// This overload merges from another workspace, and the next one merges from a branch given by
  /// name; both report MergeCounts and default noFastForward to false.
  /// </summary>
  Task<MergeCounts> MergeFromAsync(IWorkspace fromWorkspace, string mergeCommitMessage, MergeContext mergeContext, string localDisplayName, string remoteDisplayName, bool noFastForward = false, CancellationToken cancellationToken = default);
  Task<MergeCounts> MergeFromAsync(string fromBranchName, string mergeCommitMessage, MergeContext mergeContext, string localDisplayName, string remoteDisplayName, bool noFastForward = false, CancellationToken cancellationToken = default);
  Task PrependOrCreateIncludeFileAsync(string newContent, string comment, string fileHeader);
  Task<IncludeSettings> ReadIncludeSettingsAsync();
  Task<GitCommitInfo> GetCommitInfoAsync(string committish, CancellationToken cancellationToken = default);
  Task CheckOutCommitAsync(string committish, CancellationToken cancellationToken = default);
}
