/*
 * Prints one outbound deploy attempt: the diff it computed, the deploy it ran, and its outcome.
 * Both the text and JSON forms delegate to the diff and deploy output printers and skip either
 * part when it is null. The nullable IsSuccessful distinguishes three outcomes.
 */
#nullable enable

using CyneRex.Processes.Org.Diff.Models;
using CyneRex.Processes.Org.Deploy.Models;
using CyneRex.Processes.Stack.Out.Models;
using CyneRex.Cli.Output.Diff;
using CyneRex.Cli.Output.Deploy;
using CyneRex.Cli.Shell;
using CyneRex.Cli.Commands;

namespace CyneRex.Cli.Output.Out;

internal static class OutDeployAttemptExtensions
{
    public static void Print(this OutDeployAttempt attempt, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, attempt, baseIndent);
                break;

            case OutputFormat.Json:
                printer.PrintJson(writer, attempt.ToObjectForOutput());
                break;
        }
    }

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, OutDeployAttempt attempt, int baseIndent)
    {
        printer.PrintLine(writer, $"Diff:", baseIndent);
        // The false argument is the diff printer's flag; OutResultExtensions passes true when it
        // prints the first attempt's diff.
        attempt.DiffOutput?.Print(printer, writer, OutputFormat.Pretty, false, baseIndent + 1);

        printer.PrintLine(writer, $"Deploy:", baseIndent);
        attempt.DeployOutput?.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);

        // A null IsSuccessful means nothing was deployed in this attempt; it is checked before
        // reading Value, so true and false only cover attempts that ran.
        if (!attempt.IsSuccessful.HasValue)
        {
            printer.PrintLine(writer, $"No deployment required.", baseIndent, SemanticColor.Success);
        }
        else if (attempt.IsSuccessful.Value)
        {
            printer.PrintLine(writer, $"Attempt was successful.", baseIndent, SemanticColor.Success);
        }
        else
        {
            printer.PrintLine(writer, $"Attempt failed.", baseIndent, SemanticColor.Failure);
        }
    }

    public static object ToObjectForOutput(this OutDeployAttempt attempt)
    {
        // Index is zero-based, so the JSON number is one-based: Index 0 is written as number 1.
        return new
        {
            number = attempt.Index + 1,
            diff = attempt.DiffOutput?.ToObjectForOutput(includeNotDeployable: false),
            deploy = attempt.DeployOutput?.ToObjectForOutput(),
            isSuccessful = attempt.IsSuccessful,
        };
    }
}
