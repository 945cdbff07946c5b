/*
 * Bundles a rollback's result and timing with the outbound flow output, which stays null when no
 * Salesforce deployment ran.
 */
using System.Collections.Generic;
using CyneRex.Processes.Stack.Out.Models;

namespace CyneRex.Processes.Stack.Rollback.Models
{
	public class RollbackProcessOutput {

		public RollbackProcessOutput(RollbackResult result, RollbackStats stats, OutProcessOutput? outOutput) {
			Result = result;
			Stats = stats;
			OutOutput = outOutput;
		}

		public RollbackResult Result { get; }
		public RollbackStats Stats { get; }
		public OutProcessOutput? OutOutput { get; }
	}
}
