/*
 * Runs the hidden sb:create command. It builds a user identity from the org options' type, sign-in
 * URL and username, turns the history text into a day count, and passes every option to
 * ISandboxProcesses.CreateSandboxAsync. It then prints the returned result. Registration adds the
 * SbCreateOptions arguments and then drops the org type argument from the spec. Output goes to
 * stdout as either JSON or pretty text, and in one case a second, pretty copy also goes to stderr.
 */
using Microsoft.Extensions.Configuration;

namespace CyneRex.Cli.Commands.Sandbox.SbCreate;

using CyneRex.Cli.Arguments;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Output;
using CyneRex.Core.OrgAccess;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Sandbox;
using CyneRex.Processes.Org.Sandbox.Models;
using Microsoft.Extensions.DependencyInjection;
using CyneRex.Tooling.Models;

internal class SbCreateCommand : OrgCommandBase<SbCreateOptions>
{
    public static readonly CommandInfo Info = new(
        name: "sb:create",
        description: "Create a sandbox",
        registerArguments: spec =>
        {
            spec.AddOptions<SbCreateOptions>();
            // Single throws if the spec holds no argument with this name or holds more than one,
            // so AddOptions must have added it exactly once.
            var orgType = spec.Arguments.Single(a => a.Name == OrgOptions.OrgTypeArgumentName);
            spec.Arguments.Remove(orgType);
        },
        registerServices: (_, _) => { },
        isHidden: true);

    private readonly ISandboxProcesses mSandboxProcesses;

    public SbCreateCommand(ILogger<SbCreateCommand> logger, IServiceProvider serviceProvider,
        ISandboxProcesses sandboxProcesses) : base(logger, serviceProvider) =>
        mSandboxProcesses = sandboxProcesses;

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        var org = new SfdcUserIdentity(SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl),
            Options.Org.Username);

        // The success flag is discarded here; below, GetValueOrDefault turns a null day count into
        // the type's default value.
        ToolingParser.TryParseHistoryDays(Options.MaxHistoryDays, out var historyDays);

        var result = await mSandboxProcesses.CreateSandboxAsync(org,
            Options.LicenseType,
            Options.Name,
            description: Options.Description,
            sourceOrgName: Options.SourceOrgName,
            apexClassName: Options.ApexClassName,
            templateName: Options.TemplateName,
            maxHistoryDays: historyDays.GetValueOrDefault(),
            copyChatter: Options.CopyChatter,
            waitForCompletion: !Options.NoWait,
            cancellationToken).ConfigureAwait(false);

        // When JSON is requested and stdout is redirected, stderr still gets a readable copy while
        // stdout carries only the JSON.
        if (HostOptions.OutputJson && Console.IsOutputRedirected)
        {
            result.Print(Printer, Console.Error, OutputFormat.Pretty);
        }

        var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
        result.Print(Printer, Console.Out, format);
    }
}
