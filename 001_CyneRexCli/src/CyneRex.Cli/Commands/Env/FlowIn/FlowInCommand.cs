/*
 * Runs the env:flowin command: it hands the parsed FlowInOptions to
 * IInProcesses.FlowEnvironmentInAsync in one call and prints the returned output. Info holds the
 * command name, the description, the option registration and the service setup. That setup also
 * wires a merge-conflicts dialog driven by the conflicts option.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Output;
using CyneRex.Processes.Stack.In;
using CyneRex.Processes.Stack.Services;

namespace CyneRex.Cli.Commands.Env.FlowIn;

internal class FlowInCommand : StackCommandBase<FlowInOptions>
{
    public static readonly CommandInfo Info = new(
        "env:flowin", "Flow metadata from an environment's Salesforce org into its Git branch",
        argument => argument.AddOptions<FlowInOptions>(),
        (services, configuration) => services
            .AddStackCommand<FlowInCommand, FlowInOptions, FlowInOptionsValidator>(configuration)
            .AddMergeConflictsDialog<FlowInOptions>(options => options.MergeConflictsStrategy),
        isStackBasedCommand: true);

    private readonly IInProcesses mInProcesses;

    public FlowInCommand(ILogger<FlowInCommand> logger, IServiceProvider serviceProvider, IInProcesses inProcesses)
        : base(logger, serviceProvider)
    {
        mInProcesses = inProcesses;
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        // Keeping the original ZIP files is switched on only by a non-empty directory path. The
        // lease wait is read in whole minutes, so the default of 0 becomes TimeSpan.Zero.
        var output = await mInProcesses.FlowEnvironmentInAsync(Options.EnvironmentName,
            TimeSpan.FromMinutes(Options.EnvironmentLeaseTimeoutMinutes), Options.GitCommitMessage,
            MergeContext.InboundFlow,
            Options.RetrieveMode, !string.IsNullOrEmpty(Options.OriginalZipFilesDirectoryPath),
            Options.OriginalZipFilesDirectoryPath, Options.Force, Options.CheckOnly,
            "After inbound flow", cancellationToken).ConfigureAwait(false);

        // With JSON output and a redirected stdout, a pretty copy also goes to stderr, which
        // leaves stdout as pure JSON.
        if (HostOptions.OutputJson && Console.IsOutputRedirected)
        {
            output.Print(Printer, Console.Error, OutputFormat.Pretty);
        }

        output.Print(Printer, Console.Out,
            HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty);
    }
}
