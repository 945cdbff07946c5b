/*
 * Writes command-line help to the error stream through ConsolePrinter. It can print a short hint
 * on how to get help, a general screen of visible commands, options and help forms, or a
 * per-command screen whose usage line is built from the required arguments. Both help screens use
 * ListArguments, which prints a titled section of argument syntaxes with their descriptions and
 * default values.
 */
using System.Globalization;
using System.Text;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Commands;

namespace CyneRex.Cli.Shell;

internal class HelpPrinter
{
	public static void PrintHelpInstruction(ConsolePrinter printer)
	{
		printer.PrintNewLineToError();
		printer.PrintLineToError("To show command line usage help, try:");
		printer.PrintLineToError("cynerex --help | -h", semantic: SemanticColor.Emphasis);
		printer.PrintNewLineToError();
	}

	public static void PrintBasicHelp(ConsolePrinter printer, ArgumentSpecification argumentsSpecification)
	{
		// ToDictionary throws if two visible commands share a name. Commands are then printed
		// sorted by name.
		var availableCommands = CommandInfo.All
			.Where(x => !x.IsHidden)
			.ToDictionary(x => x.Name, x => x.Description);

		printer.PrintNewLineToError();
		printer.PrintLineToError("Usage:");
		printer.PrintLineToError("cynerex <command> --argument=value ... [options]", indent: 2, semantic: SemanticColor.Emphasis);

		printer.PrintNewLineToError();
		printer.PrintLineToError("Commands:");
		foreach (var title in availableCommands.Keys.OrderBy(x => x))
		{
			printer.PrintLineToError(title, indent: 2, semantic: SemanticColor.Emphasis);
			printer.PrintLineToError(availableCommands[title], indent: 4);
		}

		// The whole argument list of the specification is passed here, not split into groups as in
		// PrintCommandHelp.
		ListArguments(printer, "Options:", argumentsSpecification.Arguments);

		printer.PrintNewLineToError();
		printer.PrintLineToError("Help:");
		printer.PrintLineToError("cynerex --help | -h", indent: 2, semantic: SemanticColor.Emphasis);
		printer.PrintLineToError(@"Show this help screen", indent: 4);

		printer.PrintLineToError("cynerex <command> --help | -h", indent: 2, semantic: SemanticColor.Emphasis);
		printer.PrintLineToError(@"Show quick argument reference for the specified command", indent: 4);

		printer.PrintLineToError("cynerex --version", indent: 2, semantic: SemanticColor.Emphasis);
		printer.PrintLineToError(@"Show version information", indent: 4);
	}

	public static void PrintCommandHelp(ConsolePrinter printer, CommandInfo commandInfo, ArgumentSpecification argumentsSpecification)
	{
		// Hidden arguments are dropped first. Each remaining argument lands in exactly one group,
		// and a required argument is listed under Arguments whether it is global or not.
		var requestedArguments = argumentsSpecification.Arguments.Where(x => !x.IsHidden).ToArray();
		var requiredArguments = requestedArguments.Where(x => x.GetIsRequired()).ToArray();
		var nonRequiredNonGlobalArguments = requestedArguments.Where(x => !x.GetIsRequired() && !x.IsGlobal).ToArray();
		var nonRequiredGlobalArguments = requestedArguments.Where(x => !x.GetIsRequired() && x.IsGlobal).ToArray();

		var commandLine = new StringBuilder();
		// Invariant culture keeps the usage line free of locale effects. For a command with one
		// required argument the result is cynerex, the command name and that argument's syntax
		// without aliases, followed by [options].
		commandLine.Append(CultureInfo.InvariantCulture, $"cynerex {commandInfo.Name}");
		foreach (var argument in requiredArguments)
		{
			commandLine.Append(CultureInfo.InvariantCulture, $" {argument.GetSyntax(includeAliases: false)}");
		}

		commandLine.Append(" [options]");

		printer.PrintNewLineToError();
		printer.PrintLineToError("Usage:");
		printer.PrintLineToError(commandLine.ToString(), indent: 2, semantic: SemanticColor.Emphasis);

		ListArguments(printer, "Arguments:", requiredArguments);
		ListArguments(printer, "Options:", nonRequiredNonGlobalArguments);
		ListArguments(printer, "Global options:", nonRequiredGlobalArguments);
	}

	private static void ListArguments(ConsolePrinter printer, string title, IEnumerable<Argument> arguments)
	{
		// An empty group prints nothing, not even its title.
		if (arguments.Any())
		{
			printer.PrintNewLineToError();
			printer.PrintLineToError(title);

			// Arguments with more aliases come first. OrderByDescending is stable, so arguments
			// with equal counts keep their given order.
			foreach (var argument in arguments.OrderByDescending(x => x.Aliases.Count))
			{
				printer.PrintLineToError(argument.GetSyntax(includeAliases: true), indent: 2, semantic: SemanticColor.Emphasis);
				var description = argument.Description;
				var defaultValue = argument.GetDefaultValues().Select(x => x.Value.ToCamelCase()).ToArray();
				if (defaultValue.Any())
				{
					var joinedValues = string.Join(", ", defaultValue);
					// If the description is null and defaults exist, the concatenation still gives
					// a line holding only the default note, because adding null to a string yields
					// the string.
					description += $" (default: {joinedValues})";
				}

				if (description is not null)
				{
					printer.PrintLineToError(description, indent: 4);
				}
			}
		}
	}
}
