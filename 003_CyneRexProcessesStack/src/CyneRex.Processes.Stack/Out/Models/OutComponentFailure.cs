/*
 * Immutable record of one component that failed to deploy. It holds the component's deploy result,
 * its change type, the IsNew flag and the commit it has been failing since.
 */
using CyneRex.Git.Models;
using CyneRex.Metadata.Archives.Diff;
using CyneRex.Processes.Org.Deploy.Models;

namespace CyneRex.Processes.Stack.Out.Models
{
    public class OutComponentFailure
    {
        /// <summary>
        /// Each argument is stored as given, with no null checks.
        /// </summary>
        public OutComponentFailure(GitCommitInfo failingSinceCommit, bool isNew, OutComponentChangeType changeType, DeployComponentResult result)
        {
            FailingSinceCommit = failingSinceCommit;
            IsNew = isNew;
            ChangeType = changeType;
            Result = result;
        }

        public GitCommitInfo FailingSinceCommit { get; }
        public bool IsNew { get; }
        public OutComponentChangeType ChangeType { get; }
        public DeployComponentResult Result { get; }
    }
}
