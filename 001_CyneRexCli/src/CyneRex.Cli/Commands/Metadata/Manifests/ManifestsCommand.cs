/*
 * Implements the md:manifests command. It builds a user identity from the org options and has the
 * injected manifest processes create or update package manifests for the metadata in the target
 * directory. It prints no result of its own, so any output or failure comes from
 * WriteManifestsForDirectoryAsync.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Manifests;

namespace CyneRex.Cli.Commands.Metadata.Manifests;

internal class ManifestsCommand : OrgCommandBase<ManifestsOptions>
{
    public static readonly CommandInfo Info = new("md:manifests", "Create/update package manifests for all metadata in a local directory",
        spec => spec.AddOptions<ManifestsOptions>(), (_, _) => { });

    public ManifestsCommand(
        ILogger<ManifestsCommand> logger,
        IServiceProvider serviceProvider,
        IManifestProcesses manifestProcesses) : base(logger, serviceProvider)
    {
        mManifestProcesses = manifestProcesses;
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        // The sign-in URL comes from the org type and an optional explicit URL. Together with the
        // username, it forms the identity handed to the manifest process.
        var signInUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl);
        var identity = new CyneRex.Core.OrgAccess.SfdcUserIdentity(signInUrl, Options.Org.Username);

        await mManifestProcesses
            .WriteManifestsForDirectoryAsync(identity, Options.TargetDirectoryPath, cancellationToken)
            .ConfigureAwait(false);
    }

    private readonly IManifestProcesses mManifestProcesses;
}
