/*
 * Per-file commit results that merge into one set keyed by file path, with Zero as the empty
 * start.
 */
namespace CyneRex.Processes.Org.GitCommit.Models;

public class GitCommitResult
{
    public static readonly GitCommitResult Zero = new((IEnumerable<GitCommitFileResult>)null);

    /// <summary>
    /// A null sequence becomes an empty one, so Zero holds no files.
    /// </summary>
    public GitCommitResult(IEnumerable<GitCommitFileResult> fileResults)
        => FileResults = fileResults ?? Enumerable.Empty<GitCommitFileResult>();

    public IEnumerable<GitCommitFileResult> FileResults { get; }

    /// <summary>
    /// The first entry per FilePath wins, this result's before other's: paths a,b combined with b,c
    /// give a,b,c.
    /// </summary>
    public GitCommitResult CombineWith(GitCommitResult other)
        => new(
            FileResults
                .Concat(other.FileResults)
                .DistinctBy(x => x.FilePath)
                .ToArray());
}
