/*
 * Read-only pairing of a git commit result with its statistics, both fixed at construction.
 */
namespace CyneRex.Processes.Org.GitCommit.Models;

public class GitCommitProcessOutput
{
    public GitCommitProcessOutput(GitCommitResult result, GitCommitStats stats)
    {
        Result = result;
        Stats = stats;
    }

    public GitCommitResult Result { get; }
    public GitCommitStats Stats { get; }
}
