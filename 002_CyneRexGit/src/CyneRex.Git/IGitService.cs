/*
 * Reads the Git version, enforces a minimum version, and sets global credentials for a repository
 * URL.
 */
using System;
using System.Threading.Tasks;

namespace CyneRex.Git;

public interface IGitService
{
    Task<GitVersionInfo> GetGitVersionAsync();
    Task ValidateMinimumGitVersionAsync();
    Task SetGlobalGitCredentialsAsync(Uri gitRepositoryUrl, string gitUsername, string gitPassword);
}
