/*
 * Turns an environment state into anonymous objects for serialized output. The state carries its
 * environment ID and its undeployable components, and each component carries its deployment
 * problems. Each level is sorted, so the output order does not depend on the order the data
 * arrives in.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Cli.Output;

internal static class EnvironmentStateOutputExtensions
{
	public static object ToObjectForOutput(this EnvironmentState environmentState)
	{
		return new {
			EnvironmentId = environmentState.EnvironmentId,
			UndeployableComponents = ToObjectForOutput(environmentState.UndeployableComponents)
		};
	}

	/// <summary>
	/// Sorts by package, then type, then name. The result stays a deferred sequence, so sorting and
	/// projection run only when the caller enumerates it, for example during JSON serialization.
	/// </summary>
	public static object ToObjectForOutput(this IEnumerable<UndeployableComponent> undeployableComponents)
	{
		return undeployableComponents
			.OrderBy(x => x.PackageName)
			.ThenBy(x => x.ComponentType)
			.ThenBy(x => x.ComponentName)
			.Select(x => new {
				ComponentId = x.ComponentId,
				PackageName = x.PackageName,
				ComponentType = x.ComponentType,
				ComponentName = x.ComponentName,
				LatestKnownParityCommitHash = x.LatestKnownParityCommitHash,
				FailingSinceCommitHash = x.FailingSinceCommitHash,
				DeploymentProblems = ToObjectForOutput(x.DeploymentProblems),
			})
			.AsEnumerable();
	}

	public static object ToObjectForOutput(this IEnumerable<DeploymentProblem> deploymentProblems)
	{
		return deploymentProblems
			.OrderBy(x => x.Line)
			.ThenBy(x => x.Column)
			.ThenBy(x => x.Type)
			.ThenBy(x => x.Description)
			.Select(x => new {
				Line = x.Line,
				Column = x.Column,
				Type = x.Type,
				Description = x.Description,
				ArchiveFilePath = x.ArchiveFilePath,
				PseudoNestedComponentType = x.PseudoNestedComponentType,
				PseudoNestedComponentName = x.PseudoNestedComponentName,
			})
			.AsEnumerable();
	}
}
