/*
 * Runs the outbound flow of one environment, from its Git branch to its org, through
 * IOutProcesses, then reports the process output in two ways: as an optional JUnit test results
 * file and as console output. Both reporting steps also run when the flow throws FlowOutException,
 * using the output that exception carries, and the exception is then rethrown. Writing test
 * results reads the current stack again to find the environment's org display name.
 */
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Handlers;
using CyneRex.Cli.Output;
using CyneRex.Cli.Output.Out;
using CyneRex.Metadata.Client.Models;
using CyneRex.Processes.Org.Test;
using CyneRex.Processes.Stack.Out;
using CyneRex.Processes.Stack.Out.Models;

namespace CyneRex.Cli.Commands.Env.FlowOut;

internal class FlowOutCommand : StackCommandBase<FlowOutOptions>
{
    /// <summary>
    /// Besides the stack command and its validator, this registers singleton handlers for
    /// OutDeployStartingMessage and OutDeployAttempt in the same container.
    /// </summary>
    public static readonly CommandInfo Info = new("env:flowout", "Flow metadata from an environment's Git branch out to its Salesforce org",
        argumentSpecification => argumentSpecification.AddOptions<FlowOutOptions>(),
        (services, configuration) => services
            .AddStackCommand<FlowOutCommand, FlowOutOptions, FlowOutOptionsValidator>(configuration)
            .AddSingleton<IHandler<OutDeployStartingMessage>, OutDeployStartingHandler>()
            .AddSingleton<IHandler<OutDeployAttempt>, OutDeployAttemptHandler>(),
        isStackBasedCommand: true);

    private readonly IOutProcesses mOutProcesses;

    public FlowOutCommand(ILogger<FlowOutCommand> logger, IServiceProvider serviceProvider, IOutProcesses outProcesses)
        : base(logger, serviceProvider)
    {
        mOutProcesses = outProcesses;
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        try
        {
            // The lease wait in minutes becomes a TimeSpan, so zero minutes yields TimeSpan.Zero;
            // the other options go through as given.
            var output = await mOutProcesses
                .FlowEnvironmentOutAsync(Options.EnvironmentName!, Options.LocalRepositoryDirectoryPath,
                    TimeSpan.FromMinutes(Options.EnvironmentLeaseTimeoutMinutes),
                    Options.DiffMode, Options.CheckOnly, Options.AllOrNothing, Options.ClobberStrategy,
                    Options.TestLevel, Options.TestClassesToRun,
                    Options.DeltaDirectoryPath,
                    snapshotTitle: "After outbound flow",
                    cancellationToken)
                .ConfigureAwait(continueOnCapturedContext: false);

            await WriteTestResultsAsync(output, cancellationToken);

            PrintOutProcessOutput(output);
        }
        catch (FlowOutException error)
        {
            await WriteTestResultsAsync(error.Output, cancellationToken);

            PrintOutProcessOutput(error.Output);

            throw;
        }
    }

    private async Task WriteTestResultsAsync(OutProcessOutput output,
        CancellationToken cancellationToken)
    {
        // Only the last deploy attempt counts. Any missing link in the chain, such as no attempts,
        // no deploy output or no API result, yields null, and then no file is written.
        var testResults = output.Result.Attempts.LastOrDefault()?.DeployOutput?.ApiResult?.TestResults;
        if (testResults is not null && String.IsNullOrEmpty(Options.JUnitTestResultsFilePath) is false)
        {
            // throwIfUnset and throwIfMissing turn a missing stack or environment into an
            // exception rather than silently skipping the file.
            var stack = await CurrentStackAccessor
                .ReadCurrentStackAsync(throwIfUnset: true, cancellationToken)
                .ConfigureAwait(continueOnCapturedContext: false);

            var environment = stack
                .GetEnvironmentByName(Options.EnvironmentName!, throwIfMissing: true);

            TestResultsWriters.WriteToJUnitResultsFile(testResults, Options.JUnitTestResultsFilePath,
                environment.GetSfdcOrgDisplayName());
        }
    }

    private void PrintOutProcessOutput(OutProcessOutput output)
    {
        // When JSON goes to a redirected stdout, a pretty copy also goes to stderr, so the
        // terminal still shows readable output while the JSON stream stays unmixed.
        if (HostOptions.OutputJson && Console.IsOutputRedirected)
        {
            output.Print(Printer, Console.Error, OutputFormat.Pretty);
        }

        var outputFormat = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
        output.Print(Printer, Console.Out, outputFormat);
    }
}
