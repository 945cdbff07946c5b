/*
 * Fills in a missing stack name on a selection message by asking the user to pick from the
 * account's stacks, sorted by name. When a name is already set, or the console cannot prompt, the
 * message is left unchanged.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IDeliverable.Utils.Core.Handlers;
using CyneRex.Cli.Commands.Stack.Create;
using CyneRex.Cli.Commands.Stack.SetDefault;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Stacks;

namespace CyneRex.Cli.Handlers
{
	internal class SelectStackHandler
		: IHandler<SelectStackMessage>
	{
		private readonly IStackRepository mStackRepository;
		private readonly ConsolePrinter mPrinter;

		public SelectStackHandler(IStackRepository stackRepository, ConsolePrinter printer)
		{
			mStackRepository = stackRepository;
			mPrinter = printer;
		}


		public async Task HandleAsync(SelectStackMessage message, CancellationToken cancellationToken = default)
		{
			if (mPrinter.CanPrompt() && string.IsNullOrEmpty(message.SelectedStackName))
			{
				var stackNames = (await mStackRepository.ListStacksAsync(cancellationToken).ConfigureAwait(false))
					.Select(stack => stack.Name)
					.OrderBy(name => name)
					.ToArray();

				// An empty account only adds a hint about the create command, and the prompt below
				// still runs with no choices.
				if (!stackNames.Any())
					mPrinter.PrintLineToError("There are no stacks in your CyneRex account. Run 'cynerex " + CreateCommand.Info.Name + "' to create a stack.", 0, SemanticColor.UserAction);

				var selectedStackName = mPrinter.PromptForChoice("Select target stack:", 0, stackNames);

				// The tip names the set-default command, whose default stack avoids this prompt.
				mPrinter.PrintLineToError("TIP: Run 'cynerex " + SetDefaultCommand.Info.Name + "' to avoid this prompt in the future.", 0, SemanticColor.UserAction);

				// The choice is written back onto the message, which is how the caller gets the
				// selected stack.
				message.SelectedStackName = selectedStackName;
			}
		}
	}
}
