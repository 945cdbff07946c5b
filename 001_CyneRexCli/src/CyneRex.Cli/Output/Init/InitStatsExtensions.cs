/*
 * Exposes initialization stats through the same Print and ToObjectForOutput pattern as the other
 * output extensions; only the JSON form carries data, which is the total time.
 */
using System.IO;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Init.Models;

namespace CyneRex.Cli.Output.Init
{
    internal static class InitStatsExtensions
    {
        public static void Print(this InitStats stats, ConsolePrinter printer, TextWriter writer, OutputFormat format,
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

        /// <summary>
        /// Pretty output writes nothing, so a text-mode caller sees no stats lines for
        /// initialization.
        /// </summary>
        private static void WritePretty(ConsolePrinter printer, TextWriter writer, InitStats stats, int baseIndent)
        {
        }

        public static object ToObjectForOutput(this InitStats stats)
        {
            return new
            {
                TotalTime = stats.TotalTime,
            };
        }
    }
}
