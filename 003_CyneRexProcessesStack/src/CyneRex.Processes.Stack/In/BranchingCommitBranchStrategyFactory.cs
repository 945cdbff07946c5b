using CyneRex.Metadata;
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Stacks.Data.Models;
using System.Collections.Immutable;

namespace CyneRex.Processes.Stack.In;

/// <summary>
/// Builds one commit branch per distinct parity commit among the undeployable components, then a
/// final branch from the environment's parity commit. Undeployable components without a parity hash
/// are returned as ignored, not placed on any branch.
/// </summary>
internal class BranchingCommitBranchStrategyFactory : ICommitBranchStrategyFactory
{
	private readonly CyneRex.Stacks.Data.Models.Environment mEnvironment;
	private readonly EnvironmentState mEnvironmentState;
	private readonly IEnumerable<string> mPackageNames;
	private readonly IMetadataItemNameParser mMetadataItemNameParser;

	public BranchingCommitBranchStrategyFactory
	(
		CyneRex.Stacks.Data.Models.Environment environment,
		EnvironmentState environmentState,
		IEnumerable<string> packageNames,
		IMetadataItemNameParser metadataItemNameParser
	)
	{
		mEnvironment = environment;
		mEnvironmentState = environmentState;
		mPackageNames = packageNames;
		mMetadataItemNameParser = metadataItemNameParser;
	}

	public CommitBranchStrategy GetCommitBranchStrategy()
	{
		// Include specs for every undeployable component, including those without a parity hash.
		// Only the final branch uses them.
		var undeployableComponentsInclude = mEnvironmentState
			.UndeployableComponents
			.Select
			(
				component => MetadataItemIncludeSpec
					.ForItem
					(
						isExclude: false,
						component.PackageName,
						mMetadataItemNameParser.ParseComponentName(component.ComponentType, component.ComponentName).Item3,
						component.ComponentType,
						component.ComponentName
					)
			);

		//Undeployable components that don't have a parity hash cannot be included, as they already exist in the target org but differs, and therefore cannot be retrieved from the environment's parity commit.
		var ignoredUndeployableComponents = mEnvironmentState
			.UndeployableComponents
			.Where(uc => uc.LatestKnownParityCommitHash == null)
			.ToArray()
			;

		var undeployableCommitBranches = new List<CommitBranch>();

		// After removing components with a null hash, no group key is null, so every commit branch
		// below starts from a real commit.
		var undeployableComponentsGroupedByParityCommitHash = mEnvironmentState
			.UndeployableComponents
			.Except(ignoredUndeployableComponents)
			.GroupBy(component => component.LatestKnownParityCommitHash)
			;
			
		// Example: A and B at parity hash h1, C at h2. The h1 branch includes A and B and excludes
		// C; the h2 branch includes C and excludes A and B. Ignored components are excluded on
		// every such branch. Sorting on IsExclude puts includes before excludes.
		undeployableCommitBranches
			.AddRange
			(
				undeployableComponentsGroupedByParityCommitHash
					.Select
					(
						componentsGroupedByParityCommitHash => new CommitBranch
						(
							componentsGroupedByParityCommitHash.Key, //Use the parity commit hash to restore components to last known parity...
							includeSpecs: mEnvironmentState
								.UndeployableComponents
								.Select
								(
									component => MetadataItemIncludeSpec
										.ForItem
										(
											!componentsGroupedByParityCommitHash.Contains(component), //...And include everything except the new set.
											component.PackageName,
											mMetadataItemNameParser.ParseComponentName(component.ComponentType, component.ComponentName).Item3,
											component.ComponentType,
											component.ComponentName
										)
								)
								.OrderBy(includeSpec => includeSpec.IsExclude)
								.ToArray(),
							componentsGroupedByParityCommitHash
								.Where(uc => uc != null)
								.ToImmutableArray()
						)
					)
			)
			;

		// Packages first, then the undeployable components by name, so the final branch covers
		// them too.
		var includeSpecs = MetadataItemIncludeSpec
			.EverythingInPackages(mPackageNames.ToArray()) //First, include everything in the packages.
			.Concat(undeployableComponentsInclude) //Then, explicitly list all undeployable components, as they won't be included in the parity commit. 
			.ToArray()
			;

		undeployableCommitBranches
			.Add
			(
				new CommitBranch //Restore the target environment to the latest known parity.
				(
					mEnvironment.LatestKnownParityCommitHash,
					includeSpecs,
					Enumerable.Empty<UndeployableComponent>()
				)
			);

		// The ingress branch starts from the environment's parity commit. With no undeployable
		// components, the final branch is the only commit branch.
		return new CommitBranchStrategy
		(
			undeployableCommitBranches,
			ingressBranchFromCommittish: mEnvironment.LatestKnownParityCommitHash,
			ignoredUndeployableComponents
		);
	}
}
