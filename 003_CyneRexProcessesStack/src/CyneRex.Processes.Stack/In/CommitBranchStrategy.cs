/*
 * Holds a commit-branch plan as the strategy factories build it: the commit branches to apply, the
 * committish the ingress branch starts from, and the undeployable components left out. The
 * constructor stores its arguments as given and checks none of them.
 */
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.In;

internal class CommitBranchStrategy
{
	public CommitBranchStrategy
	(
		IEnumerable<CommitBranch> commitBranches,
		string ingressBranchFromCommittish,
		IEnumerable<UndeployableComponent> ignoredUndeployableComponents
	)
	{
		CommitBranches = commitBranches;
		IngressBranchFromCommittish = ingressBranchFromCommittish;
		IgnoredUndeployableComponents = ignoredUndeployableComponents;
	}

	public IEnumerable<CommitBranch> CommitBranches
	{
		get;
	}

	public string IngressBranchFromCommittish
	{
		get;
	}

	public IEnumerable<UndeployableComponent> IgnoredUndeployableComponents
	{
		get;
	}
}
