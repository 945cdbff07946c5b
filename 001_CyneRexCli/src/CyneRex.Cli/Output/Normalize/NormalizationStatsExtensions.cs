/*
 * Prints normalization stats as one colored summary line with the normalized count, a throughput
 * rate and, when any failed, a failure count; JSON mode returns the counts and the total time.
 */
using System;
using System.IO;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata.Archives.Normalization;

namespace CyneRex.Cli.Output.Normalize
{
    internal static class NormalizationStatsExtensions
    {
        public static void Print(this NormalizationStats stats, ConsolePrinter printer, TextWriter writer,
            OutputFormat format, int baseIndent = 0)
        {
            switch (format)
            {
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, stats, baseIndent);
                    break;

                case OutputFormat.Json:
                    printer.PrintJson(writer, ToObjectForOutput(stats));
                    break;
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, NormalizationStats stats,
            int baseIndent)
        {
            // The line is assembled in a block so the failure count can be printed in its own
            // color on the same line, ending with an explicit line break.
            printer.PrintBlock(writer, block =>
            {
                block.PrintIndent(baseIndent);

                // A zero total time gives a rate of 0 instead of a division by zero; 30 components
                // in 12 seconds gives 2.5, shown as '2.5'.
                var rate = stats.TotalTime == TimeSpan.Zero
                    ? 0
                    : stats.Counts.NumberComponentsNormalized / stats.TotalTime.TotalSeconds;

                block.Print($"Normalize: {stats.Counts.NumberComponentsNormalized} components normalized ({rate:F1} components/s)");

                // The failure part is appended only for a positive count, e.g. ', 2 failed' in the
                // failure color.
                if (stats.Counts.NumberComponentsFailed > 0)
                {
                    block.Print(", ");
                    block.Print($"{stats.Counts.NumberComponentsFailed} failed", SemanticColor.Failure);
                }

                block.Print("\r\n");
            });
        }

        public static object ToObjectForOutput(this NormalizationStats stats)
        {
            return new
            {
                Counts = new
                {
                    NumberComponentsNormalized = stats.Counts.NumberComponentsNormalized,
                    NumberComponentsFailed = stats.Counts.NumberComponentsFailed,
                },
                TotalTime = stats.TotalTime,
            };
        }
    }
}
