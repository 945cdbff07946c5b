/*
 * Renders a git commit run's output: in text mode the committed-file result followed by its stats
 * at the same indent, in JSON mode an object with Result and Stats built by those parts' own
 * converters.
 */
using System.IO;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.GitCommit.Models;

namespace CyneRex.Cli.Output.GitCommit
{
    internal static class GitCommitProcessOutputExtensions
    {
        public static void Print(this GitCommitProcessOutput output, ConsolePrinter printer, TextWriter writer,
            OutputFormat format, int baseIndent = 0)
        {
            // Formats other than Pretty and Json match no case, so nothing is written for them.
            switch (format)
            {
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, output, baseIndent);
                    break;

                case OutputFormat.Json:
                    printer.PrintJson(writer, ToObjectForOutput(output));
                    break;
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, GitCommitProcessOutput output,
            int baseIndent)
        {
            // Result goes first, so the file list appears above the stats lines.
            output.Result.Print(printer, writer, OutputFormat.Pretty, baseIndent);

            output.Stats.Print(printer, writer, OutputFormat.Pretty, baseIndent);
        }

        public static object ToObjectForOutput(this GitCommitProcessOutput output)
        {
            return new
            {
                Result = output.Result.ToObjectForOutput(),
                Stats = output.Stats.ToObjectForOutput(),
            };
        }
    }
}
