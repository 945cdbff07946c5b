/*
 * Prints the overall output of the outbound process. The pretty text shows only the result and the
 * stats. The retrieve output appears only in the JSON object, where each of the three parts
 * becomes null when it is absent.
 */
#nullable enable

using CyneRex.Processes.Org.Retrieve;
using CyneRex.Processes.Stack.Out.Models;
using CyneRex.Cli.Output.Retrieve;
using CyneRex.Cli.Shell;
using CyneRex.Cli.Commands;

namespace CyneRex.Cli.Output.Out;

internal static class OutProcessOutputExtensions
{
    public static void Print(this OutProcessOutput output, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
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

    /// <summary>
    /// The result is printed before the stats, at the same indent.
    /// </summary>
    private static void WritePretty(ConsolePrinter printer, TextWriter writer, OutProcessOutput output, int baseIndent)
    {
        output.Result.Print(printer, writer, OutputFormat.Pretty, baseIndent);
        output.Stats.Print(printer, writer, OutputFormat.Pretty, baseIndent);
    }

    public static object ToObjectForOutput(this OutProcessOutput output)
    {
        return new
        {
            retrieveOutput = output.RetrieveProcessOutput?.ToObjectForOutput(),
            result = output.Result?.ToObjectForOutput(),
            stats = output.Stats?.ToObjectForOutput(),
        };
    }
}
