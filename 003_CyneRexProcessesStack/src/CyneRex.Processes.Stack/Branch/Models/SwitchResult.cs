/*
 * Records what a branch switch did for one environment: the branch names before and after and the
 * environment snapshot on the target branch, which may be null. It also records whether the
 * initial branch was flowed in and whether the target branch was flowed out. WasNoOp compares the
 * two names with ordinal, case-sensitive string equality, so main and Main count as a switch
 * rather than a no-op.
 */
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.Branch.Models
{
    public class SwitchResult
    {
        public SwitchResult(string environmentName, string initialGitBranchName, string targetGitBranchName, EnvironmentSnapshot? targetEnvironmentSnapshot, bool initialBranchWasFlowedIn, bool targetBranchWasFlowedOut)
        {
            EnvironmentName = environmentName;
            InitialGitBranchName = initialGitBranchName;
            TargetGitBranchName = targetGitBranchName;
            TargetEnvironmentSnapshot = targetEnvironmentSnapshot;
            InitialBranchWasFlowedIn = initialBranchWasFlowedIn;
            TargetBranchWasFlowedOut = targetBranchWasFlowedOut;
        }

        public string EnvironmentName { get; }
        public string InitialGitBranchName { get; }
        public string TargetGitBranchName { get; }
        public EnvironmentSnapshot? TargetEnvironmentSnapshot { get; }
        public bool InitialBranchWasFlowedIn { get; }
        public bool TargetBranchWasFlowedOut { get; }

        /// <summary>
        /// True when the environment's branch already was the target branch, so nothing was switched.
        /// </summary>
        public bool WasNoOp => InitialGitBranchName == TargetGitBranchName;
    }
}
