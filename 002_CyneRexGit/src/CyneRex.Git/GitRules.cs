/*
 * Holds the lowest Git version, 2.25, that ValidateMinimumGitVersionAsync accepts.
 */
using Semver;

namespace CyneRex.Git;

internal static class GitRules
{
    internal static readonly SemVersion MinimumRequiredGitVersion = new (2, 25);
}
