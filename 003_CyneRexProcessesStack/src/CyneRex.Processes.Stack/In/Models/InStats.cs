/*
 * Immutable statistics for an inbound flow. They cover the number of commit branches, retrieval
 * stats, apply and Git commit stats combined over the commit branches, and the total elapsed time.
 */
namespace CyneRex.Processes.Stack.In.Models
{
    public class InStats
    {
        public InStats(int numberCommitBranches, Metadata.Services.Retrieval.RetrievalStats retrievalStats, Metadata.Archives.Apply.ApplyStats combinedApplyStats, Org.GitCommit.Models.GitCommitStats combinedGitCommitStats, TimeSpan totalTime)
        {
            NumberCommitBranches = numberCommitBranches;
            RetrievalStats = retrievalStats;
            CombinedApplyStats = combinedApplyStats;
            CombinedGitCommitStats = combinedGitCommitStats;
            TotalTime = totalTime;
        }

        public int NumberCommitBranches { get; }
        public Metadata.Services.Retrieval.RetrievalStats RetrievalStats { get; }
        public Metadata.Archives.Apply.ApplyStats CombinedApplyStats { get; }
        public Org.GitCommit.Models.GitCommitStats CombinedGitCommitStats { get; }
        public TimeSpan TotalTime { get; }
    }
}
