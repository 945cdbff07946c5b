/*
 * Truncates commit hashes for display; null or short hashes pass through unchanged.
 */
namespace CyneRex.Git;

public static class CommitHashUtilities
{
    public static string ShortenCommitHash(this string commitHash, int length = 7) =>
        commitHash is null || commitHash.Length <= length ? commitHash : commitHash[..length];
}
