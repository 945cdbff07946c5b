/*
 * Normalizes the metadata in one environment's Git branch by passing the bound options to
 * INormalizationProcesses. The command prints nothing itself, and its Info entry registers it as a
 * stack command together with its options validator.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Handlers;
using CyneRex.Processes.Stack.Normalization;

namespace CyneRex.Cli.Commands.Env.Normalize;

internal class NormalizeCommand : StackCommandBase<NormalizeOptions>
{
    public static readonly CommandInfo Info = new("env:normalize", "Normalize metadata in an environment's Git branch",
        argumentSpecification => argumentSpecification.AddOptions<NormalizeOptions>(),
        (services, configuration) => services.AddStackCommand<NormalizeCommand, NormalizeOptions, NormalizeOptionsValidator>(configuration),
        isStackBasedCommand: true);

    private readonly INormalizationProcesses mNormalizationProcesses;

    public NormalizeCommand(
        ILogger<NormalizeCommand> logger, IServiceProvider serviceProvider,
        INormalizationProcesses normalizationProcesses)
        : base(logger, serviceProvider)
    {
        mNormalizationProcesses = normalizationProcesses;
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        // The lease wait in minutes becomes a TimeSpan, so an unset value of zero passes
        // TimeSpan.Zero; check-only mode and a fixed snapshot title go through unchanged.
        await mNormalizationProcesses
            .NormalizeEnvironmentAsync(Options.EnvironmentName!,
                TimeSpan.FromMinutes(Options.EnvironmentLeaseTimeoutMinutes),
                Options.CheckOnly,
                snapshotTitle: "After normalization flow",
                cancellationToken)
            .ConfigureAwait(continueOnCapturedContext: false);
    }
}
