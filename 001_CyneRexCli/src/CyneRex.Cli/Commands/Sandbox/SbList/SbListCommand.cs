/*
 * Runs the hidden sb:list command. It builds a user identity from the org options' type, sign-in
 * URL and username, fetches the org's sandboxes through ISandboxProcesses.ListSandboxesAsync, and
 * prints them. As in the other sandbox commands, registration removes the org type argument after
 * adding the options.
 */
namespace CyneRex.Cli.Commands.Sandbox.SbList;

using CyneRex.Cli.Arguments;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Output;
using CyneRex.Core.OrgAccess;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Sandbox;

internal class SbListCommand : OrgCommandBase<SbListOptions>
{
    public static readonly CommandInfo Info = new(
        name: "sb:list",
        description: "List sandboxes",
        registerArguments: spec =>
        {
            spec.AddOptions<SbListOptions>();
            var orgType = spec.Arguments.Single(a => a.Name == OrgOptions.OrgTypeArgumentName);
            spec.Arguments.Remove(orgType);
        },
        registerServices: (_, _) => { },
        isHidden: true);

    private readonly ISandboxProcesses mSandboxProcesses;

    public SbListCommand(ILogger<SbListCommand> logger, IServiceProvider serviceProvider,
        ISandboxProcesses sandboxProcesses) : base(logger, serviceProvider) =>
        mSandboxProcesses = sandboxProcesses;

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        var org = new SfdcUserIdentity(SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl),
            Options.Org.Username);

        var sandboxes = await mSandboxProcesses.ListSandboxesAsync(org, cancellationToken).ConfigureAwait(false);

        var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
        // Unlike create, delete and refresh, this command sends no pretty copy to stderr when JSON
        // goes to a redirected stdout, so the output is either only JSON or only pretty text.
        sandboxes.Print(Printer, Console.Out, format);
    }
}
