/*
 * Immutable record of a finished rollback: the environment, the snapshot it targeted, and whether
 * the Git branch was pushed and the Salesforce org was deployed.
 */
using System.Collections.Generic;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.Rollback.Models
{
	public class RollbackResult
	{
		public RollbackResult(string environmentName, EnvironmentSnapshot targetEnvironmentSnapshot, bool gitWasRolledBack, bool salesforceWasRolledBack)
		{
			EnvironmentName = environmentName;
			TargetEnvironmentSnapshot = targetEnvironmentSnapshot;

			// RollbackProcesses sets this only after the force push succeeds.
			GitWasRolledBack = gitWasRolledBack;
			SalesforceWasRolledBack = salesforceWasRolledBack;
		}

		public string EnvironmentName { get; }
		public EnvironmentSnapshot TargetEnvironmentSnapshot { get; }

		public bool GitWasRolledBack { get; }
		public bool SalesforceWasRolledBack { get; }
	}
}
