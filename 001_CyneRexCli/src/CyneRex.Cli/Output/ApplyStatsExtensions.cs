/*
 * Formats apply statistics for the console or as JSON. Pretty output is one indented line with the
 * component total, a throughput figure and the added, copied, deleted and excluded counts, and the
 * first three of those counts are colored by meaning. Json output is a plain object that copies
 * the five counts and the total time.
 */
using System;
using System.IO;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata.Archives.Apply;

namespace CyneRex.Cli.Output;

internal static class ApplyStatsExtensions
{
    public static void Print(
        this ApplyStats stats,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
            {
                WritePretty(printer, writer, stats, baseIndent);
                return;
            }

            case OutputFormat.Json:
            {
                printer.PrintJson(writer, stats.ToObjectForOutput());
                return;
            }
        }
    }

    private static void WritePretty(
        ConsolePrinter printer,
        TextWriter writer,
        ApplyStats stats,
        int baseIndent)
    {
        ApplyCounts counts = stats.ComponentCounts;
        // Throughput is components divided by elapsed seconds: for example, 120 components in 40 s
        // gives 3.0 with the F1 format. A zero TotalTime yields 0 instead of dividing by zero.
        double componentsPerSec =
            stats.TotalTime == TimeSpan.Zero ? 0 : counts.NumberComponents / stats.TotalTime.TotalSeconds;

        printer.PrintBlock(
            writer,
            a =>
            {
                a.PrintIndent(baseIndent);
                a.Print($"Apply: {counts.NumberComponents} components ({componentsPerSec:F1} components/s), ");
                a.Print($"+{counts.NumberAdded} added", SemanticColor.Addition);
                a.Print(", ");
                a.Print($"{counts.NumberCopied} copied", SemanticColor.Modification);
                a.Print(", ");
                a.Print($"-{counts.NumberDeleted} deleted", SemanticColor.Deletion);
                a.Print(", ");
                // Only this last segment ends the line, and it does so with an explicit CRLF
                // rather than the writer's own newline.
                a.Print($"-{counts.NumberExcluded} excluded\r\n");
            });
    }

    public static object ToObjectForOutput(
        this ApplyStats stats)
    {
        // Copying the counts field by field fixes the JSON shape to exactly these five names,
        // rather than serializing ApplyCounts itself.
        var componentCounts = new
        {
            NumberComponents = stats.ComponentCounts.NumberComponents,
            NumberAdded = stats.ComponentCounts.NumberAdded,
            NumberCopied = stats.ComponentCounts.NumberCopied,
            NumberDeleted = stats.ComponentCounts.NumberDeleted,
            NumberExcluded = stats.ComponentCounts.NumberExcluded
        };

        return new
        {
            ComponentCounts = componentCounts,
            TotalTime = stats.TotalTime
        };
    }
}
