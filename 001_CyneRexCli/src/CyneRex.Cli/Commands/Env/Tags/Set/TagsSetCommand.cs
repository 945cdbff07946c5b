/*
 * Adds or replaces tags on one or more environments of the current stack, previewing every change
 * before writing it. Tag specs are parsed first, and all environment names are checked against the
 * stack before any output is printed. A preview pass counts additions and modifications, and these
 * counts decide whether to prompt and whether to write at all. The actual write happens inside
 * ModifyCurrentStackAsync's callback, which repeats the same comparison against the stack instance
 * that callback receives.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Commands.Env.Tags;
using CyneRex.Cli.Shell;
using CyneRex.Core;
using CyneRex.Processes.Stack.Services;
using CyneRex.Stacks.Data.Models;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Cli.Commands.Env.Tags.Set;

using Stacks = CyneRex.Stacks;

class TagsSetCommand : CommandBase<TagsSetOptions>
{
	/// <summary>
	/// Registers "env:tags:set" as a stack-based command whose arguments come from TagsSetOptions.
	/// </summary>
	public static readonly CommandInfo Info = new("env:tags:set", "Set tags on environments",
		spec => spec.AddOptions<TagsSetOptions>(), (_, _) => { }, isStackBasedCommand: true);

	private readonly ICurrentStackAccessor mCurrentStackAccessor;


	public TagsSetCommand(
		ILogger<TagsSetCommand> logger,
		IServiceProvider serviceProvider)
		: base(logger, serviceProvider)
	{
		// Resolved once in the constructor and used for both the read and the later modify call.
		mCurrentStackAccessor = serviceProvider.GetRequiredService<ICurrentStackAccessor>();
	}


	public override string Name => Info.Name;


	public override async Task ExecuteAsync(CancellationToken cancellationToken = default)
	{
		var tags = TagSpecUtility.ParseTagSpecs(Options.TagSpecs);

		// An empty parse result ends the command without reading the stack or printing anything.
		if (!tags.Any()) return;

		var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true,
				cancellationToken)
			.ConfigureAwait(false);

		// Every unknown name is collected and sorted, so one error lists them all along with the
		// valid names.
		var unknownEnvironmentNames = Options.EnvironmentNames
			.Where(x => stack.GetEnvironmentByName(x, false) == null)
			.OrderBy(x => x)
			.ToArray();

		if (unknownEnvironmentNames.Any())
			throw new ControlledFailureException(
				$"Environments [{string.Join(", ", unknownEnvironmentNames)}] do not exist in stack '{stack.Name}'. Valid environment names are: [{string.Join(", ", stack.Environments.Select(e => e.Name).OrderBy(n => n))}]");

		var additionCount = 0;
		var modificationCount = 0;

		// Environments and tags are sorted here only so the preview reads in a stable order.
		// Counts add up across environments, so tag "a" missing on two environments gives
		// additionCount 2.
		foreach (var envName in Options.EnvironmentNames.OrderBy(x => x))
		{
			var environment = stack.GetEnvironmentByName(envName, true);
			Printer.PrintLineToError($"Environment '{envName}':");

			foreach (var tag in tags.OrderBy(x => x.Key))
			{
				// A null value shows as the bare key ("tier"); otherwise key and value are joined
				// ("tier:gold").
				var tagId = tag.Value == null
					? tag.Key : tag.Key + ":" + tag.Value;

				if (environment.Tags.ContainsKey(tag.Key))
				{
					// The comparison is ordinal, so "Gold" against "gold" counts as a
					// modification, while null against null counts as unchanged.
					if (!string.Equals(tag.Value, environment.Tags[tag.Key], StringComparison.Ordinal))
					{
						var originalValue = environment.Tags[tag.Key] ?? "<empty>";
						Printer.PrintLineToError(
							$"[~] {tagId} {AnsiCode.Strikethrough}{originalValue}{AnsiCode.StrikethroughOff}",
							1, SemanticColor.Modification);
						modificationCount++;
					}
					else
					{
						Printer.PrintLineToError($"[=] {tagId}",
							1);
					}
				}
				else
				{
					Printer.PrintLineToError($"[+] {tagId}",
						1,  SemanticColor.Addition);
					additionCount++;
				}
			}
		}

		// Only replacements ask for confirmation, and the default answer is no. Pure additions,
		// NoConfirm, or a non-interactive printer skip the prompt.
		if (!HostOptions.NoConfirm && Printer.CanPrompt() && modificationCount > 0)
		{
			if (!Printer.PromptForYesNo(
					$"{modificationCount} existing tag values will be replaced in stack '{stack.Name}'. Are you sure you want to continue?",
					defaultChoiceIsYes: false))
			{
				Printer.PrintLineToError("No changes were made.");
				return;
			}
		}

		if (additionCount > 0 || modificationCount > 0)
		{
			// Environments are looked up again on @in and each tag is compared again, so only
			// differing values are logged and written. Tags already equal are left untouched.
			stack = await mCurrentStackAccessor.ModifyCurrentStackAsync((Stacks.Data.Models.Stack @in) =>
			{
				foreach (var envName in Options.EnvironmentNames)
				{
					var environment = @in.GetEnvironmentByName(envName, true);
					foreach (var tag in tags)
					{
						var tagId = tag.Value == null
							? tag.Key : tag.Key + ":" + tag.Value;
						if (environment.Tags.ContainsKey(tag.Key))
						{
							if (!string.Equals(tag.Value, environment.Tags[tag.Key], StringComparison.Ordinal))
							{
								var originalValueDisplay = environment.Tags[tag.Key] == null
									? tag.Key
									: tag.Key + ":" + environment.Tags[tag.Key];
								
								Logger.LogInformation($"Replacing tag '{originalValueDisplay}' with '{tagId}' on environment '{envName}' in stack '{@in.Name}.");
								environment.Tags[tag.Key] = tag.Value;
							}
						}
						else
						{
							Logger.LogInformation($"Adding tag '{tagId}' on environment '{envName}' in stack '{@in.Name}.");
							environment.Tags[tag.Key] = tag.Value;
						}
					}
				}
			}, cancellationToken).ConfigureAwait(false);
		}
		else
		{
			Printer.PrintLineToError($"No changes needed.");
		}
	}
}
