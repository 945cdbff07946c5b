/*
 * Prints the summary counts of an outbound run, either as one coloured text line or as a nested
 * JSON object. The text line gives the total components, a throughput rate, the attempt count and
 * the succeeded and failed counts. The JSON form adds the per-change-type counts and the raw
 * duration.
 */
#nullable enable

using CyneRex.Processes.Stack.Out.Models;
using CyneRex.Cli.Shell;
using CyneRex.Cli.Commands;

namespace CyneRex.Cli.Output.Out;

internal static class OutStatsExtensions
{
    public static void Print(this OutStats stats, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, stats, baseIndent);
                break;

            case OutputFormat.Json:
                printer.PrintJson(writer, stats.ToObjectForOutput());
                break;
        }
    }

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, OutStats stats, int baseIndent)
    {
        printer.PrintBlock(writer, a =>
        {
            // A zero TotalTime would divide by zero, so the rate falls back to 0. Otherwise, for
            // example, 120 components over 40 seconds gives 3.0 components/s, formatted to one
            // decimal place.
            var componentsPerSecond = stats.TotalTime == TimeSpan.Zero
                ? 0
                : stats.NumberComponentsTotal / stats.TotalTime.TotalSeconds;

            a.PrintIndent(baseIndent);
            a.Print($"Out: {stats.NumberComponentsTotal} components ({componentsPerSecond:F1} components/s) in {stats.NumberAttempts} attempts, ");
            a.Print($"{stats.NumberComponentsSucceeded} succeeded", SemanticColor.Success);

            // The failed count and its separating comma are written only when at least one
            // component failed, so a clean run ends with the succeeded count.
            if (stats.NumberComponentsFailed > 0)
            {
                a.Print($", ");
                a.Print($"{stats.NumberComponentsFailed} failed", SemanticColor.Failure);
            }

            a.Print("\r\n");
        });
    }

    public static object ToObjectForOutput(this OutStats stats)
    {
        // Added, modified, deleted and unchanged counts come from stats.Changes, while the success
        // and failure counts come from the stats themselves. Duration is the TotalTime TimeSpan,
        // passed as is to PrintJson.
        return new
        {
            attempts = new
            {
                number = stats.NumberAttempts,
                components = new
                {
                    added = stats.Changes.NumberAdded,
                    modified = stats.Changes.NumberModified,
                    deleted = stats.Changes.NumberDeleted,
                    unchanged = stats.Changes.NumberUnchanged,
                    total = stats.Changes.NumberItems,
                },
                component = new
                {
                    successes = stats.NumberComponentsSucceeded,
                    failures = stats.NumberComponentsFailed,
                    total = stats.NumberComponentsTotal,
                },
            },
            duration = stats.TotalTime,
        };
    }
}
