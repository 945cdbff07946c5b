/*
 * Runs env:flowmerge: it passes the merge options to IMergeProcesses.MergeEnvironmentsAsync, then
 * writes JUnit test results from the target outbound step if one is present, and prints the merge
 * output. The same reporting also runs when the process throws FlowMergeException, using the
 * output carried by the exception, and the exception is then rethrown. Info registers a
 * merge-conflicts dialog that picks a strategy for each merge context from three separate options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Handlers;
using CyneRex.Cli.Output;
using CyneRex.Cli.Output.Merge;
using CyneRex.Processes.Org.Test;
using CyneRex.Processes.Stack.Merge;
using CyneRex.Processes.Stack.Services;

namespace CyneRex.Cli.Commands.Env.FlowMerge;

internal class FlowMergeCommand : StackCommandBase<FlowMergeOptions>
{
    public static readonly CommandInfo Info = new(
        "env:flowmerge", "Merge metadata from one environment into another",
        argumentSpecification
            => argumentSpecification.AddOptions<FlowMergeOptions>(), 
        (services, configuration) => services
            .AddStackCommand<FlowMergeCommand, FlowMergeOptions, FlowMergeOptionsValidator>(configuration)
            .AddContextualMergeConflictsDialog<FlowMergeOptions>(options => new Dictionary<MergeContext, MergeConflictsStrategy>
        {
            [MergeContext.InboundFlowOfSource] = options.SourceInConflictsStrategy,
            [MergeContext.InboundFlowOfTarget] = options.TargetInConflictsStrategy,
            [MergeContext.SourceTargetMerge] = options.MergeConflictsStrategy,
        }),
        isStackBasedCommand: true);

    private readonly IMergeProcesses mMergeProcesses;

    public FlowMergeCommand(ILogger<FlowMergeCommand> logger, IServiceProvider serviceProvider, IMergeProcesses mergeProcesses)
        : base(logger, serviceProvider)
    {
        mMergeProcesses = mergeProcesses;
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Target comes before source in this call. GitOnly is OR-ed into each of the three
            // skip flags, so -g alone skips source in, target in and target out, while
            // --noTargetIn without -g skips only the target inbound flow.
            var output =
                await mMergeProcesses.MergeEnvironmentsAsync(Options.TargetEnvironmentName,
                    Options.SourceEnvironmentName,
                    Options.CheckOnly, Options.NoSourceIn || Options.GitOnly,
                    Options.NoTargetIn || Options.GitOnly, Options.NoTargetOut || Options.GitOnly,
                    Options.SourceInRetrieveMode, Options.TargetInRetrieveMode, Options.DiffMode,
                    Options.ClobberStrategy, Options.AllOrNothing, Options.TestLevel, Options.TestClassesToRun,
                    Options.DeltaDirectoryPath,
                    TimeSpan.FromMinutes(Options.EnvironmentLeaseTimeoutMinutes),
                    cancellationToken).ConfigureAwait(false);

            // Test results are written only when the output carries a target outbound result.
            if (output.TargetOutOutput is not null)
            {
                await WriteTestResultsAsync(output.TargetOutOutput, cancellationToken);
            }

            PrintMergeProcessOutput(output);
        }
        catch (FlowMergeException exception)
        {
            if (exception.Output.TargetOutOutput is not null)
            {
                await WriteTestResultsAsync(exception.Output.TargetOutOutput, cancellationToken);
            }

            PrintMergeProcessOutput(exception.Output);

            throw;
        }
    }

    /// <summary>
    /// Writes a JUnit file only when the last deploy attempt has test results and --jUnitTo was
    /// given. It reads the current stack to find the target environment and passes that
    /// environment's org display name to the JUnit writer.
    /// </summary>
    private async Task WriteTestResultsAsync(Processes.Stack.Out.Models.OutProcessOutput output,
        CancellationToken cancellationToken)
    {
        if (output is null)
        {
            throw new ArgumentNullException(nameof(output));
        }

        // Only the last attempt counts. Any missing link in the chain, including an empty attempts
        // list, yields null, and then nothing is written.
        var testResults = output.Result.Attempts.LastOrDefault()?.DeployOutput?.ApiResult?.TestResults;
        if (testResults is not null && !string.IsNullOrEmpty(Options.JUnitTestResultsFilePath))
        {
            // throwIfUnset and throwIfMissing make a missing current stack or a missing target
            // environment fail instead of returning null.
            var lastKnownStack = await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken: cancellationToken)
                .ConfigureAwait(false);
            var environment = lastKnownStack.GetEnvironmentByName(Options.TargetEnvironmentName, throwIfMissing: true);
            TestResultsWriters.WriteToJUnitResultsFile(testResults, Options.JUnitTestResultsFilePath,
                environment.GetSfdcOrgDisplayName());
        }
    }

    private void PrintMergeProcessOutput(Processes.Stack.Merge.Models.MergeProcessOutput output)
    {
        if (HostOptions.OutputJson && Console.IsOutputRedirected)
        {
            output.Print(Printer, Console.Error, OutputFormat.Pretty);
        }

        output.Print(Printer, Console.Out,
            HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty);
    }
}
