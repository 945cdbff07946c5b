/*
 * Prints an InProcessOutput by handing its Result and Stats to their own Print and
 * ToObjectForOutput extensions, so this code only decides how the two parts are combined.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.In;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.In.Models;

namespace CyneRex.Cli.Output;

internal static class InProcessOutputExtensions
{
	public static void Print(this InProcessOutput output, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
	{
		switch (format)
		{
			case OutputFormat.Pretty:
				WritePretty(printer, writer, output, baseIndent);
				break;
			case OutputFormat.Json:
				printer.PrintJson(writer, output.ToObjectForOutput());
				break;
		}
	}

	private static void WritePretty(ConsolePrinter printer, TextWriter writer, InProcessOutput output, int baseIndent)
	{
		// Pretty output prints Result before Stats, both at the same indent.
		output.Result.Print(printer, writer, OutputFormat.Pretty, baseIndent);
		output.Stats.Print(printer, writer, OutputFormat.Pretty, baseIndent);
	}

	/// <summary>
	/// Nests each part's own output object under a Result key and a Stats key.
	/// </summary>
	public static object ToObjectForOutput(this InProcessOutput output)
	{
		return new {
			Result = output.Result.ToObjectForOutput(),
			Stats = output.Stats.ToObjectForOutput(),
		};
	}
}
