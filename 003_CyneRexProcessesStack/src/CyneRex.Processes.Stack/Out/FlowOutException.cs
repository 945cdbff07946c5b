/*
 * Turns a failed outbound flow result into an exception whose message lists each failure reason,
 * and keeps the whole output for callers that catch it.
 */
using CyneRex.Core;
using CyneRex.Processes.Stack.Out.Models;
using System.Linq;

namespace CyneRex.Processes.Stack.Out
{
	public class FlowOutException : ControlledFailureException
	{
		public FlowOutException(OutProcessOutput output) : base(GetExceptionMessage(output))
		{
			this.Output = output;
		}

		private static string GetExceptionMessage(OutProcessOutput output)
		{
			// Inserts "validation-only " into the message when the result marks a check-only run.
			var mode = output.Result.IsCheckOnly ? "validation-only " : "";
			var reasons = output.Result.GetFailureReasons().Select( x => "> " + x).ToArray();
			var message = $"Outbound {mode}flow failed. Reasons:\n" + string.Join("\n", reasons);
			return message;
		}

		public OutProcessOutput Output { get; }
	}

}
