/*
 * Checks the Git executable named in GitOptions and writes global Git configuration, running each
 * command through GitCommandExecutor with no working directory. GetGitVersionAsync parses the
 * version from git --version output, and ValidateMinimumGitVersionAsync compares it with
 * GitRules.MinimumRequiredGitVersion, throwing GitVersionException when it is lower.
 * SetGlobalGitCredentialsAsync adds a global insteadOf rule so Git rewrites URLs that start with
 * the repository's scheme, host and port to carry the given user name and password.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Semver;

namespace CyneRex.Git;

internal partial class GitService : IGitService
{
    private readonly GitOptions mOptions;
    private readonly GitCommandExecutor mCommandExecutor;

    /// <summary>
    /// Captures the dotted version after "git version", matching case-insensitively; "git version
    /// 2.39.2" gives "2.39.2".
    /// </summary>
    [GeneratedRegex("git version (?<Version>\\d+(?:.\\d+){0,3})", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant)]
    private static partial Regex GitVersionRegex();

    public GitService(IOptions<GitOptions> options, GitCommandExecutor commandExecutor)
    {
        mOptions = options.Value;
        mCommandExecutor = commandExecutor;
    }

    public async Task<GitVersionInfo> GetGitVersionAsync()
    {
        try
        {
            var commandResult = await mCommandExecutor.ExecuteGitCommandAsync("--version", workingDirectory: null).ConfigureAwait(false);
            string standardOutput = commandResult.StandardOutput!;

            var versionMatch = GitVersionRegex().Match(standardOutput);
            if (!versionMatch.Success)
            {
                throw new Exception($"Git output '{standardOutput}' does not match expected regular expression '{GitVersionRegex()}'.");
            }

            string versionString = versionMatch.Groups["Version"].Value;
            // Strict parsing accepts only standard Semantic Versioning text; a failure throws here
            // and is wrapped below.
            if (!SemVersion.TryParse(versionString, SemVersionStyles.Strict, out SemVersion? gitVersion))
            {
                throw new Exception($"Version string '{versionString}' is not a valid semantic version.");
            }

            return new GitVersionInfo(mOptions.ExecutablePath, gitVersion);
        }
        catch (Exception ex)
        {
            // Every failure, including one from running git itself, becomes a GitVersionException
            // carrying the executable path and the original exception.
            throw new GitVersionException($"Could not determine version of Git at '{mOptions.ExecutablePath}'.", ex);
        }
    }

    public async Task ValidateMinimumGitVersionAsync()
    {
        GitVersionInfo gitVersionInfo = await GetGitVersionAsync().ConfigureAwait(false);
        SemVersion gitVersion = gitVersionInfo.Version;

        // A result of -1 means the found version sorts before 2.25; equal or newer versions pass.
        int comparison = SemVersion.CompareSortOrder(gitVersion, GitRules.MinimumRequiredGitVersion);
        if (comparison == -1)
        {
            throw new GitVersionException($"Git version {gitVersion} was found at '{mOptions.ExecutablePath}'; {GitRules.MinimumRequiredGitVersion} or later is required.");
        }
    }

    public async Task SetGlobalGitCredentialsAsync(Uri gitRepositoryUrl, string gitUsername, string gitPassword)
    {
        // Strip out the path, fragment and query of the URL.
        UriBuilder gitRepositoryUrlWithoutCredentials = new(gitRepositoryUrl)
        {
            Path = "",
            Fragment = "",
            Query = ""
        };
        string gitRepositoryUrlWithoutCredentialsString = gitRepositoryUrlWithoutCredentials.Uri.ToString();

        // Set the global Git credentials so they're applied automatically when accessing the Git repository.
        gitRepositoryUrlWithoutCredentials.UserName = Uri.EscapeDataString(gitUsername ?? "api");
        gitRepositoryUrlWithoutCredentials.Password = gitPassword is null ? null : Uri.EscapeDataString(gitPassword);
        string gitRepositoryUrlWithCredentialsString = gitRepositoryUrlWithoutCredentials.Uri.AbsoluteUri;

        // A global insteadOf makes Git substitute the credential-bearing prefix for the
        // credential-free one in every matching URL, for all repositories of the current user.
        string gitConfigCommand = $"config --global url.\"{gitRepositoryUrlWithCredentialsString}\".insteadof \"{gitRepositoryUrlWithoutCredentialsString}\"";
        await mCommandExecutor.ExecuteGitCommandAsync(gitConfigCommand, workingDirectory: null).ConfigureAwait(false);
    }
}
