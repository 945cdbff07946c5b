/*
 * Writes the committed-file section of a git commit result and hands the file list to the per-file
 * extensions one indent level deeper, or returns its JSON form wrapping the same list.
 */
using System.IO;
using System.Linq;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.GitCommit.Models;

namespace CyneRex.Cli.Output.GitCommit
{
    internal static class GitCommitResultExtensions
    {
        public static void Print(this GitCommitResult result, ConsolePrinter printer, TextWriter writer,
            OutputFormat format, int baseIndent = 0)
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

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, GitCommitResult result,
            int baseIndent)
        {
            // An empty file list collapses to a single 'None' line instead of a heading with
            // nothing under it; when there are files, the heading is followed by the grouped
            // per-commit listing.
            if (result.FileResults.Any())
            {
                printer.PrintLine(writer, "Committed files:", baseIndent);

                result.FileResults.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
            }
            else
            {
                printer.PrintLine(writer, "Committed files: None", baseIndent);
            }
        }

        public static object ToObjectForOutput(this GitCommitResult result)
        {
            // JSON keeps an empty array for no files rather than a special value.
            return new
            {
                FileResults = result.FileResults.ToObjectForOutput(),
            };
        }
    }
}
