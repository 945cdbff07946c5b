/*
 * Implements md:prune. It builds the org identity and the include specs from the filtering
 * options, then has the pruning processes delete excluded metadata from the target directory. It
 * finishes by printing a one-line summary with counts and a rate.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Output;
using CyneRex.Cli.Shell;
using CyneRex.Licensing;
using CyneRex.Metadata.Archives.Pruning;
using CyneRex.Processes.Org.Pruning;

namespace CyneRex.Cli.Commands.Metadata.Prune;

internal class PruneCommand : OrgCommandBase<PruneOptions>
{
    public static readonly CommandInfo Info = new("md:prune", "Deleted unwanted (excluded) metadata from a local directory",
        spec => spec.AddOptions<PruneOptions>(), (_, _) => { });

    public PruneCommand(
        ILogger<PruneCommand> logger,
        IServiceProvider serviceProvider,
        IPruningProcesses pruningProcesses) : base(logger, serviceProvider)
    {
        mPruningProcesses = pruningProcesses;
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        var signInUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl);
        var identity = new CyneRex.Core.OrgAccess.SfdcUserIdentity(signInUrl, Options.Org.Username);
        // The base class builds the include specs from the filtering options. They are handed
        // unchanged to PruneDirectoryAsync.
        var includeSpecs = await CreateIncludeSpecsFromOptionsAsync(Options.Filtering).ConfigureAwait(false);

        var pruningStats = await mPruningProcesses
            .PruneDirectoryAsync(identity, Options.TargetDirectoryPath, includeSpecs, cancellationToken)
            .ConfigureAwait(false);

        Printer.PrintBlockToOutput(printer =>
        {
            // The rate uses deleted components, not processed ones. It is 0 when the total time is
            // zero, so a zero duration is never divided by. For example, 50 deletions in 2.5 s
            // print as 20.0 components/s.
            var componenetsPerSecond = pruningStats.TotalTime == TimeSpan.Zero ? 0
                : pruningStats.Counts.NumberComponentsDeleted / pruningStats.TotalTime.TotalSeconds;
            printer.Print($"Prune: {pruningStats.Counts.NumberComponentsProcessed} components ({componenetsPerSecond:F1} components/s), ");
            // This second part is printed in the deletion color. It ends with CRLF, which
            // completes the line begun by the previous Print.
            printer.Print($"deleted {pruningStats.Counts.NumberComponentsDeleted} components, {pruningStats.Counts.NumberNestedComponentsDeleted} nested components\r\n", SemanticColor.Deletion);
        });
    }

    private readonly IPruningProcesses mPruningProcesses;
}
