/*
 * Implements md:retrieve. It builds the org identity and include specs, decides whether the raw
 * downloaded ZIPs are kept, and calls the retrieve processes to download metadata into the target
 * directory, normalized unless switched off. The result is printed as in the other metadata
 * commands, with a readable copy on stderr when JSON goes to a redirected stdout.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Output;
using CyneRex.Cli.Output.Retrieve;
using CyneRex.Cli.Shell;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Retrieve;

namespace CyneRex.Cli.Commands.Metadata.Retrieve;

internal class RetrieveCommand : OrgCommandBase<RetrieveOptions>
{
    public static readonly CommandInfo Info = new("md:retrieve", "Download metadata from an SFDC org to a local directory",
        spec => spec.AddOptions<RetrieveOptions>(), (_, _) => { });

    public RetrieveCommand(
        ILogger<RetrieveCommand> logger,
        IServiceProvider serviceProvider,
        IRetrieveProcesses retrieveProcesses) : base(logger, serviceProvider)
    {
        mRetrieveProcesses = retrieveProcesses;
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        var signInUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl);
        var identity = new CyneRex.Core.OrgAccess.SfdcUserIdentity(signInUrl, Options.Org.Username);
        var includeSpecs = await CreateIncludeSpecsFromOptionsAsync(Options.Filtering).ConfigureAwait(false);

        // Keeping ZIPs turns on only for a non-blank keepZipFiles path; an empty or
        // whitespace-only value leaves it off. The notice goes to stderr, so it never mixes with
        // the result printed to stdout.
        var saveOriginalZipFiles = false;
        var originalZipFilesDirectoryPath = Options.OriginalZipFilesDirectoryPath;
        if(!string.IsNullOrWhiteSpace(originalZipFilesDirectoryPath))
        {
            saveOriginalZipFiles = true;
            Printer.PrintLineToError($"Saving downloaded ZIP files to: {originalZipFilesDirectoryPath}", semantic: SemanticColor.UserAction);
        }

        // After the named preferSinglePackage, the arguments stay positional. The normalize flag
        // is the negation of NoNormalize, so downloads are normalized unless that switch is given.
        var processOutput = await mRetrieveProcesses.DownloadToDirectoryAsync(
            identity,
            Options.TargetDirectoryPath,
            includeSpecs,
            Options.SinceRevisionNumber,
            preferSinglePackage: Options.PreferSinglePackage,
            !Options.NoNormalize,
            saveOriginalZipFiles,
            originalZipFilesDirectoryPath,
            Options.EnsureMetadataIsPortable,
            cancellationToken).ConfigureAwait(false);

        // The pretty copy goes to stderr only when JSON output is requested and stdout is
        // redirected.
        if(HostOptions.OutputJson && Console.IsOutputRedirected)
        {
            processOutput.Print(Printer, Console.Error, OutputFormat.Pretty);
        }

        var outputFormat = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
        processOutput.Print(Printer, Console.Out, outputFormat);
    }

    private readonly IRetrieveProcesses mRetrieveProcesses;
}
