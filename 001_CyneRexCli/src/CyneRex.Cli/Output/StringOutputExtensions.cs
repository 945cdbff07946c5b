/*
 * Prints a single string or a sequence of strings in the chosen format: Pretty writes each string
 * as its own line at indent zero, while Json hands the value or the whole sequence straight to the
 * printer's JSON output.
 */
using System.Collections.Generic;
using System.IO;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;

namespace CyneRex.Cli.Output;

internal static class StringOutputExtensions
{
    public static void Print(this string value, ConsolePrinter printer, TextWriter writer, OutputFormat format)
    {
        // Other format values produce no output.
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, value);
                return;

            case OutputFormat.Json:
                printer.PrintJson(writer, value);
                return;
        }
    }

    /// <summary>
    /// On the Pretty path the sequence is enumerated once, with one PrintLine per element in order.
    /// </summary>
    public static void Print(this IEnumerable<string> values, ConsolePrinter printer, TextWriter writer, OutputFormat format)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, values);
                return;

            case OutputFormat.Json:
                printer.PrintJson(writer, values);
                return;
        }
    }

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, string value)
    {
        printer.PrintLine(writer, value, 0);
    }

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, IEnumerable<string> values)
    {
        foreach (var value in values)
        {
            WritePretty(printer, writer, value);
        }
    }
}
