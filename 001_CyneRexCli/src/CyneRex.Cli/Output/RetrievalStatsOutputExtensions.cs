/*
 * Reports retrieval statistics as a one-line summary or as a JSON object. The text form adds a
 * components-per-second rate and a readable byte size; the JSON form holds the raw counts and the
 * total time.
 */
using IDeliverable.Utils.Core;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata.Services.Retrieval;

namespace CyneRex.Cli.Output
{
    internal static class RetrievalStatsOutputExtensions
    {
        public static void Print(this RetrievalStats stats, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
        {
            // A zero total time gives a rate of 0 instead of dividing by zero. For example, 500
            // components in 20 seconds gives 25.0 components/s.
            var componentsPerSecond = stats.TotalTime == TimeSpan.Zero ? 0D : stats.NumberComponents / stats.TotalTime.TotalSeconds;

            switch (format)
            {
                case OutputFormat.Flat:
                    // The flat and pretty lines have the same text; only the pretty one is
                    // indented.
                    printer.PrintLine(writer, $"Retrieve: {stats.NumberPackages} packages, {stats.NumberComponents} components ({componentsPerSecond:F1} components/s), {stats.NumberBatches} batches, {stats.NumberBytes.ToFileSizeString()}");
                    break;
                case OutputFormat.Pretty:
                    printer.PrintLine(writer, $"Retrieve: {stats.NumberPackages} packages, {stats.NumberComponents} components ({componentsPerSecond:F1} components/s), {stats.NumberBatches} batches, {stats.NumberBytes.ToFileSizeString()}", indent: baseIndent);
                    break;
                case OutputFormat.Json:
                    printer.PrintJson(writer, stats.ToObjectForOutput());
                    break;
            }        
        }

        /// <summary>
        /// The JSON form has the raw byte count and the total time as a TimeSpan, and it leaves out
        /// the computed rate.
        /// </summary>
        public static object ToObjectForOutput(this RetrievalStats stats)
        {
            return new
            {
                totals = new
                {
                    numberOfPackages = stats.NumberPackages,
                    numberOfComponents = stats.NumberComponents,
                    numberOfBatches = stats.NumberBatches,
                    numberOfBytes = stats.NumberBytes,
                },
                totalTime = stats.TotalTime,
            };
        }
    }
}
