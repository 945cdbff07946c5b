/*
 * Runs the hidden sb:refresh command. It may first confirm auto-activation, then builds a user
 * identity from the org options and parses the history text. It passes all options to
 * ISandboxProcesses.RefreshSandboxAsync and prints the result the way sb:create does.
 * Auto-activation and waiting for completion are both on unless their switches turn them off.
 */
namespace CyneRex.Cli.Commands.Sandbox.SbRefresh;

using CyneRex.Cli.Arguments;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Output;
using CyneRex.Core.OrgAccess;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Sandbox;
using CyneRex.Processes.Org.Sandbox.Models;
using CyneRex.Tooling.Models;
using CyneRex.Utility;

internal class SbRefreshCommand : OrgCommandBase<SbRefreshOptions>
{
    public static readonly CommandInfo Info = new(
        name: "sb:refresh",
        description: "Refresh a sandbox",
        registerArguments: spec =>
        {
            spec.AddOptions<SbRefreshOptions>();
            var orgType = spec.Arguments.Single(a => a.Name == OrgOptions.OrgTypeArgumentName);
            spec.Arguments.Remove(orgType);
        },
        registerServices: (_, _) => { },
        isHidden: true);

    private readonly ISandboxProcesses mSandboxProcesses;

    public SbRefreshCommand(ILogger<SbRefreshCommand> logger, IServiceProvider serviceProvider,
        ISandboxProcesses sandboxProcesses) : base(logger, serviceProvider) =>
        mSandboxProcesses = sandboxProcesses;

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        // Confirmation is asked only when auto-activation is on, prompting is possible and
        // HostOptions.NoConfirm is off. A "no" answer cancels the whole refresh, not just the
        // activation, and nothing is printed.
        if (!Options.NoAutoActivate &&
            Printer.CanPrompt() &&
            !HostOptions.NoConfirm &&
            !Printer.PromptForYesNo(
                $"Are you sure you want to auto-activate sandbox '{Options.Name}' after refresh?"))
        {
            return;
        }

        var org = new SfdcUserIdentity(SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl),
            Options.Org.Username);

        // SbRefreshOptionsValidator fails on text that this call cannot parse, so only the value
        // is taken here; unlike create, the nullable day count is passed on unchanged.
        ToolingParser.TryParseHistoryDays(Options.MaxHistoryDays, out var historyDays);

        // LicenseType has no default for refresh, so a null is passed when the license type
        // argument is not given.
        var result = await mSandboxProcesses.RefreshSandboxAsync(org, Options.LicenseType, Options.Name,
            newName: Options.RenameTo,
            description: Options.Description,
            sourceOrgName: Options.SourceOrgName,
            apexClassName: Options.ApexClassName,
            templateName: Options.TemplateName,
            maxHistoryDays: historyDays,
            autoActivate: !Options.NoAutoActivate,
            copyChatter: Options.CopyChatter,
            waitForCompletion: !Options.NoWait,
            cancellationToken).ConfigureAwait(false);

        if (HostOptions.OutputJson && Console.IsOutputRedirected)
        {
            result.Print(Printer, Console.Error, OutputFormat.Pretty);
        }

        var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
        result.Print(Printer, Console.Out, format);
    }
}
