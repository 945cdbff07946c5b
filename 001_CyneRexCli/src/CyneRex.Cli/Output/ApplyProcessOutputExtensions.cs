/*
 * Renders the result of an org apply in one of two output formats. Pretty output prints the apply
 * statistics and then the normalization statistics, each through its own Print extension. Json
 * output serializes an anonymous object that nests each part's own output object, so both formats
 * carry the same two sections in the same order.
 */
using System.IO;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.Normalize;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.Apply.Models;

namespace CyneRex.Cli.Output;

internal static class ApplyProcessOutputExtensions
{
    public static void Print(
        this ApplyProcessOutput output,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        // Formats other than Pretty and Json match no case and write nothing.
        switch (format)
        {
            case OutputFormat.Pretty:
            {
                WritePretty(printer, writer, output, baseIndent);
                return;
            }

            case OutputFormat.Json:
            {
                printer.PrintJson(writer, output.ToObjectForOutput());
                return;
            }
        }
    }

    private static void WritePretty(
        ConsolePrinter printer,
        TextWriter writer,
        ApplyProcessOutput output,
        int baseIndent)
    {
        output.ApplyStats.Print(printer, writer, OutputFormat.Pretty, baseIndent);
        output.NormalizationStats.Print(printer, writer, OutputFormat.Pretty, baseIndent);
    }

    public static object ToObjectForOutput(
        this ApplyProcessOutput output) =>
        new
        {
            ApplyStats = output.ApplyStats.ToObjectForOutput(),
            NormalizationStats = output.NormalizationStats.ToObjectForOutput()
        };
}
