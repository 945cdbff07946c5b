/*
 * Renders a diff run's output either as indented console text or as a JSON-ready object, and hands
 * the result and stats parts to their own Print and ToObjectForOutput extensions.
 */
using System.IO;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.Diff.Models;

namespace CyneRex.Cli.Output.Diff
{
    internal static class DiffProcessOutputExtensions
    {
        public static void Print(this DiffProcessOutput output, ConsolePrinter printer, TextWriter writer,
            OutputFormat format, bool includeNotDeployable, int baseIndent = 0)
        {
            // Only the Pretty and Json formats produce output; any other format value matches no
            // case and writes nothing.
            switch (format)
            {
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, output, includeNotDeployable, baseIndent);
                    break;

                case OutputFormat.Json:
                    printer.PrintJson(writer, ToObjectForOutput(output, includeNotDeployable));
                    break;
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, DiffProcessOutput output,
            bool includeNotDeployable, int baseIndent)
        {
            // The not-deployable flag reaches only the result; the stats follow it at the same
            // indent.
            output.Result.Print(printer, writer, OutputFormat.Pretty, includeNotDeployable, baseIndent);

            output.Stats.Print(printer, writer, OutputFormat.Pretty, baseIndent);
        }

        public static object ToObjectForOutput(this DiffProcessOutput output, bool includeNotDeployable)
        {
            return new
            {
                Result = output.Result.ToObjectForOutput(includeNotDeployable),
                Stats = output.Stats.ToObjectForOutput(),
            };
        }
    }
}
