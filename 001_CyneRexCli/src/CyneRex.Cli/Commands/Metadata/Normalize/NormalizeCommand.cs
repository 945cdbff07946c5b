/*
 * Implements md:normalize. It builds a user identity from the org options and has the injected
 * normalization processes rewrite the metadata in the target directory. It then prints the
 * returned statistics in the format the host options ask for.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Output;
using CyneRex.Cli.Output.Normalize;
using CyneRex.Cli.Shell;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Normalization;

namespace CyneRex.Cli.Commands.Metadata.Normalize;

internal class NormalizeCommand : OrgCommandBase<NormalizeOptions>
{
    public static readonly CommandInfo Info = new("md:normalize", "Normalize formatting and ordering of all metadata in a local directory",
        spec => spec.AddOptions<NormalizeOptions>(), (_, _) => { });

    public NormalizeCommand(
        ILogger<NormalizeCommand> logger,
        IServiceProvider serviceProvider,
        INormalizationProcesses normalizationProcesses) : base(logger, serviceProvider)
    {
        mNormalizationProcesses = normalizationProcesses;
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        var signInUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl);
        var identity = new CyneRex.Core.OrgAccess.SfdcUserIdentity(signInUrl, Options.Org.Username);

        // The portability switch is passed through unchanged. The returned statistics object
        // prints itself.
        var normalizationStats = await mNormalizationProcesses
            .NormalizeDirectoryAsync(identity, Options.TargetDirectoryPath, Options.EnsureMetadataIsPortable, cancellationToken)
            .ConfigureAwait(false);

        // When JSON is requested and stdout is redirected, a readable copy also goes to stderr.
        // The user still sees the summary, and the redirected stream holds only JSON.
        if(HostOptions.OutputJson && Console.IsOutputRedirected)
        {
            normalizationStats.Print(Printer, Console.Error, OutputFormat.Pretty);
        }

        // Stdout gets JSON only when the host option asks for it, and the pretty form otherwise.
        // Without redirection, JSON output is therefore printed once, to stdout.
        var outputFormat = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
        normalizationStats.Print(Printer, Console.Out, outputFormat);
    }

    private readonly INormalizationProcesses mNormalizationProcesses;
}
