/*
 * Runs tests in one environment of the current stack and reports the results. It signs in with the
 * environment's identity, then runs either the named classes or suites or a general run. Results
 * can also be written as a JUnit file, and are then printed. Failed tests turn into a controlled
 * failure unless failures are allowed.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Output;
using CyneRex.Core;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Test;
using CyneRex.Processes.Org.Test.Models;

namespace CyneRex.Cli.Commands.Env.Test;

class TestCommand : StackCommandBase<TestOptions>
{
	/// <summary>
	/// Registers "env:test" with its options validator and lists Pro and Business as required
	/// license features.
	/// </summary>
	public static readonly CommandInfo Info = new("env:test", "Run tests in an environment",
		spec => spec.AddOptions<TestOptions>(),
		(services, configuration) => services.AddStackCommand<TestCommand, TestOptions, TestOptionsValidator>(configuration),
		isStackBasedCommand: true,
		requiredLicenseFeatures: new[] { LicenseFeature.Pro, LicenseFeature.Business });

	private readonly ITestProcesses mTestProcesses;

	public TestCommand(
		ILogger<TestCommand> logger,
		IServiceProvider serviceProvider,
		ITestProcesses testProcesses)
		: base(logger, serviceProvider)
	{
		mTestProcesses = testProcesses;
	}


	public override string Name => Info.Name;


	public override async Task ExecuteAsync(CancellationToken cancellationToken = default)
	{
		var stack = await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true,
			cancellationToken).ConfigureAwait(false);

		var environment = stack.GetEnvironmentByName(Options.EnvironmentName, true);
		
		var identity = await SignInValuesProvider.GetEnvironmentIdentityAsync(stack,
			environment, cancellationToken).ConfigureAwait(false);

		RunTestsResult testRun;

		// A non-empty class or suite list selects the name-based run, with both id arguments null.
		// RunAllTests is only passed to the general run, and the validator rejects combining it
		// with names.
		if ((Options.ClassNames?.Any() == true) || (Options.SuiteNames?.Any() == true))
		{
			testRun = await mTestProcesses.RunSpecifiedTestsAsync(identity,
				classIds: null, Options.ClassNames, suiteIds: null,
				Options.SuiteNames, Options.MaxFailedTests, Options.NoCodeCoverage,
				cancellationToken).ConfigureAwait(false);
		}
		else
		{
			testRun = await mTestProcesses.RunTestsAsync(identity,
				Options.RunAllTests, Options.MaxFailedTests, Options.NoCodeCoverage,
				cancellationToken).ConfigureAwait(false);
		}

		// The JUnit file is written before printing and before the failure check, so it exists
		// even when the command fails.
		if (!string.IsNullOrEmpty(Options.JUnitTo))
		{
			TestResultsWriters.WriteToJUnitResultsFile(testRun, Options.JUnitTo,
				environment.GetSfdcOrgDisplayName());
		}

		// When JSON is requested and stdout is redirected, a pretty copy also goes to stderr while
		// stdout carries the JSON.
		if (HostOptions.OutputJson && Console.IsOutputRedirected)
			testRun.Print(Printer, Console.Error, OutputFormat.Pretty);

		var outputFormat = HostOptions.OutputJson
			? OutputFormat.Json : OutputFormat.Pretty;
		testRun.Print(Printer, Console.Out, outputFormat);

		// Thrown only after all output, so the results stay visible. MethodsFailed 0 always
		// succeeds.
		if (!Options.SucceedWithFailingTests && testRun.TestRunResult.MethodsFailed > 0)
			throw new ControlledFailureException("One or more tests failed");
	}
}
