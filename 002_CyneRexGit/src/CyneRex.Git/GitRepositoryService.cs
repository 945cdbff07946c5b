/*
 * Runs Git commands against one repository directory, fixed at construction, to clone into it,
 * query remotes, read configuration, status and commit details, check out revisions, and stage and
 * commit files. Every command goes through the private ExecuteGitCommandAsync overloads, which
 * hand the command text to the shared GitCommandExecutor with the repository directory as working
 * directory. Branch names, config keys, revisions, commit messages and author fields placed inside
 * double quotes pass through EscapeQuotedArgument first. Expected non-zero exit codes, such as 128
 * for an unresolvable revision or 2 for no matching remote refs, are listed as acceptable and
 * mapped to null or false results. Apart from the constructor arguments, the only state is a
 * lazily computed flag telling whether user.name and user.email are both configured, which
 * StageAndCommitChangesAsync consults when it lacks an author or committer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Nito.AsyncEx;
using CliWrap;
using CyneRex.Core.TempStorage;
using CyneRex.Git.Models;

namespace CyneRex.Git;

internal class GitRepositoryService : IGitRepositoryService
{
    private readonly ILogger mLogger;
    private readonly GitOptions mOptions;
    private readonly ITempStorageFactory mTempStorageFactory;
    private readonly GitCommandExecutor mCommandExecutor;
    /// <summary>
    /// Working directory for every command; the clone methods target it as ".", so it must be
    /// absent or empty before a clone.
    /// </summary>
    private readonly string mRepositoryDirectoryPath;

    /// <summary>
    /// Computed once per instance, on first await: true only when git config --get returns
    /// non-empty values for both user.name and user.email as seen from the repository directory. It
    /// tells StageAndCommitChangesAsync whether Git can fall back on its own identity when no
    /// author or committer is supplied.
    /// </summary>
    private readonly AsyncLazy<bool> mIdentityValuesAreConfigured;

    public GitRepositoryService(ILogger<GitRepositoryService> logger, IOptions<GitOptions> options, ITempStorageFactory tempStorageFactory, GitCommandExecutor commandExecutor, string repositoryDirectoryPath)
    {
        mLogger = logger;
        mOptions = options.Value;
        mTempStorageFactory = tempStorageFactory;
        mCommandExecutor = commandExecutor;
        mRepositoryDirectoryPath = repositoryDirectoryPath;

        mIdentityValuesAreConfigured = new AsyncLazy<bool>(async () =>
        {
            string? configuredUserName = await GetConfigValueAsync("user.name").ConfigureAwait(false);
            string? configuredUserEmail = await GetConfigValueAsync("user.email").ConfigureAwait(false);
            return !string.IsNullOrEmpty(configuredUserName) && !string.IsNullOrEmpty(configuredUserEmail);
        });
    }

    /// <summary>
    /// The public overloads pass an identity cliBuilder, so the command runs with no extra CliWrap
    /// settings.
    /// </summary>
    public Task<GitCommandResult> ExecuteGitCommandAsync(string command, CancellationToken cancellationToken = default, params int[] acceptableNonZeroExitCodes)
        => ExecuteGitCommandAsync(command, cliBuilder: s => s, cancellationToken, acceptableNonZeroExitCodes);

    public Task<int> ExecuteInteractiveGitCommandAsync(string command, Stream standardOutputStream, Stream standardErrorStream, CancellationToken cancellationToken = default, params int[] acceptableNonZeroExitCodes)
        => ExecuteInteractiveGitCommandAsync(command, cliBuilder: s => s, standardOutputStream, standardErrorStream, cancellationToken, acceptableNonZeroExitCodes);

    /// <summary>
    /// Fetches only the latest commit of the branch the remote's HEAD points to. The directory is
    /// created when absent; an existing directory holding any file or subdirectory raises
    /// InvalidOperationException before Git is started.
    /// </summary>
    public async Task ShallowCloneAsync(Uri remoteRepositoryUrl, CancellationToken cancellationToken = default)
    {
        mLogger.LogDebug($"Shallow cloning from '{remoteRepositoryUrl}' to '{mRepositoryDirectoryPath}'");

        if (!Directory.Exists(mRepositoryDirectoryPath))
        {
            mLogger.LogDebug($"Creating directory '{mRepositoryDirectoryPath}'");
            Directory.CreateDirectory(mRepositoryDirectoryPath);
        }
        else if (Directory.EnumerateFileSystemEntries(mRepositoryDirectoryPath).Any())
        {
            throw new InvalidOperationException($"Cannot clone to '{mRepositoryDirectoryPath}' because the directory is not empty.");
        }

        // The target "." clones into the working directory itself rather than into a new subfolder
        // named after the repository.
        await ExecuteGitCommandAsync($"clone --depth 1 --single-branch \"{remoteRepositoryUrl}\" .", cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Same as the overload above but clones the named branch; a null or empty name is rejected
    /// before the directory is touched.
    /// </summary>
    public async Task ShallowCloneAsync(Uri remoteRepositoryUrl, string branchName, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrEmpty(branchName))
        {
            throw new ArgumentException($"Parameter '{nameof(branchName)}' must not be null or empty.", nameof(branchName));
        }

        mLogger.LogDebug($"Shallow cloning branch '{branchName}' from '{remoteRepositoryUrl}' to '{mRepositoryDirectoryPath}'");

        if (!Directory.Exists(mRepositoryDirectoryPath))
        {
            mLogger.LogDebug($"Creating directory '{mRepositoryDirectoryPath}'");
            Directory.CreateDirectory(mRepositoryDirectoryPath);
        }
        else if (Directory.EnumerateFileSystemEntries(mRepositoryDirectoryPath).Any())
        {
            throw new InvalidOperationException($"Cannot clone to '{mRepositoryDirectoryPath}' because the directory is not empty.");
        }

        await ExecuteGitCommandAsync($"clone --depth 1 --branch \"{EscapeQuotedArgument(branchName)}\" --single-branch \"{remoteRepositoryUrl}\" .", cancellationToken).ConfigureAwait(false);
    }
    
    /// <summary>
    /// Creates a bare repository holding only the tip commit of the default branch; with no work
    /// tree, GetIsValidGitRepositoryAsync reports false for it.
    /// </summary>
    public async Task BareCloneAsync(Uri remoteRepositoryUrl, CancellationToken cancellationToken = default)
    {
        mLogger.LogDebug($"Bare cloning repository from '{remoteRepositoryUrl}' to '{mRepositoryDirectoryPath}'");

        if (!Directory.Exists(mRepositoryDirectoryPath))
        {
            mLogger.LogDebug($"Creating directory '{mRepositoryDirectoryPath}'");
            Directory.CreateDirectory(mRepositoryDirectoryPath);
        }
        else if (Directory.EnumerateFileSystemEntries(mRepositoryDirectoryPath).Any())
        {
            throw new InvalidOperationException($"Cannot clone to '{mRepositoryDirectoryPath}' because the directory is not empty.");
        }

        await ExecuteGitCommandAsync($"clone --bare --depth 1 --single-branch \"{remoteRepositoryUrl}\" .", cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// With --exit-code, ls-remote exits 2 when no heads match, which for a remote means it has no
    /// branches and so no commits. Listing 2 as acceptable lets the method compare the exit code
    /// from the result.
    /// </summary>
    public async Task<bool> GetRemoteRepositoryHasCommitsAsync(Uri remoteRepositoryUrl, CancellationToken cancellationToken = default)
    {
        const int noRemoteRefsExitCode = 2;
        GitCommandResult lsRemoteResult = await ExecuteGitCommandAsync($"ls-remote --exit-code --heads \"{remoteRepositoryUrl}\"", cancellationToken, acceptableNonZeroExitCodes: noRemoteRefsExitCode).ConfigureAwait(false);
        return lsRemoteResult.ExitCode != noRemoteRefsExitCode;
    }

    /// <summary>
    /// Needs a remote with at least one branch; for an empty remote it throws, because ls-remote
    /// would exit 2 both for an empty remote and for a missing branch.
    /// </summary>
    public async Task<bool> GetRemoteBranchExistsAsync(Uri remoteRepositoryUrl, string branchName, CancellationToken cancellationToken = default)
    {
        bool remoteRepositoryHasCommits = await GetRemoteRepositoryHasCommitsAsync(remoteRepositoryUrl, cancellationToken).ConfigureAwait(false);
        if (!remoteRepositoryHasCommits)
        {
            throw new Exception("Cannot determine whether a remote branch exists if the remote repository does not contain any commits.");
        }

        const int noRemoteRefsExitCode = 2;
        // Restricting the pattern to refs/heads/<name> matches only that branch, so exit code 2
        // means the branch is absent.
        GitCommandResult lsRemoteResult = await ExecuteGitCommandAsync($"ls-remote --exit-code --heads \"{remoteRepositoryUrl}\" \"refs/heads/{EscapeQuotedArgument(branchName)}\"", cancellationToken, acceptableNonZeroExitCodes: noRemoteRefsExitCode).ConfigureAwait(false);
        return lsRemoteResult.ExitCode != noRemoteRefsExitCode;
    }

    public async Task<bool> GetIsValidGitRepositoryAsync(CancellationToken cancellationToken = default)
    {
        // Git exits 128 outside any repository; that case, a bare repository (output "false") and
        // any output other than "true" all yield false.
        GitCommandResult revParseResult = await ExecuteGitCommandAsync("rev-parse --is-inside-work-tree", cancellationToken, acceptableNonZeroExitCodes: 128).ConfigureAwait(false);
        return revParseResult.ExitCode == 0 && revParseResult.StandardOutput == "true";
    }

    /// <summary>
    /// Returns null when the key is not set, which git config --get signals with exit code 1;
    /// otherwise returns the command's standard output.
    /// </summary>
    public async Task<string?> GetConfigValueAsync(string key, CancellationToken cancellationToken = default)
    {
        GitCommandResult configResult = await ExecuteGitCommandAsync($"config --get \"{EscapeQuotedArgument(key)}\"", cancellationToken, acceptableNonZeroExitCodes: 1).ConfigureAwait(false);
        return configResult.ExitCode == 1 ? null : configResult.StandardOutput;
    }

    public async Task<string?> GetCurrentBranchNameAsync()
    {
        GitCommandResult currentBranchResult = await ExecuteGitCommandAsync("branch --show-current").ConfigureAwait(false);
        // git branch --show-current prints nothing in detached HEAD state, so that case maps to
        // null.
        if (string.IsNullOrWhiteSpace(currentBranchResult.StandardOutput))
        {
            return null;
        }
        else
        {
            return currentBranchResult.StandardOutput!;
        }
    }

    /// <summary>
    /// Yields the branch name or, in detached HEAD state, a text of the form "Detached HEAD at
    /// &lt;commit hash&gt;" built from rev-parse HEAD.
    /// </summary>
    public async Task<string?> GetCurrentRefNameAsync()
    {
        string? currentBranchName = await GetCurrentBranchNameAsync().ConfigureAwait(false);
        if (currentBranchName is null)
        {
            string? currentHeadHash = await GetCurrentHeadCommitHashAsync().ConfigureAwait(false);
            currentBranchName = $"Detached HEAD at {currentHeadHash}";
        }
        return currentBranchName;
    }

    public async Task<string?> GetCurrentHeadCommitHashAsync()
    {
        GitCommandResult revParseResult = await ExecuteGitCommandAsync("rev-parse HEAD").ConfigureAwait(false);
        return revParseResult.StandardOutput;
    }

    /// <summary>
    /// -z implies the porcelain v1 format with NUL-separated entries and unquoted paths, and -u
    /// lists every untracked file rather than only untracked directories. The parser is lazy, so
    /// ToList runs it here and any malformed entry throws inside this call.
    /// </summary>
    public async Task<IEnumerable<GitFileStatus>> GetStatusAsync(CancellationToken cancellationToken = default)
    {
        GitCommandResult gitStatusResult = await ExecuteGitCommandAsync("status -z -u", cancellationToken).ConfigureAwait(false);
        IEnumerable<GitFileStatus> gitFileStatuses = PorcelainParser.ToGitFileStatus(gitStatusResult.StandardOutput!).ToList();
        return gitFileStatuses;
    }

    public async Task<bool> GetHasOngoingMergeAsync(CancellationToken cancellationToken = default)
    {
        GitCommandResult revParseResult = await ExecuteGitCommandAsync("rev-parse --git-dir", cancellationToken).ConfigureAwait(false);
        string gitDirectoryPath = revParseResult.StandardOutput!;
        // rev-parse --git-dir may print a relative path such as .git or an absolute one;
        // Path.Combine drops the repository path when the second part is absolute. MERGE_HEAD
        // exists in the Git directory while a merge is in progress.
        return File.Exists(Path.Combine(mRepositoryDirectoryPath, gitDirectoryPath, "MERGE_HEAD"));
    }

    /// <summary>
    /// Stages the listed paths, then commits everything the index holds. When nothing is staged it
    /// makes no commit and returns a result with null hash and message. Blank author fields fall
    /// back to GitOptions values, committer identity comes from GitOptions through environment
    /// variables, and when either identity is missing and Git has no user.name and user.email
    /// configured, it throws instead of committing.
    /// </summary>
    public async Task<StageAndCommitResult> StageAndCommitChangesAsync(string commitMessage, string authorName, string authorEmail, string[] filePathsToCommit, CancellationToken cancellationToken = default)
    {
        // Disposing the temp storage removes the pathspec file once git add has finished reading
        // it.
        using (ITempStorage tempStorage = mTempStorageFactory.CreateTempStorage())
        {
            // Stage the files.
            // Using a text file to provide the paths is the only reasonable way to avoid command length limitations (~8,000 character limit on Windows).
            string pathSpecFilePath = Path.Combine(tempStorage.DirectoryPath, $"PathSpec-{Guid.NewGuid()}.txt");
            // One path per line, the layout --pathspec-from-file reads.
            File.WriteAllLines(pathSpecFilePath, filePathsToCommit);
            mLogger.LogDebug($"Staging changes by '{authorName} <{authorEmail}>': {string.Join(Environment.NewLine + "    ", filePathsToCommit)}");
            await ExecuteGitCommandAsync($"add --pathspec-from-file=\"{pathSpecFilePath}\"", cancellationToken).ConfigureAwait(false);
        }

        // The 'git add' command staged the changes that will be commited in this operation. However, that commit may still contain other things. Check whether a commit will really be necessary after all.
        GitCommandResult diffResult = await ExecuteGitCommandAsync("diff --name-only --cached -z", cancellationToken).ConfigureAwait(false);
        // Each name is NUL-terminated; RemoveEmptyEntries drops the trailing empty piece, so an
        // empty index gives an empty array.
        string[] stagedFiles = diffResult.StandardOutput!.Split('\0', StringSplitOptions.RemoveEmptyEntries);
        if (!stagedFiles.Any())
        {
            mLogger.LogDebug($"No files authored by '{authorName} <{authorEmail}>' were staged.");
            return new(commitHash: null, commitMessage: null, authorName, authorEmail, stagedFiles);
        }

        mLogger.LogDebug($"Staged files authored by '{authorName} <{authorEmail}>': {string.Join(Environment.NewLine + "    ", stagedFiles)}");

        // Commit the staged changes.
        if (string.IsNullOrWhiteSpace(authorName))
        {
            // A blank argument is replaced by the configured fallback, which may itself be blank.
            authorName = mOptions.UnknownAuthorName;
        }

        if (string.IsNullOrWhiteSpace(authorEmail))
        {
            authorEmail = mOptions.UnknownAuthorEmail;
        }

        // Stays empty when no author is known, leaving the author to Git's configured user.name
        // and user.email.
        string authorArgument = "";
        // Awaited here so the result is available both to the author check and inside the
        // environment callback below, which is synchronous.
        bool identityValuesAreConfigured = await mIdentityValuesAreConfigured;
        if (!string.IsNullOrWhiteSpace(authorName) && !string.IsNullOrWhiteSpace(authorEmail))
        {
            authorArgument = $"--author \"{EscapeQuotedArgument(authorName)} <{EscapeQuotedArgument(authorEmail)}>\"";
        }
        else if (!identityValuesAreConfigured)
        {
            throw new Exception("Cannot commit files because no author identity could be determined.");
        }

        // GIT_COMMITTER_NAME and GIT_COMMITTER_EMAIL set the committer for this process only; when
        // the options do not supply both, the commit uses the configured identity, and the
        // callback throws if there is none.
        await ExecuteGitCommandAsync($"commit {authorArgument} -m \"{EscapeQuotedArgument(commitMessage)}\"", cliBuilder: command => command
            .WithEnvironmentVariables(builder =>
            {
                if (!string.IsNullOrWhiteSpace(mOptions.CommitterName) && !string.IsNullOrWhiteSpace(mOptions.CommitterEmail))
                {
                    builder.Set("GIT_COMMITTER_NAME", mOptions.CommitterName);
                    builder.Set("GIT_COMMITTER_EMAIL", mOptions.CommitterEmail);
                }
                else if (!identityValuesAreConfigured)
                {
                    throw new Exception("Cannot commit files because no committer identity could be determined.");
                }
            }), cancellationToken).ConfigureAwait(false);

        // Read right after the commit, HEAD is the commit just created.
        GitCommandResult localHeadRevParseResult = await ExecuteGitCommandAsync("rev-parse HEAD", cancellationToken).ConfigureAwait(false);
        string commitHash = localHeadRevParseResult.StandardOutput!;

        return new(commitHash, commitMessage, authorName, authorEmail, stagedFiles);
    }

    /// <summary>
    /// Returns null when Git exits 128, which show uses for a revision it cannot resolve.
    /// --end-of-options keeps a committish starting with '-' from being read as an option.
    /// </summary>
    public async Task<GitCommitInfo?> GetCommitInfoAsync(string committish, CancellationToken cancellationToken = default)
    {
        // Format fields, one per line: full hash, committer date in strict ISO 8601, subject,
        // author name, author email, committer name, committer email.
        GitCommandResult result = await ExecuteGitCommandAsync($@"show --format=format:""%H%n%cI%n%s%n%an%n%ae%n%cn%n%ce"" --no-patch --end-of-options ""{EscapeQuotedArgument(committish)}""", cancellationToken, acceptableNonZeroExitCodes: 128).ConfigureAwait(false);
        if (result.ExitCode == 128)
        {
            mLogger.LogWarning($"The specified committish '{committish}' does not exist.");
            return null;
        }

        // Splitting into at most 7 pieces keeps any extra text in the last field, and trimming
        // removes stray spaces or carriage returns.
        string[] lines = result.StandardOutput!.Split("\n", 7, StringSplitOptions.TrimEntries);
        string hash = lines[0];
        // %cI includes the committer's UTC offset; Parse converts it to local time and
        // ToUniversalTime then converts that to UTC.
        DateTime timestamp = DateTime.Parse(lines[1], System.Globalization.CultureInfo.InvariantCulture).ToUniversalTime();
        string message = lines[2];
        string authorName = lines[3];
        string authorEmail = lines[4];
        string committerName = lines[5];
        string committerEmail = lines[6];
        return new GitCommitInfo(hash, timestamp, message, authorName, authorEmail, committerName, committerEmail);
    }

    public async Task CheckOutCommitAsync(string committish, CancellationToken cancellationToken = default)
    {
        // The trailing -- marks the argument as a revision, so a name that also matches a file
        // path is not taken as a path.
        await ExecuteGitCommandAsync($"checkout \"{EscapeQuotedArgument(committish)}\" --", cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Binds every command to the repository directory; cliBuilder lets callers add CliWrap
    /// settings such as environment variables.
    /// </summary>
    private Task<GitCommandResult> ExecuteGitCommandAsync(string command, Func<Command, Command> cliBuilder, CancellationToken cancellationToken = default, params int[] acceptableNonZeroExitCodes)
        => mCommandExecutor.ExecuteGitCommandAsync(command, cliBuilder, workingDirectory: mRepositoryDirectoryPath, cancellationToken, acceptableNonZeroExitCodes);

    private Task<int> ExecuteInteractiveGitCommandAsync(string command, Func<Command, Command> cliBuilder, Stream standardOutputStream, Stream standardErrorStream, CancellationToken cancellationToken = default, params int[] acceptableNonZeroExitCodes)
        => mCommandExecutor.ExecuteInteractiveGitCommandAsync(command, cliBuilder, standardOutputStream, standardErrorStream, workingDirectory: mRepositoryDirectoryPath, cancellationToken, acceptableNonZeroExitCodes);

    // Escapes a value that is placed between double quotes in a command line, so that quotes and backslashes in it are passed on literally.
    private static string EscapeQuotedArgument(string value)
    {
        // Null and empty strings are returned unchanged.
        if (string.IsNullOrEmpty(value))
        {
            return value;
        }

        StringBuilder builder = new();
        // Holds a run of backslashes not yet written, because how many to write depends on the
        // character that ends the run.
        int backslashCount = 0;
        foreach (char character in value)
        {
            if (character == '\\')
            {
                backslashCount++;
                continue;
            }

            // Before a double quote the run is doubled and one more backslash escapes the quote;
            // before any other character it is written as is. Example: a, backslash, quote, b
            // becomes a, three backslashes, quote, b.
            builder.Append('\\', character == '"' ? backslashCount * 2 + 1 : backslashCount);
            builder.Append(character);
            backslashCount = 0;
        }

        // A trailing run is doubled because the caller's closing quote follows it; a value ending
        // in one backslash ends in two, so the closing quote is not escaped.
        builder.Append('\\', backslashCount * 2);
        return builder.ToString();
    }
}
