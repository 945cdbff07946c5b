/*
 * Implements env:create. When an existing sandbox is to be reused, it first looks that sandbox up
 * through the production environment's sign-in identity in the current stack. If the sandbox
 * exists, it warns that its metadata will be overwritten and asks for confirmation. It then passes
 * every CreateOptions value to the setup processes and prints the setup output. JSON output that
 * is redirected gets an extra pretty copy on the error stream.
 */
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Output;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Sandbox;
using CyneRex.Tooling.Models;
using Microsoft.Extensions.Logging;
using CyneRex.Processes.Stack.Setup;
using CyneRex.Processes.Stack.Setup.Models;
using CyneRex.Stacks.Data.Models;
using System;
using static System.Console;
using EnvironmentModel = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Cli.Commands.Env.Create
{
    using Stack = CyneRex.Stacks.Data.Models.Stack;

    /// <summary>
    ///     Creates an environment in a stack.
    /// </summary>
    internal class CreateCommand : StackCommandBase<CreateOptions>
    {
        /// <summary>
        /// Registered with no required license features and no extra dialog, unlike the branch
        /// switch command.
        /// </summary>
        public static readonly CommandInfo Info = new CommandInfo("env:create", "Add a sandbox environment to the stack",
            argumentSpecification => argumentSpecification.AddOptions<CreateOptions>(),
            (services, configuration) => services.AddStackCommand<CreateCommand, CreateOptions, CreateOptionsValidator>(configuration),
            isStackBasedCommand: true);

        private readonly ISetupProcesses mSetupProcesses;
        private readonly ISandboxProcesses mSandboxProcesses;

        public CreateCommand(ILogger<CreateCommand> logger,
            IServiceProvider serviceProvider,
            ISetupProcesses setupProcesses,
            ISandboxProcesses sandboxProcesses)
                : base(logger, serviceProvider)
        {
            mSetupProcesses = setupProcesses;
            mSandboxProcesses = sandboxProcesses;
        }

        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            // Confirm
            if (Options.UseExistingSandboxIfAny && Printer.CanPrompt() && !HostOptions.NoConfirm)
            {
                Stack stack = await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken)
                    .ConfigureAwait(false);
                EnvironmentModel productionEnvironment = stack.GetProductionEnvironment();
                // The sandbox lookup below uses the production environment's identity, not an
                // identity of the sandbox being created.
                Core.OrgAccess.SfdcUserIdentity productionIdentity = await SignInValuesProvider.GetEnvironmentIdentityAsync(stack, productionEnvironment, cancellationToken)
                    .ConfigureAwait(false);
                var existingSandboxInfo = await mSandboxProcesses.GetSandboxInfoAsync(productionIdentity, Options.SandboxName, cancellationToken)
                    .ConfigureAwait(false);

                // When no sandbox with that name exists, Result is null and setup continues
                // without a prompt. A No or null answer returns before anything is created.
                if (existingSandboxInfo.Result is not null && Printer.PromptForYesNo($"Metadata in existing sandbox '{Options.SandboxName}' will be overwritten during setup." +
                    " Are you sure you want to continue?") is not true)
                {
                    return;
                }
            }

            // Setup new environment
            ToolingParser.TryParseHistoryDays(Options.SandboxMaxHistoryDays, out var sandboxHistoryDays);
            // The history-days parse result is not checked here; CreateOptionsValidator runs the
            // same parse. If parsing fails, the nullable stays empty and GetValueOrDefault
            // supplies the default. An empty sign-in URL becomes null, while a set one becomes a
            // Uri. Null TagSpecs become an empty sequence before they are parsed.
            SetupProcessOutput output = await mSetupProcesses.SetUpNewEnvironmentAsync(Options.EnvironmentName,
                    Options.BranchName,
                    Options.SandboxName,
                    Options.SandboxDescription,
                    Options.SandboxLicenseType,
                    Options.SandboxApexClassName,
                    Options.SandboxTemplateName,
                    sandboxHistoryDays.GetValueOrDefault(),
                    Options.UseExistingBranchIfAny,
                    Options.UseExistingSandboxIfAny,
                    string.IsNullOrEmpty(Options.SandboxSignInUrl) == false ? new Uri(Options.SandboxSignInUrl) : null,
                    Options.SandboxUsername,
                    Options.SandboxPassword,
                    Options.SandboxCopyChatter,
                    TagSpecUtility.ParseTagSpecs(Options.TagSpecs ?? Enumerable.Empty<string>()),
                    Options.SourceEnvironmentName,
                    TimeSpan.FromMinutes(Options.EnvironmentLeaseTimeoutMinutes),
                    Options.DeltaDirectoryPath,
                    cancellationToken)
                .ConfigureAwait(false);

            // If we're redirecting output (likely to a file), show a pretty result on the console.
            if (HostOptions.OutputJson && IsOutputRedirected)
                output.Print(Printer, Error, OutputFormat.Pretty);

            // Print the actual result
            var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
            // This is printed after the optional pretty copy on the error stream, so a redirected
            // JSON file receives only the JSON form.
            output.Print(Printer, Out, format);
        }
    }
}
