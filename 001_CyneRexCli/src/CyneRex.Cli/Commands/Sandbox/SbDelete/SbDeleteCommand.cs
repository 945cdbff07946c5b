/*
 * Runs the hidden sb:delete command. After an optional yes/no confirmation, it builds a user
 * identity from the org options and asks ISandboxProcesses.DeleteSandboxAsync to delete the named
 * sandbox. It prints the result as JSON or pretty text, in the same way as sb:create.
 */
using Microsoft.Extensions.Logging;

namespace CyneRex.Cli.Commands.Sandbox.SbDelete;

using CyneRex.Cli.Arguments;
using CyneRex.Cli.Output;
using CyneRex.Core.OrgAccess;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Sandbox;

internal class SbDeleteCommand : OrgCommandBase<SbDeleteOptions>
{
    public static readonly CommandInfo Info = new(
        name: "sb:delete",
        description: "Delete a sandbox",
        registerArguments: spec =>
        {
            spec.AddOptions<SbDeleteOptions>();
            var orgType = spec.Arguments.Single(a => a.Name == OrgOptions.OrgTypeArgumentName);
            spec.Arguments.Remove(orgType);
        },
        registerServices: (_, _) => { },
        isHidden: true);

    private readonly ISandboxProcesses mSandboxProcesses;

    public SbDeleteCommand(ILogger<SbDeleteCommand> logger, IServiceProvider serviceProvider,
        ISandboxProcesses sandboxProcesses) : base(logger, serviceProvider) =>
        mSandboxProcesses = sandboxProcesses;

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        // The prompt is skipped when HostOptions.NoConfirm is set or the printer cannot prompt,
        // and in both cases the deletion goes ahead; only a "no" answer stops it, returning
        // without any output.
        if (!HostOptions.NoConfirm && Printer.CanPrompt() &&
            !Printer.PromptForYesNo($"Are you sure you want to delete sandbox '{Options.Name}'?"))
        {
            return;
        }

        var org = new SfdcUserIdentity(SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl),
            Options.Org.Username);

        var result = await mSandboxProcesses.DeleteSandboxAsync(org, Options.Name, cancellationToken)
            .ConfigureAwait(false);

        // This puts a readable copy on stderr when JSON goes to a redirected stdout.
        if (HostOptions.OutputJson && Console.IsOutputRedirected)
        {
            result.Print(Printer, Console.Error, OutputFormat.Pretty);
        }

        var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
        result.Print(Printer, Console.Out, format);
    }
}
