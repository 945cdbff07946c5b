/*
 * Wraps one git working directory and drives it through the injected repository service:
 * switching, creating, fetching and pushing branches, merging, and reading or prepending the
 * include file at the directory root. Two in-memory lists record which branches were added to
 * origin's fetch list or created here, and which new branches still need an upstream on their
 * first push. Operations that depend on history (branch creation, merges, commit lookup and
 * checkout) first await a one-time lazy unshallow. Merging from another workspace registers that
 * workspace's directory as a git remote under a generated name, fetches its current branch and
 * merges the remote-tracking ref. Conflicted package.xml files take our side, the remaining
 * conflicts go to the registered handlers, and anything still unmerged raises
 * MergeConflictsException.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Logging;
using Nito.AsyncEx;
using CyneRex.Core.TempStorage;
using CyneRex.Git;
using CyneRex.Git.Extensions;
using CyneRex.Git.Models;

namespace CyneRex.Processes.Stack.Services;

/// <summary>
/// Default <see cref="IWorkspace"/> implementation.
/// </summary>
/// <remarks>
/// Not thread-safe.
/// </remarks>
public sealed class Workspace : IAsyncDisposable, IWorkspace
{
  /// <summary>
  /// Combined with DirectoryPath by both PrependOrCreateIncludeFileAsync and
  /// ReadIncludeSettingsAsync, so the include file always sits at the workspace root.
  /// </summary>
  public const string RelativeIncludeFilePath = ".cynerexinclude";

  private readonly ITempStorage mTempStorage;
  private readonly IEnumerable<IHandler<MergeConflictsMessage>> mMergeConflictsHandlers;
  private readonly ILogger mLogger;

  /// <summary>
  /// Branches already added to origin's fetch list or created locally by this instance. It is
  /// seeded with the initial branch, so switching back to that branch never triggers a fetch.
  /// </summary>
  private readonly IList<string> mTrackedBranches;
  /// <summary>
  /// Branches created by AddAndSwitchToNewBranchAsync that have not been pushed yet.
  /// PushCurrentBranchAsync pushes each one once with --set-upstream and then removes it.
  /// </summary>
  private readonly IList<string> mBranchesWithoutUpstream;
  /// <summary>
  /// Maps each source workspace to its generated remote name. Because the value is lazy, repeated
  /// merges from the same workspace reuse a single `remote add` instead of adding a new remote each
  /// time.
  /// </summary>
  private readonly ConcurrentDictionary<IWorkspace, AsyncLazy<string>> mRemoteWorkspaces;
  /// <summary>
  /// Runs the shallow check at most once; later awaits get the completed result without calling
  /// git. With Nito's default flags, a failure is cached and rethrown to every later caller.
  /// </summary>
  private readonly AsyncLazy<bool> mUnshallowLazy;
  /// <summary>
  /// Makes DisposeAsync idempotent.
  /// </summary>
  private bool mIsDisposed;

  #region Construction

  /// <summary>
  /// directoryPath, mergeConflictHandlers and gitRepositoryService must not be null. A null
  /// metadataDirectoryRelativePath combines with "" and makes MetadataDirectoryPath equal
  /// DirectoryPath. tempStorage and logger are stored unchecked.
  /// </summary>
  internal Workspace(string directoryPath, ITempStorage tempStorage,
    IEnumerable<IHandler<MergeConflictsMessage>> mergeConflictHandlers, IGitRepositoryService gitRepositoryService,
    ILogger<Workspace> logger, string initialBranchName, string metadataDirectoryRelativePath)
  {
    this.mTempStorage = tempStorage;
    this.mMergeConflictsHandlers = mergeConflictHandlers ?? throw new ArgumentNullException(nameof(mergeConflictHandlers));
    this.mLogger = logger;

    this.mTrackedBranches = new List<string> { initialBranchName };
    this.mBranchesWithoutUpstream = new List<string>();
    this.mRemoteWorkspaces = new ConcurrentDictionary<IWorkspace, AsyncLazy<string>>();
    // The body does not run until the first EnsureIsUnshallowedAsync awaits it.
    this.mUnshallowLazy = new AsyncLazy<bool>(async () =>
    {
      logger.LogDebug($"Checking if workspace '{directoryPath}' is shallow or not.");

      // git prints "true" or "false" followed by a newline; bool.Parse trims whitespace, and any
      // other output throws FormatException.
      bool isShallow = bool.Parse((await gitRepositoryService.ExecuteGitCommandAsync(
        "rev-parse --is-shallow-repository").ConfigureAwait(false)).StandardOutput);
      if (isShallow)
      {
        logger.LogDebug($"Workspace at '{directoryPath}' is shallow; unshallowing.");
        // Fetches the missing history, so merges and commit lookups can reach ancestors beyond the
        // shallow depth.
        await gitRepositoryService.ExecuteGitCommandAsync("fetch --unshallow").ConfigureAwait(false);
      }

      // The value carries no meaning; only completion matters.
      return true;
    });

    this.DirectoryPath = directoryPath ?? throw new ArgumentNullException(nameof(directoryPath));
    this.MetadataDirectoryPath = Path.Combine(this.DirectoryPath, metadataDirectoryRelativePath ?? "");
    this.GitRepositoryService = gitRepositoryService ?? throw new ArgumentNullException(nameof(gitRepositoryService));
  }

  #endregion

  #region Public Members

  public string DirectoryPath { get; }
  public string MetadataDirectoryPath { get; }
  public IGitRepositoryService GitRepositoryService { get; }

  /// <summary>
  /// An untracked branch is fetched first, which creates the local branch that checkout then uses.
  /// An already tracked branch is checked out as it is locally, without a refresh.
  /// </summary>
  public async Task SwitchToBranchAsync(string branchName, CancellationToken cancellationToken = default)
  {
    if (!this.mTrackedBranches.Contains(branchName))
    {
      await this.FetchRemoteBranchAsync(branchName, cancellationToken).ConfigureAwait(false);
    }

    await this.GitRepositoryService.ExecuteGitCommandAsync($"checkout \"{EscapeArgument(branchName)}\"",
      cancellationToken: cancellationToken).ConfigureAwait(false);
  }

  /// <summary>
  /// The token is not observed; awaiting the shared lazy task cannot be cancelled.
  /// </summary>
  public async Task EnsureIsUnshallowedAsync(CancellationToken cancellationToken = default)
  {
    await this.mUnshallowLazy.ConfigureAwait(false);
  }

  public async Task ResetAllChangesAsync(CancellationToken cancellationToken = default)
  {
    this.mLogger.LogDebug($"Resetting all changes on workspace at '{this.DirectoryPath}'.");

    // reset --hard discards staged and tracked changes, then clean -f -d removes untracked files
    // and directories. Ignored files survive because -x is not passed.
    await this.GitRepositoryService.ExecuteGitCommandAsync("reset --hard", cancellationToken: cancellationToken).ConfigureAwait(false);
    await this.GitRepositoryService.ExecuteGitCommandAsync("clean -f -d", cancellationToken: cancellationToken).ConfigureAwait(false);
  }

  public async Task AddAndSwitchToNewBranchAsync(string branchName, string fromCommittish, CancellationToken cancellationToken = default)
  {
    if (string.IsNullOrEmpty(branchName))
    {
      throw new ArgumentException("branchName is null or empty.", nameof(branchName));
    }

    if (string.IsNullOrEmpty(fromCommittish))
    {
      throw new ArgumentException("fromCommittish is null or empty.", nameof(fromCommittish));
    }

    this.mLogger.LogDebug($"Creating branch '{branchName}' from '{fromCommittish}' in workspace at '{this.DirectoryPath}'.");

    // Unshallow first so that fromCommittish resolves even when it lies outside the shallow
    // history.
    await this.EnsureIsUnshallowedAsync(cancellationToken).ConfigureAwait(false);
    await this.GitRepositoryService.ExecuteGitCommandAsync($"checkout -b \"{EscapeArgument(branchName)}\" \"{EscapeArgument(fromCommittish)}\"", cancellationToken: cancellationToken).ConfigureAwait(false);

    // Recording the branch as tracked keeps SwitchToBranchAsync from fetching a branch that may
    // not exist on origin yet.
    this.mTrackedBranches.Add(branchName);
    this.mBranchesWithoutUpstream.Add(branchName);

    this.mLogger.LogDebug($"New branch '{branchName}' created from committish '{fromCommittish}'.");
  }

  public async Task FetchRemoteBranchAsync(string branchName, CancellationToken cancellationToken = default)
  {
    if (!this.mTrackedBranches.Contains(branchName))
    {
      this.mLogger.LogDebug($"Adding remote reference for branch '{branchName}' on workspace at '{this.DirectoryPath}'.");

      // Appends the branch to origin's fetch refspecs, so later fetches of origin include it.
      await this.GitRepositoryService.ExecuteGitCommandAsync($"remote set-branches --add origin \"{EscapeArgument(branchName)}\"", cancellationToken: cancellationToken).ConfigureAwait(false);
      this.mTrackedBranches.Add(branchName);
    }

    this.mLogger.LogDebug($"Fetching remote branch '{branchName}' on workspace at '{this.DirectoryPath}'.");

    // The refspec writes straight into the local branch of the same name. git refuses this when
    // that branch is checked out, and rejects non-fast-forward updates because the refspec has no
    // leading '+'.
    await this.GitRepositoryService.ExecuteGitCommandAsync($"fetch origin \"{EscapeArgument(branchName)}\":\"{EscapeArgument(branchName)}\"", cancellationToken: cancellationToken).ConfigureAwait(false);
  }

  public async Task PushCurrentBranchAsync(bool withForce, CancellationToken cancellationToken = default)
  {
    var currentBranchName = await this.GitRepositoryService.GetCurrentBranchNameAsync().ConfigureAwait(false);
    // The exception message states that null here means no branch is checked out.
    if (currentBranchName == null)
    {
      throw new InvalidOperationException("Cannot push current branch because no branch is currently checked out.");
    }

    if (this.mBranchesWithoutUpstream.Contains(currentBranchName))
    {
      this.mLogger.LogDebug($"Adding upstream reference for current branch '{currentBranchName}' on workspace at '{this.DirectoryPath}'.");

      // On the first push the upstream is set and withForce is ignored. Afterwards the branch
      // takes the plain push path below.
      await this.GitRepositoryService.ExecuteGitCommandAsync($"push --set-upstream origin \"{EscapeArgument(currentBranchName)}\"", cancellationToken: cancellationToken).ConfigureAwait(false);
      this.mBranchesWithoutUpstream.Remove(currentBranchName);
    }
    else
    {
      this.mLogger.LogDebug($"Pushing current branch '{currentBranchName}' on workspace at '{this.DirectoryPath}'.");

      var forceRelatedOption = withForce ? "--force" : "";
      // Relies on the configured upstream. When withForce is false, the trailing space in the
      // command is harmless.
      await this.GitRepositoryService.ExecuteGitCommandAsync($"push origin {forceRelatedOption}", cancellationToken: cancellationToken).ConfigureAwait(false);
    }
  }

  /// <summary>
  /// Example: with a generated remote named by a 32-hex GUID and a source branch "feature", the
  /// fetch updates the remote-tracking ref "&lt;guid&gt;/feature", which the string overload then
  /// merges.
  /// </summary>
  public async Task<MergeCounts> MergeFromAsync(IWorkspace fromWorkspace, string mergeCommitMessage, MergeContext mergeContext, string localDisplayName, string remoteDisplayName, bool noFastForward = false, CancellationToken cancellationToken = default)
  {
    await this.EnsureIsUnshallowedAsync(cancellationToken).ConfigureAwait(false);

    var remoteName = await this.AddWorkspaceAsRemoteAsync(fromWorkspace).ConfigureAwait(false);
    var fromBranchName = await fromWorkspace.GitRepositoryService.GetCurrentBranchNameAsync().ConfigureAwait(false);
    if (fromBranchName == null)
    {
      throw new InvalidOperationException("Cannot merge from other workspace because it has no current branch.");
    }

    var fromBranchRemoteRefName = $"{remoteName}/{fromBranchName}";

    // The cancellation token is not passed to this fetch or to the remote registration.
    await this.GitRepositoryService.ExecuteGitCommandAsync($"fetch \"{EscapeArgument(remoteName)}\" \"{EscapeArgument(fromBranchName)}\"").ConfigureAwait(false);

    return await this.MergeFromAsync(fromBranchRemoteRefName, mergeCommitMessage, mergeContext, localDisplayName,
      remoteDisplayName, noFastForward, cancellationToken).ConfigureAwait(false);
  }

  /// <summary>
  /// Merges into whatever is checked out and returns MergeCounts.Zero when nothing needed manual
  /// work. Otherwise it returns the number of files the handlers had to resolve and the number of
  /// changed files afterwards.
  /// </summary>
  public async Task<MergeCounts> MergeFromAsync(string fromBranchName, string mergeCommitMessage, MergeContext mergeContext, string localDisplayName, string remoteDisplayName, bool noFastForward = false, CancellationToken cancellationToken = default)
  {
    await this.EnsureIsUnshallowedAsync(cancellationToken).ConfigureAwait(false);
    var currentRefName = await this.GitRepositoryService.GetCurrentRefNameAsync().ConfigureAwait(false);

    // Both arguments carry their own leading space so they can be concatenated directly. An empty
    // message omits -m, and git's default message is used.
    var mergeCommitMessageArg = string.IsNullOrEmpty(mergeCommitMessage) ? "" : $" -m \"{EscapeArgument(mergeCommitMessage)}\"";
    var noFastForwardArg = noFastForward ? " --no-ff" : "";

    this.mLogger.LogDebug($"Merging from '{fromBranchName}' into '{currentRefName}'.");

    // git merge exits with 1 when it stops on conflicts. The code below carries on in that state
    // and reads the conflicts from status.
    await this.GitRepositoryService.ExecuteGitCommandAsync($"merge{noFastForwardArg} --no-edit -s recursive -X patience \"{EscapeArgument(fromBranchName)}\"{mergeCommitMessageArg}", cancellationToken, new[] { 1 }).ConfigureAwait(false); // https://stackoverflow.com/a/50244389

    // No conflicts means git already finished the merge, fast-forwarded it, or found nothing to
    // merge, so no commit is made here.
    var conflictedFiles = await this.GetConflictedFilesAsync(cancellationToken).ConfigureAwait(false);
    if (!conflictedFiles.Any())
    {
      this.mLogger.LogDebug("Merge completed without any conflicts.");
      return MergeCounts.Zero;
    }

    cancellationToken.ThrowIfCancellationRequested();

    // Some conflicts can be resolved automatically.
    //
    // For conflicted package manifest files, take "our" versions and
    // look only at files that would still be conflicted (merge conflicts that we can't
    // resolve automatically).
    var conflictedPackageManifestFilePaths = conflictedFiles.Where(cf => cf.FilePath.EndsWith("package.xml", StringComparison.OrdinalIgnoreCase))
      .Select(cf => cf.FilePath).ToArray();
    foreach (var conflictedPackageManifestFilePath in conflictedPackageManifestFilePaths)
    {
      this.mLogger.LogDebug($"Package manifest file '{conflictedPackageManifestFilePath}' is conflicted. Taking 'our' version.");

      await this.GitRepositoryService.ExecuteGitCommandAsync($"checkout --ours -- \"{EscapeArgument(conflictedPackageManifestFilePath)}\"", cancellationToken: cancellationToken).ConfigureAwait(false);
      // Staging the "ours" copy marks the file as resolved, so it drops out of the conflict list
      // below.
      await this.GitRepositoryService.ExecuteGitCommandAsync($"add -- \"{EscapeArgument(conflictedPackageManifestFilePath)}\"", cancellationToken: cancellationToken).ConfigureAwait(false);

      cancellationToken.ThrowIfCancellationRequested();
    }

    conflictedFiles = await this.GetConflictedFilesAsync(cancellationToken).ConfigureAwait(false);
    if (!conflictedFiles.Any())
    {
      // git stopped before committing because of the conflicts, so the commit must be made here.
      await this.GitRepositoryService.ExecuteGitCommandAsync(string.IsNullOrEmpty(mergeCommitMessage) ? "commit --no-edit" : $"commit -m \"{EscapeArgument(mergeCommitMessage)}\"", cancellationToken: cancellationToken).ConfigureAwait(false);

      this.mLogger.LogDebug("Merge completed after automatically resolving conflicts.");
      return MergeCounts.Zero;
    }

    // Counted after the automatic pass. Example: with 5 conflicts, 2 of them package.xml files,
    // this is 3.
    var numberManualConflicts = conflictedFiles.Length;

    cancellationToken.ThrowIfCancellationRequested();

    var mergeConflictsMessage = new MergeConflictsMessage(this.GitRepositoryService, this.DirectoryPath,
      this.MetadataDirectoryPath, localDisplayName, remoteDisplayName, mergeContext);
    // Handlers get the repository service and directory paths and are expected to resolve the
    // files in place.
    await this.mMergeConflictsHandlers.HandleAsync(mergeConflictsMessage, cancellationToken: cancellationToken).ConfigureAwait(false);

    var changedFiles = await this.GitRepositoryService.GetStatusAsync(cancellationToken).ConfigureAwait(false);
    conflictedFiles = changedFiles.Where(c => c.Status.IsUnmergedConflicted()).ToArray();
    if (conflictedFiles.Any())
    {
      // The merge is left in progress, not aborted, so the working tree still holds the merge
      // state when this throws.
      throw new MergeConflictsException($"Could not merge branch '{fromBranchName}' into '{currentRefName}' because there are unresolved merge conflicts.", fromBranchName, currentRefName, conflictedFiles);
    }

    // If the merge handler(s) left nothing to commit, we may still be in middle of a merge that needs committing.
    //
    // If there are absolutely zero pending changes at this point, git will throw an error when we try to commit,
    // so we guard against that. But if there is at least one modified file, or we're still in the middle of an
    // (ongoing) merge still, then we want to commit those.
    if (changedFiles.Any() || await this.GitRepositoryService.GetHasOngoingMergeAsync(cancellationToken).ConfigureAwait(false))
    {
      this.mLogger.LogDebug("Merge completed after resolving conflicts.");
      await this.GitRepositoryService.ExecuteGitCommandAsync(string.IsNullOrEmpty(mergeCommitMessage) ? "commit --no-edit" : $"commit -m \"{EscapeArgument(mergeCommitMessage)}\"", cancellationToken: cancellationToken).ConfigureAwait(false);
    }
    else
    {
      this.mLogger.LogDebug("Merge completed, but nothing was committed.");
    }

    // changedFiles is the status taken after the handlers ran, not after the commit above.
    return new MergeCounts(numberManualConflicts, changedFiles.Count());
  }

  /// <summary>
  /// Resulting layout: the header and a blank line (only for a new file), then "# comment:", a
  /// blank line and newContent, then, if the old file had non-blank text, a blank line, "#
  /// Pre-existing rules:", a blank line and the old text. An existing blank file is overwritten
  /// without a header.
  /// </summary>
  public async Task PrependOrCreateIncludeFileAsync(string newContent, string comment, string fileHeader)
  {
    if (string.IsNullOrEmpty(newContent))
    {
      throw new ArgumentException("New content to prepend cannot be null or an empty string.", nameof(newContent));
    }

    var contentBuilder = new StringBuilder();
    var absoluteIncludeFilePath = Path.Combine(this.DirectoryPath, RelativeIncludeFilePath);

    // If there isn't a pre-existing file, start by adding the file header.
    if (!File.Exists(absoluteIncludeFilePath))
    {
      contentBuilder.AppendLine(fileHeader);
      contentBuilder.AppendLine();
    }

    // Add the new content.
    contentBuilder.AppendLine(CultureInfo.InvariantCulture, $"# {comment}:");
    contentBuilder.AppendLine();
    contentBuilder.AppendLine(newContent);

    // If there is a pre-existing file, read it and prepend any content from it.
    if (File.Exists(absoluteIncludeFilePath))
    {
      // Reading happens before the write below, so the old text is captured before the file is
      // replaced.
      var preExistingContent = await File.ReadAllTextAsync(absoluteIncludeFilePath).ConfigureAwait(false);
      if (!string.IsNullOrWhiteSpace(preExistingContent))
      {
        contentBuilder.AppendLine();
        contentBuilder.AppendLine("# Pre-existing rules:");
        contentBuilder.AppendLine();
        contentBuilder.AppendLine(preExistingContent);
      }
    }

    await File.WriteAllTextAsync(absoluteIncludeFilePath, contentBuilder.ToString()).ConfigureAwait(false);
  }

  /// <summary>
  /// A missing file is not an error: it logs a warning and yields IncludeSettings.IncludeNothing.
  /// Otherwise every line of the file is passed to the parser.
  /// </summary>
  public async Task<IncludeSettings> ReadIncludeSettingsAsync()
  {
    var absoluteIncludeFilePath = Path.Combine(this.DirectoryPath, RelativeIncludeFilePath);
    if (!File.Exists(absoluteIncludeFilePath))
    {
      this.mLogger.LogWarning($"Workspace does not contain an include file at path '{RelativeIncludeFilePath}'; returning empty include settings (include nothing).");
      return IncludeSettings.IncludeNothing;
    }

    string[] include = (await File.ReadAllLinesAsync(absoluteIncludeFilePath).ConfigureAwait(false)).ToArray();
    return IncludeSettings.FromIncludeFileLines(include);
  }

  public async Task<GitCommitInfo> GetCommitInfoAsync(string committish, CancellationToken cancellationToken = default)
  {
    // Unshallowing first lets committish resolve to commits that the shallow clone lacked.
    await this.EnsureIsUnshallowedAsync(cancellationToken).ConfigureAwait(false);
    return await this.GitRepositoryService.GetCommitInfoAsync(committish, cancellationToken).ConfigureAwait(false);
  }

  public async Task CheckOutCommitAsync(string committish, CancellationToken cancellationToken = default)
  {
    // Unshallowing first makes the target commit available for checkout.
    await this.EnsureIsUnshallowedAsync(cancellationToken).ConfigureAwait(false);
    await this.GitRepositoryService.CheckOutCommitAsync(committish, cancellationToken).ConfigureAwait(false);
  }

  #endregion

  #region Helpers

  /// <summary>
  /// The remote's URL is the other workspace's local directory path. The GUID in "N" format gives a
  /// 32-character hex name with no hyphens, so it cannot collide with "origin".
  /// </summary>
  private async Task<string> AddWorkspaceAsRemoteAsync(IWorkspace otherWorkspace)
  {
    return await this.mRemoteWorkspaces.GetOrAdd(otherWorkspace, key => new AsyncLazy<string>(async () =>
    {
      var remoteName = Guid.NewGuid().ToString("N");
      await this.GitRepositoryService.ExecuteGitCommandAsync($"remote add \"{EscapeArgument(remoteName)}\" \"{EscapeArgument(otherWorkspace.DirectoryPath)}\"").ConfigureAwait(false);
      return remoteName;
    })).ConfigureAwait(false);
  }

  /// <summary>
  /// Escapes a value for wrapping in double quotes under the Windows argv rules: a run of
  /// backslashes before a quote is doubled plus one, and a trailing run is doubled. Example: a\"b
  /// becomes a\\\"b, and C:\dir\ becomes C:\dir\\, so the caller's closing quote stays unescaped. A
  /// null or empty value gives "".
  /// </summary>
  private static string EscapeArgument(string value)
  {
    if (string.IsNullOrEmpty(value))
    {
      return value ?? "";
    }

    var builder = new StringBuilder();
    var backslashes = 0;
    foreach (var c in value)
    {
      if (c == '\\')
      {
        backslashes++;
        continue;
      }

      if (c == '"')
      {
        // A run of n backslashes followed by a quote is written as 2n+1 backslashes, so the quote
        // stays literal.
        builder.Append('\\', backslashes * 2 + 1);
        builder.Append('"');
      }
      else
      {
        // Backslashes that are not followed by a quote are copied unchanged.
        builder.Append('\\', backslashes);
        builder.Append(c);
      }

      backslashes = 0;
    }

    builder.Append('\\', backslashes * 2);
    return builder.ToString();
  }

  /// <summary>
  /// Reads full status and keeps only unmerged, conflicted entries. An empty array means no
  /// conflicts remain.
  /// </summary>
  private async Task<GitFileStatus[]> GetConflictedFilesAsync(CancellationToken cancellationToken = default)
  {
    var changedFiles = await this.GitRepositoryService.GetStatusAsync(cancellationToken).ConfigureAwait(false);
    return changedFiles.Where(s => s.Status.IsUnmergedConflicted()).ToArray();
  }

  #endregion

  #region Implementation of IAsyncDisposable

  /// <summary>
  /// Completes synchronously, and calls after the first do nothing. Remotes added for other
  /// workspaces are left in the repository.
  /// </summary>
  public ValueTask DisposeAsync()
  {
    if (!this.mIsDisposed)
    {
      this.mIsDisposed = true;

      // Delete the temporary folder on disk.
      this.mTempStorage?.Dispose();
    }

    return ValueTask.CompletedTask;
  }

  #endregion
}
