/*
 * Implements stack:delete. It confirms that the named stack exists and, when prompting is allowed,
 * asks for confirmation with "no" as the default. Only then does it delete the stack through the
 * repository and report success on stderr.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Stacks;

namespace CyneRex.Cli.Commands.Stack.Delete
{
    internal class DeleteCommand : CommandBase<DeleteOptions>
    {
        public static readonly CommandInfo Info = new("stack:delete", "Delete a stack", x =>
        {
            x.AddOptions<DeleteOptions>();
        }, (services, configuration) =>
        {
        });

        private readonly IStackRepository mStackRepository;

        public DeleteCommand(ILogger<DeleteCommand> logger, IServiceProvider serviceProvider, IStackRepository stackRepository) : base(logger, serviceProvider)
        {
            mStackRepository = stackRepository;
        }

        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            var stackExists = await mStackRepository.GetStackExistsAsync(Options.StackName, cancellationToken).ConfigureAwait(false);

            // Fails before prompting, so the user is never asked to confirm deleting a stack that
            // is not there.
            if (!stackExists)
            {
                throw new Exception($"Cannot delete stack \'{Options.StackName}\' because it does not exist.");
            }

            // The question is skipped, and deletion proceeds, when confirmations are disabled or
            // the console cannot prompt. A declined answer returns without deleting and without
            // output.
            if (!HostOptions.NoConfirm && Printer.CanPrompt() && !Printer.PromptForYesNo($"All environments in the stack and their state will be irrevocably deleted; Git branches and sandboxes will not be affected. Are you sure you want to delete stack \'{Options.StackName}\'?", false))
            {
                return;
            }

            await mStackRepository.DeleteStackAsync(Options.StackName, cancellationToken).ConfigureAwait(false);

            // Written to stderr, leaving stdout empty for scripted use.
            Printer.PrintLineToError($"Stack \'{Options.StackName}\' was successfully deleted.", 0, SemanticColor.Success);
        }
    }
}
