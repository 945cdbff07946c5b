/*
 * Immutable result of an inbound flow. It holds a check-only flag, the per-commit-branch results,
 * and the retrieve result. The branch switch reads that result's IsPartialRetrieve to decide on
 * reuse. It also holds a combined Git commit result and the environment snapshot recorded
 * afterwards.
 */
namespace CyneRex.Processes.Stack.In.Models
{
    public class InResult
    {
        public InResult(bool isCheckOnly, IEnumerable<InCommitBranchResult> commitBranches, Org.Retrieve.RetrieveResult retrieveResult, Org.GitCommit.Models.GitCommitResult combinedGitCommitResult, CyneRex.Stacks.Data.Models.EnvironmentSnapshot environmentSnapshotAfter)
        {
            IsCheckOnly = isCheckOnly;
            CommitBranches = commitBranches;
            RetrieveResult = retrieveResult;
            CombinedGitCommitResult = combinedGitCommitResult;
            EnvironmentSnapshotAfter = environmentSnapshotAfter;
        }

        public bool IsCheckOnly { get; }
        public IEnumerable<InCommitBranchResult> CommitBranches { get; }
        public Org.Retrieve.RetrieveResult RetrieveResult { get; }
        public Org.GitCommit.Models.GitCommitResult CombinedGitCommitResult { get; }
        public CyneRex.Stacks.Data.Models.EnvironmentSnapshot EnvironmentSnapshotAfter { get; }
    }
}
