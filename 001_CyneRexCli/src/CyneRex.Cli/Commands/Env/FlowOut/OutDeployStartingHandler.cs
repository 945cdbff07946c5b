/*
 * Handles OutDeployStartingMessage before an outbound deployment. It writes the pending changes,
 * any org changes that will be clobbered and any warning to stderr, and then may ask for
 * confirmation. Its only effect on the deployment is through message.Cancel.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using CyneRex.Cli.Output;
using CyneRex.Cli.Output.Diff;
using CyneRex.Cli.Output.Out;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Out.Models;

namespace CyneRex.Cli.Commands.Env.FlowOut;

internal class OutDeployStartingHandler : IDeliverable.Utils.Core.Handlers.IHandler<OutDeployStartingMessage>
{
    private readonly ConsolePrinter mPrinter;
    private readonly HostOptions mHostOptions;

    public OutDeployStartingHandler(ConsolePrinter printer, IOptions<HostOptions> hostOptions)
    {
        mPrinter = printer;
        mHostOptions = hostOptions.Value;
    }

    public Task HandleAsync(OutDeployStartingMessage message, CancellationToken cancellationToken = new())
    {
        mPrinter.PrintLineToError("Changes to deploy:");
        message.DiffResult.Print(mPrinter, Console.Error, OutputFormat.Pretty, false);

        // The clobber section, with the parity revision number, is printed only when there is at
        // least one clobbered change; null counts as none.
        if (message.ClobberedOrgChanges?.Any() == true)
        {
            mPrinter.PrintLineToError(
                $"Latest known parity revision number: {message.LatestKnownParityRevisionNumber}");
            mPrinter.PrintLineToError("Changes in target org that will be clobbered:");
            message.ClobberedOrgChanges.Print(mPrinter, Console.Error, OutputFormat.Pretty);
        }

        if (!string.IsNullOrEmpty(message.WarningText))
            mPrinter.PrintLineToError(message.WarningText, semantic: SemanticColor.ProcessingWarning);

        // There is no prompt for check-only runs, with the no-confirm host option, or when
        // prompting is impossible, and Cancel then stays unchanged. Declining, or taking the
        // default answer of no, sets Cancel to true.
        if (!message.IsCheckOnly && !mHostOptions.NoConfirm && mPrinter.CanPrompt())
        {
            var result = mPrinter.PromptForYesNo("Are you sure you want to continue with non-validation deployment?", false);
            message.Cancel = !result;
        }

        return Task.CompletedTask;
    }
}
