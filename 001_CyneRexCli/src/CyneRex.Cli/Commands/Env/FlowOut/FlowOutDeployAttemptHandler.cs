/*
 * Prints the outcome of one deployment attempt to standard error, but only once the attempt has a
 * result. It prints a success or failure heading, then diff and deploy statistics indented one
 * level. After that come any failed components and failed tests, indented two levels. Attempts
 * whose success flag is null print nothing.
 */
using IDeliverable.Utils.Core.Handlers;
using CyneRex.Cli.Output.Deploy;
using CyneRex.Cli.Output.Diff;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Out.Models;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands.Env.FlowOut;

internal class FlowOutDeployAttemptHandler
	: IHandler<OutDeployAttempt>
{

	#region Members

	private readonly ConsolePrinter mPrinter;

	#endregion


	#region Constructor

	public FlowOutDeployAttemptHandler(ConsolePrinter printer)
	{
		mPrinter = printer;
	}

	#endregion


	#region Methods

	public Task HandleAsync(OutDeployAttempt attempt, CancellationToken cancellationToken = default)
	{
		if (attempt.IsSuccessful == null)
			return Task.CompletedTask;

		// Index counts from zero, so the first attempt (Index 0) is reported as attempt 1.
		var attemptNumber = attempt.Index + 1;

		if (attempt.IsSuccessful.Value)
			mPrinter.PrintLineToError($"Deployment attempt {attemptNumber} was successful:", 0, SemanticColor.Success);
		else
			mPrinter.PrintLineToError($"Deployment attempt {attemptNumber} failed:", 0, SemanticColor.Failure);

		attempt.DiffOutput?.Stats?.Print(mPrinter, Console.Error, OutputFormat.Pretty, 1);
		attempt.DeployOutput?.Stats?.Print(mPrinter, Console.Error, OutputFormat.Pretty, 1);

		// The heading is printed only when the list is non-null and non-empty, so an empty
		// Failures list leaves no bare heading.
		if (attempt.DeployOutput?.Failures != null && attempt.DeployOutput.Failures.Any())
		{
			mPrinter.PrintLineToError("Failed components:");
			attempt.DeployOutput.Failures.Print(mPrinter, Console.Error, OutputFormat.Pretty, 2);
		}

		if (attempt.DeployOutput?.TestFailures != null && attempt.DeployOutput.TestFailures.Any())
		{
			mPrinter.PrintLineToError("Failed tests:");
			attempt.DeployOutput.TestFailures.Print(mPrinter, Console.Error, OutputFormat.Pretty, 2);
		}

		return Task.CompletedTask;
	}

	#endregion

}
