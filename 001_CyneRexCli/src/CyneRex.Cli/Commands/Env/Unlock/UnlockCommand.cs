using Microsoft.Extensions.Logging;
using CyneRex.Cli.Shell;

namespace CyneRex.Cli.Commands.Env.Unlock;

[Command("env:unlock", "Unlock an environment")]
class UnlockCommand : StackCommandBase<UnlockOptions>
{

	public UnlockCommand(
		ILogger<UnlockCommand> logger,
		IServiceProvider serviceProvider)
		: base(logger, serviceProvider)
	{ }


	public override string Name => Info.Name;


	public override async Task ExecuteAsync(CancellationToken cancellationToken = default)
	{
		if (Printer.CanPrompt() && !HostOptions.NoConfirm &&
			!Printer.PromptForYesNo($"Are you sure you want to unlock the environment '{Options.EnvironmentName}'?", defaultVal: false))
		{
			Printer.PrintLineToError($"Environment was not unlocked.");
			return;
		}

		await CurrentStackAccessor.UnlockEnvironmentAsync(Options.EnvironmentName,
				cancellationToken)
			.ConfigureAwait(false);

		Printer.PrintLineToError($"Environment '{Options.EnvironmentName}' was successfully unlocked.",
			0, SemanticColor.Success);
	}
}
