/*
 * Implements the env:branch:switch command. It may first ask a yes/no confirmation. It then passes
 * the environment, target branch, flow switches and directory paths from SwitchOptions to the
 * branch processes and prints the returned output as JSON or pretty text. The CommandInfo
 * registers the options, the validator and a merge-conflicts dialog that reads the options'
 * strategy. It also requires the metadata pipeline license feature. If the flow out fails, the
 * output carried by the exception is printed before the exception propagates.
 */
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Handlers;
using CyneRex.Cli.Output.Out;
using CyneRex.Cli.Output.Switch;
using CyneRex.Licensing;
using CyneRex.Processes.Stack.Out;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Processes.Stack.Branch;
using System;
using static System.Console;

namespace CyneRex.Cli.Commands.Env.Branch.Switch
{
    /// <summary>
    ///     Switches branch for an environment in a stack.
    /// </summary>
    internal class SwitchCommand : StackCommandBase<SwitchOptions>
    {
        public static readonly CommandInfo Info = new CommandInfo("env:branch:switch", "Switch the Git branch for an environment",
            argumentSpecification => argumentSpecification.AddOptions<SwitchOptions>(),
            (services, configuration) => services
                .AddStackCommand<SwitchCommand, SwitchOptions, SwitchOptionsValidator>(configuration)
                .AddMergeConflictsDialog<SwitchOptions>(options => options.MergeConflictsStrategy),
            isStackBasedCommand: true,
            requiredLicenseFeatures: new[] { LicenseFeature.MetadataPipeline });
        private readonly IBranchProcesses mBranchProcesses;

        public SwitchCommand(ILogger<SwitchCommand> logger,
            IServiceProvider serviceProvider,
            IBranchProcesses branchProcesses)
                : base(logger, serviceProvider)
        {
            mBranchProcesses = branchProcesses;
        }

        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            // Confirm
            if (Printer.CanPrompt() && !HostOptions.NoConfirm)
            {
                // The prompt text depends on NoFlowOut, so the user learns before confirming
                // whether the target branch's metadata will be pushed to the org after the switch.
                string flowMessage = Options.NoFlowOut
                    ? "The metadata in the target branch will not be flowed out to the Salesforce org; this might increase the risks of merge conflicts between the initial branch and the target branch."
                    : "The metadata in the target branch will be flowed out to the Salesforce org.";

                // Because of `is not true`, both a No answer and a null answer count as refusal.
                if (Printer.PromptForYesNo($"Are you sure you want to switch Git branch to '{Options.TargetBranchName}'? {flowMessage}") is not true)
                {
                    // The refusal message goes to the error stream and nothing is written to
                    // standard output.
                    Printer.PrintLineToError("Branch was not switched.");
                    return;
                }
            }

            // Switch
            try
            {
                // saveZipFiles is derived from the path. A non-empty OriginalZipFilesDirectoryPath
                // such as "zips" gives true, and null or empty gives false. The lease wait of 0
                // minutes, the value when the argument is omitted, becomes TimeSpan.Zero.
                var output = await mBranchProcesses.SwitchEnvironmentBranchAsync(Options.EnvironmentName,
                        TimeSpan.FromMinutes(Options.EnvironmentLeaseTimeoutMinutes),
                        Options.TargetBranchName,
                        Options.NoFlowIn,
                        saveZipFiles: string.IsNullOrEmpty(Options.OriginalZipFilesDirectoryPath) is false,
                        Options.OriginalZipFilesDirectoryPath,
                        Options.NoFlowOut,
                        Options.DeltaDirectoryPath,
                        cancellationToken)
                    .ConfigureAwait(false);

                // JSON is used only when the host option asks for it; otherwise the pretty form is
                // used. In both cases the output goes to standard output.
                var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
                output.Print(Printer, Out, format);
            }
            catch (FlowOutException ex)
            {
                // If we're redirecting output (likely to a file), show a pretty result on the console.
                if (HostOptions.OutputJson && IsOutputRedirected)
                    ex.Output.Print(Printer, Error, OutputFormat.Pretty);

                // Print the actual result
                var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
                // The result from the failed flow out is printed the same way as a successful
                // result. The bare rethrow then keeps the original exception and stack trace, so
                // the failure still reaches the caller.
                ex.Output.Print(Printer, Out, format);
                throw;
            }
        }
    }
}
