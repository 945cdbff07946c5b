using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Output;
using CyneRex.Cli.Shell;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Statistics;

namespace CyneRex.Cli.Commands.Metadata.Stats;

/// <summary>
/// Command "md:stats" analyzes metadata in a local directory and prints the statistics.
/// </summary>
internal class StatsCommand : OrgCommandBase<StatsOptions>
{
    public static readonly CommandInfo Info = new("md:stats", "Analyze and output statistics for metadata in a local directory",
        spec => spec.AddOptions<StatsOptions>(), (_, _) => { });

    public StatsCommand(
        ILogger<StatsCommand> logger,
        IServiceProvider serviceProvider,
        IStatisticsProcesses statisticsProcesses) : base(logger, serviceProvider)
    {
        mStatisticsProcesses = statisticsProcesses;
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        var signInUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl);
        var identity = new CyneRex.Core.OrgAccess.SfdcUserIdentity(signInUrl, Options.Org.Username);

        var processOutput = await mStatisticsProcesses.GetDirectoryStatsAsync(identity, Options.TargetDirectoryPath, cancellationToken).ConfigureAwait(false);

        // With JSON on a redirected stdout, a pretty copy goes to stderr so the JSON stays
        // unmixed.
        if(HostOptions.OutputJson && Console.IsOutputRedirected)
        {
            processOutput.Print(Printer, Console.Error, OutputFormat.Pretty);
        }

        // Stdout receives exactly one copy, in JSON or pretty form.
        var outputFormat = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
        processOutput.Print(Printer, Console.Out, outputFormat);
    }

    private readonly IStatisticsProcesses mStatisticsProcesses;
}
