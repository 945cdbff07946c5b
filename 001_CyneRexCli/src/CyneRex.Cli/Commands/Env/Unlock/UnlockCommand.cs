/*
 * Unlocks one environment of the current stack, asking for confirmation first when a prompt is
 * possible.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Shell;

namespace CyneRex.Cli.Commands.Env.Unlock;

class UnlockCommand : StackCommandBase<UnlockOptions>
{
	public static readonly CommandInfo Info = new("env:unlock", "Unlock an environment",
		spec => spec.AddOptions<UnlockOptions>(),
		(services, configuration) => services.AddStackCommand<UnlockCommand, UnlockOptions, UnlockOptionsValidator>(configuration),
		isStackBasedCommand: true);

	public UnlockCommand(
		ILogger<UnlockCommand> logger,
		IServiceProvider serviceProvider)
		: base(logger, serviceProvider)
	{ }


	public override string Name => Info.Name;


	public override async Task ExecuteAsync(CancellationToken cancellationToken = default)
	{
		// Because of short-circuiting, PromptForYesNo runs only when prompting is possible and
		// NoConfirm is off. The default answer is no.
		if (Printer.CanPrompt() && !HostOptions.NoConfirm &&
			!Printer.PromptForYesNo($"Are you sure you want to unlock the environment '{Options.EnvironmentName}'?", defaultChoiceIsYes: false))
		{
			Printer.PrintLineToError($"Environment was not unlocked.");
			return;
		}

		await CurrentStackAccessor.UnlockEnvironmentAsync(Options.EnvironmentName,
				cancellationToken)
			.ConfigureAwait(false);

		// Printed only if UnlockEnvironmentAsync returns without throwing.
		Printer.PrintLineToError($"Environment '{Options.EnvironmentName}' was successfully unlocked.",
			0, SemanticColor.Success);
	}
}
