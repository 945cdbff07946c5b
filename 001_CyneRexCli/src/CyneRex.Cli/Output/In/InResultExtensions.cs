/*
 * Prints the result of an inbound run: the retrieve result, the combined commit result, a line
 * saying whether anything was pushed, and the snapshot number when one was created. The JSON form
 * gathers the same parts plus the check-only flag.
 */
using System.IO;
using System.Linq;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.GitCommit;
using CyneRex.Cli.Output.Retrieve;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.In.Models;

namespace CyneRex.Cli.Output.In
{
    internal static class InResultExtensions
    {
        public static void Print(this InResult result, ConsolePrinter printer, TextWriter writer, OutputFormat format,
            int baseIndent = 0)
        {
            switch (format)
            {
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, result, baseIndent);
                    break;

                case OutputFormat.Json:
                    printer.PrintJson(writer, ToObjectForOutput(result));
                    break;
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, InResult result, int baseIndent)
        {
            // Both nested results print at the caller's indent, so the retrieve section and the
            // commit section appear as siblings.
            result.RetrieveResult.Print(printer, writer, OutputFormat.Pretty, baseIndent + 0);

            result.CombinedGitCommitResult.Print(printer, writer, OutputFormat.Pretty, baseIndent + 0);

            if (!result.IsCheckOnly)
            {
                // A null file list counts as zero, so no push line is printed; with three files
                // the line reads '3 changed files were pushed to remote repository.'
                var committedFileCount = result.CombinedGitCommitResult.FileResults?.Count() ?? 0;

                if (committedFileCount > 0)
                {
                    printer.PrintLine(writer, $"{committedFileCount} changed files were pushed to remote repository.",
                        baseIndent);
                }
            }
            else
            {
                // Check-only runs print this line no matter how many files the commit result
                // lists.
                printer.PrintLine(writer, "No commits were pushed to remote repository and environment state was not changed.",
                    baseIndent);
            }

            // The snapshot line does not depend on check-only and appears whenever a snapshot
            // object exists.
            if (result.EnvironmentSnapshotAfter != null)
            {
                printer.PrintLine(writer, $"Created environment snapshot number: {result.EnvironmentSnapshotAfter.Number}",
                    baseIndent);
            }
        }

        public static object ToObjectForOutput(this InResult result)
        {
            return new
            {
                CombinedRetrieveResult = result.RetrieveResult?.ToObjectForOutput(),
                CombinedGitCommitResult = result.CombinedGitCommitResult.ToObjectForOutput(),
                EnvironmentSnapshotAfter = result.EnvironmentSnapshotAfter?.ToObjectForOutput(),
                CheckOnly = result.IsCheckOnly,
            };
        }
    }
}
