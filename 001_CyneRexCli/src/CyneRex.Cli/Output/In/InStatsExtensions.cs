/*
 * Prints the statistics of an inbound run: a summary line with the commit-branch count and
 * throughput, then the retrieval, apply and commit stats, each at the same indent. The JSON form
 * nests those three stats objects and the total time.
 */
using System.IO;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.GitCommit;
using CyneRex.Cli.Output.Retrieve;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.In.Models;

namespace CyneRex.Cli.Output.In
{
    internal static class InStatsExtensions
    {
        public static void Print(this InStats stats, ConsolePrinter printer, TextWriter writer, OutputFormat format,
            int baseIndent = 0)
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

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, InStats stats, int baseIndent)
        {
            // A zero total time yields a rate of 0 instead of a division by zero; otherwise the
            // count is divided by the seconds as a double, so 6 branches over 4 seconds gives 1.5,
            // printed with one decimal as '1.5'.
            var rate = stats.TotalTime == System.TimeSpan.Zero
                ? 0
                : stats.NumberCommitBranches / stats.TotalTime.TotalSeconds;

            printer.PrintLine(writer, $"In: {stats.NumberCommitBranches} commit branches ({rate:F1} branches/s)", baseIndent);

            // The sub-stats follow the summary line in the order retrieval, apply, commit.
            stats.RetrievalStats.Print(printer, writer, OutputFormat.Pretty, baseIndent);

            stats.CombinedApplyStats.Print(printer, writer, OutputFormat.Pretty, baseIndent);

            stats.CombinedGitCommitStats.Print(printer, writer, OutputFormat.Pretty, baseIndent);
        }

        public static object ToObjectForOutput(this InStats stats)
        {
            return new
            {
                Retrieval = stats.RetrievalStats.ToObjectForOutput(),
                Apply = stats.CombinedApplyStats.ToObjectForOutput(),
                GitCommit = stats.CombinedGitCommitStats.ToObjectForOutput(),
                TotalTime = stats.TotalTime,
            };
        }
    }
}
