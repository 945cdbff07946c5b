/*
 * Renders an OutClobberException either as indented human-readable lines or as a JSON object. Both
 * forms hand the nested clobbered-change list to that type's own Print and ToObjectForOutput
 * extensions, so the two formats carry the same data. Any format other than Pretty or Json writes
 * nothing.
 */
using System.Globalization;
using System.IO;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Out;

namespace CyneRex.Cli.Output.Out;

internal static class OutClobberExceptionExtensions
{
    public static void Print(
        this OutClobberException ex,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, ex, baseIndent);
                break;
            case OutputFormat.Json:
                printer.PrintJson(writer, ex.ToObjectForOutput());
                break;
        }
    }

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, OutClobberException ex,
        int baseIndent)
    {
        // A missing revision number prints as the literal text null. A present number is formatted
        // with the current culture.
        var latestKnownRevisionString = ex.LatestKnownParityRevisionNumber.HasValue
            ? ex.LatestKnownParityRevisionNumber.Value.ToString(CultureInfo.CurrentCulture)
            : "null";

        printer.PrintLine(writer, "Latest known parity revision number: " +
                                  latestKnownRevisionString, baseIndent);

        printer.PrintLine(writer, "Changes in target org that could have been clobbered:", baseIndent);
        // The change list always prints in Pretty form, one indent level deeper than its heading,
        // whatever format the caller chose.
        ex.ClobberedOrgChanges.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
    }

    public static object ToObjectForOutput(this OutClobberException ex)
    {
        return new
        {
            LatestKnownParityRevisionNumber = ex.LatestKnownParityRevisionNumber,
            ClobberedOrgChanges = ex.ClobberedOrgChanges.ToObjectForOutput(),
        };
    }
}
