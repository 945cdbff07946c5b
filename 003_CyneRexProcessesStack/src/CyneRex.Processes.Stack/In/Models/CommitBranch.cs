/*
 * Immutable holder pairing an optional committish to branch from with the include specs and
 * undeployable components for one commit branch. The sequences are stored as the references passed
 * in.
 */
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.In.Models
{
    internal class CommitBranch
    {
        public CommitBranch(string? branchFromCommittish, IEnumerable<Metadata.MetadataItemIncludeSpec> includeSpecs, IEnumerable<UndeployableComponent> undeployableComponents)
        {
            BranchFromCommittish = branchFromCommittish;
            IncludeSpecs = includeSpecs;
            UndeployableComponents = undeployableComponents;
        }

        public string? BranchFromCommittish { get; }
        public IEnumerable<Metadata.MetadataItemIncludeSpec> IncludeSpecs { get; }
        public IEnumerable<UndeployableComponent> UndeployableComponents { get; }
    }
}
