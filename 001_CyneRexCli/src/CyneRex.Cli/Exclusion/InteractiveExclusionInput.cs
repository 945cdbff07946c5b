/*
 * Immutable bundle of what the component-exclusion web app receives. It holds the stack,
 * environment, sandbox and git branch names, the diff result, the listed metadata items, and the
 * environment's undeployable and currently excluded components. Every property is get-only and set
 * once in the constructor. The sequences are stored as the references passed in.
 */
using CyneRex.Metadata;
using CyneRex.Metadata.Archives.Diff;
using CyneRex.Stacks.Data.Models;
using System.Collections.Generic;

namespace CyneRex.Cli.Exclusion;

public class InteractiveExclusionInput
{

	#region Constructor

	public InteractiveExclusionInput(string stackName, string environmentName, string sandboxName, string gitBranchName,
		DiffResult diffResult, IEnumerable<MetadataItemInfo> metadataItemInfoList,
		IEnumerable<UndeployableComponent> undeployableComponents, IEnumerable<ExcludedComponent> excludedComponents)
	{
		StackName = stackName;
		EnvironmentName = environmentName;
		SandboxName = sandboxName;
		GitBranchName = gitBranchName;
		DiffResult = diffResult;
		// Holds the items listed for the changed types, which can include components that did not
		// change.
		MetadataItemInfoList = metadataItemInfoList;
		UndeployableComponents = undeployableComponents;
		ExcludedComponents = excludedComponents;
	}

	#endregion


	#region Properties

	public string StackName { get; }

	public string EnvironmentName { get; }

	public string SandboxName { get; }

	public string GitBranchName { get; }

	public DiffResult DiffResult { get; }

	public IEnumerable<MetadataItemInfo> MetadataItemInfoList { get; }

	public IEnumerable<UndeployableComponent> UndeployableComponents { get; }

	public IEnumerable<ExcludedComponent> ExcludedComponents { get; }

	#endregion

}
