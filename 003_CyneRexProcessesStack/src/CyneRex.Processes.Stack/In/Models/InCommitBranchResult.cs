/*
 * Immutable result for one commit branch during inbound flow: the optional committish it branched
 * from, plus the apply and Git commit outputs produced for it.
 */
namespace CyneRex.Processes.Stack.In.Models
{
    public class InCommitBranchResult
    {
        public InCommitBranchResult(string? branchFromCommittish, Org.Apply.Models.ApplyProcessOutput applyOutput, Org.GitCommit.Models.GitCommitProcessOutput gitCommitOutput)
        {
            BranchFromCommittish = branchFromCommittish;
            ApplyOutput = applyOutput;
            GitCommitOutput = gitCommitOutput;
        }

        public string? BranchFromCommittish { get; }
        public Org.Apply.Models.ApplyProcessOutput ApplyOutput { get; }
        public Org.GitCommit.Models.GitCommitProcessOutput GitCommitOutput { get; }
    }
}
