/*
 * Reports how much work a statistics run did, as one summary line for Pretty output or as an
 * object with processed counts and total time for Json.
 */
using System;
using System.IO;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata.Services.Statistics;

namespace CyneRex.Cli.Output;

internal static class StatisticsStatsExtensions
{
    public static void Print(this StatisticsStats stats, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
    {
        // Formats other than Pretty and Json write nothing.
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, stats, baseIndent);
                return;

            case OutputFormat.Json:
                printer.PrintJson(writer, stats.ToObjectForOutput());
                return;
        }
    }

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, StatisticsStats stats, int baseIndent)
    {
        // The rate is guarded against a zero duration: 500 components over 2 seconds gives 250.0,
        // while a zero TotalTime prints 0.0 instead of dividing by zero.
        var componentsPerSec = stats.TotalTime == TimeSpan.Zero ? 0 : stats.NumberComponentsProcessed / stats.TotalTime.TotalSeconds;
        printer.PrintBlock(writer, a =>
        {
            a.PrintIndent(baseIndent);
            a.Print($"Statistics: {stats.NumberPackagesProcessed} packages, {stats.NumberComponentsProcessed} components ({componentsPerSec:F1} components/s), ");
            a.Print("\r\n");
        });
    }

    public static object ToObjectForOutput(this StatisticsStats stats)
    {
        // Time is passed as the raw TimeSpan, so its form depends on whatever serialization
        // PrintJson applies.
        return new
        {
            NumberProcessed = new
            {
                Packages = stats.NumberPackagesProcessed,
                Components = stats.NumberComponentsProcessed,
            },
            Time = stats.TotalTime,
        };
    }
}
