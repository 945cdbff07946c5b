/*
 * Prints a summary of one deployment attempt to standard error. It starts with a success or
 * failure header numbered from one, then indents the diff and deploy stats, failed components and
 * failed tests under it. An attempt whose outcome is still unknown prints nothing.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IDeliverable.Utils.Core.Handlers;
using CyneRex.Cli.Output.Deploy;
using CyneRex.Cli.Output.Diff;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.Deploy.Models;
using CyneRex.Processes.Org.Diff.Models;
using CyneRex.Processes.Stack.Out.Models;

namespace CyneRex.Cli.Handlers
{
	internal class OutDeployAttemptHandler
		: IHandler<OutDeployAttempt>
	{
		private readonly ConsolePrinter mPrinter;

		public OutDeployAttemptHandler(ConsolePrinter printer)
		{
			mPrinter = printer;
		}


		public Task HandleAsync(OutDeployAttempt attempt, CancellationToken cancellationToken = default)
		{
			// A null IsSuccessful means the attempt has not finished, so it is skipped.
			if (!attempt.IsSuccessful.HasValue)
				return Task.CompletedTask;

			// Print attempt number
			int attemptNumber = attempt.Index + 1;

			// Index is zero-based; for example, Index 0 prints "Deployment attempt 1".
			if (attempt.IsSuccessful.Value)
				mPrinter.PrintLineToError($"Deployment attempt {attemptNumber} was successful:", 0, SemanticColor.Success);

			else
				mPrinter.PrintLineToError($"Deployment attempt {attemptNumber} failed:", 0, SemanticColor.Failure);

			// Print diff stats
			attempt.DiffOutput?.Stats?.Print(mPrinter, Console.Error, Commands.OutputFormat.Pretty, 1);

			// Print deploy stats
			attempt.DeployOutput?.Stats?.Print(mPrinter, Console.Error, Commands.OutputFormat.Pretty, 1);

			// Print deployment failures
			if (attempt.DeployOutput?.Failures != null && attempt.DeployOutput.Failures.Any())
			{
				// Section headers go at indent level 1 and their items at level 2, beneath the
				// attempt header at level 0.
				mPrinter.PrintLineToError($"Failed components:", 1, default);
				attempt.DeployOutput.Failures.Print(mPrinter, Console.Error, Commands.OutputFormat.Pretty, 2);
			}

			// Print test failures
			if (attempt.DeployOutput?.TestFailures != null && attempt.DeployOutput.TestFailures.Any())
			{
				// Like the component failures, this section appears only when the list is present
				// and non-empty.
				mPrinter.PrintLineToError($"Failed tests:", 1, default);
				attempt.DeployOutput.TestFailures.Print(mPrinter, Console.Error, Commands.OutputFormat.Pretty, 2);
			}

			return Task.CompletedTask;
		}
	}
}
