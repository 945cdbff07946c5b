/*
 * Commit totals for files, commits and elapsed time that add field by field, with Zero as the
 * starting value for summing.
 */
namespace CyneRex.Processes.Org.GitCommit.Models;

public class GitCommitStats
{
    public static readonly GitCommitStats Zero = new(
        numberFilesCommitted: 0,
        numberCommits: 0,
        TimeSpan.Zero);

    public GitCommitStats(int numberFilesCommitted, int numberCommits, TimeSpan totalTime)
    {
        NumberFilesCommitted = numberFilesCommitted;
        NumberCommits = numberCommits;
        TotalTime = totalTime;
    }

    public int NumberFilesCommitted { get; }

    public int NumberCommits { get; }

    public TimeSpan TotalTime { get; }

    /// <summary>
    /// Adds each field separately: 3 files, 1 commit and 2s combined with 5 files, 2 commits and 4s
    /// give 8 files, 3 commits and 6s; combining with Zero returns the same totals.
    /// </summary>
    public GitCommitStats CombineWith(GitCommitStats other)
    {
        var filesCommitted = NumberFilesCommitted + other.NumberFilesCommitted;
        var commits = NumberCommits + other.NumberCommits;
        var totalTime = TotalTime + other.TotalTime;
        return new GitCommitStats(filesCommitted, commits, totalTime);
    }
}
