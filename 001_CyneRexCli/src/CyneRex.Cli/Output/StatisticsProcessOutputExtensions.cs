using System.IO;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.Statistics.Models;

namespace CyneRex.Cli.Output;

/// <summary>
/// Renders StatisticsProcessOutput as its result followed by its timing statistics.
/// </summary>
internal static class StatisticsProcessOutputExtensions
{
    /// <summary>
    ///     Prints the <see cref="StatisticsProcessOutput" />.
    /// </summary>
    /// <param name="output">
    ///     The output object.
    /// </param>
    /// <param name="printer">
    ///     The <see cref="ConsolePrinter" />.
    /// </param>
    /// <param name="writer">
    ///     The <see cref="TextWriter" />.
    /// </param>
    /// <param name="format">
    ///     The <see cref="OutputFormat" />.
    /// </param>
    /// <param name="baseIndent">
    ///     The base indentation level.
    /// </param>
    public static void Print(
        this StatisticsProcessOutput output,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        // Formats other than Pretty and Json print nothing.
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
    /// Result prints first and stats second, both at the same base indent. Each uses its own Print
    /// with Pretty fixed, so each controls its own layout.
    /// </summary>
    private static void WritePretty(
        ConsolePrinter printer,
        TextWriter writer,
        StatisticsProcessOutput output,
        int baseIndent)
    {
        output.Result.Print(
            printer: printer,
            writer: writer,
            format: OutputFormat.Pretty,
            baseIndent: baseIndent);
        output.Stats.Print(
            printer: printer,
            writer: writer,
            format: OutputFormat.Pretty,
            baseIndent: baseIndent);
    }

    /// <summary>
    ///     Converts the <see cref="StatisticsProcessOutput" /> to an object for output.
    /// </summary>
    /// <param name="output">
    ///     The output object.
    /// </param>
    public static object ToObjectForOutput(this StatisticsProcessOutput output)
    {
        // Result and stats are converted by their own extensions and kept under separate keys.
        return new
        {
            result = output.Result.ToObjectForOutput(),
            stats = output.Stats.ToObjectForOutput()
        };
    }
}
