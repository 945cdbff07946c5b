/*
 * Builds a commit-branch plan that ignores recorded parity. It has a single branch at HEAD that
 * includes every item of the configured packages, and the ingress branch also starts at HEAD.
 */
using CyneRex.Metadata;
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.In;

internal class ForceCommitBranchStrategyFactory : ICommitBranchStrategyFactory
{
	private readonly IEnumerable<string> mPackageNames;

	public ForceCommitBranchStrategyFactory
	(
		IEnumerable<string> packageNames
	)
	{
		mPackageNames = packageNames;
	}

	public CommitBranchStrategy GetCommitBranchStrategy()
	{
		var includeSpecs = MetadataItemIncludeSpec
			.EverythingInPackages(mPackageNames.ToArray()) //Include everything in the packages.
			.ToArray()
			;

		// Stays empty because a HEAD-based plan leaves no undeployable component out, unlike the
		// parity-based factory.
		var ignoredUndeployableComponents = new List<UndeployableComponent>();

		var physicalCommitBranches = new[]
		{
			new CommitBranch //Restore the target environment to HEAD, including all undeployable components.
			(
				"HEAD",
				includeSpecs,
				Enumerable.Empty<UndeployableComponent>()
			)
		};

		return new CommitBranchStrategy
		(
			physicalCommitBranches,
			ingressBranchFromCommittish: "HEAD",
			ignoredUndeployableComponents
		);
	}
}
