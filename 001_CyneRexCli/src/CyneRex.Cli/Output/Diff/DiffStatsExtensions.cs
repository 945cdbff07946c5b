/*
 * Reports diff statistics as one colored summary line or as JSON. The pretty line shows the number
 * of items compared, a per-second rate, and the added, modified and deleted counts, each in its
 * own semantic color. The JSON shape also carries the unchanged count, which the pretty line
 * leaves out.
 */
using IDeliverable.Utils.Core;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata.Archives.Diff;
using System;
using System.IO;

namespace CyneRex.Cli.Output.Diff;

internal static class DiffStatsExtensions
{
    public static void Print
    (
        this DiffStats stats,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0
    )
    {
        switch ( format )
        {
            case OutputFormat.Pretty:

                WritePretty( printer, writer, stats, baseIndent );
                break;

            case OutputFormat.Json:

                printer.PrintJson( writer, stats.ToObjectForOutput() );
                break;
        }
    }

    private static void WritePretty( ConsolePrinter printer, TextWriter writer, DiffStats stats, int baseIndent )
    {
        printer.PrintBlock
        (
            writer,
            block =>
            {
                // The null-forgiving operator only silences the compiler; a null Counts still
                // throws when it is read.
                DiffCounts counts  = stats.Counts!;
                // A zero total time reports 0. Otherwise, 200 items over 0.5 seconds gives 400.0
                // items/s with F1.
                double     numbSec = stats.TotalTime == TimeSpan.Zero ? 0 : counts.NumberItems / stats.TotalTime.TotalSeconds;

                block.PrintIndent( baseIndent );
                block.Print( $"Diff: {counts.NumberItems} items compared ({numbSec:F1} items/s), " );
                // Added and deleted counts carry + and - prefixes while modified has none, giving
                // lines like "+3 added, 5 modified, -1 deleted".
                block.Print( $"+{counts.NumberAdded} added",    SemanticColor.Addition     );
                block.Print( ", "                                                          );
                block.Print( $"{counts.NumberModified} modified", SemanticColor.Modification );
                block.Print( ", "                                                          );
                block.Print( $"-{counts.NumberDeleted} deleted\r\n", SemanticColor.Deletion );
            }
        );
    }

    public static object ToObjectForOutput( this DiffStats stats )
    {
        return new
        {
            NumberItems  = new
            {
                Added     = stats.Counts.NumberAdded,
                Modified  = stats.Counts.NumberModified,
                Deleted   = stats.Counts.NumberDeleted,
                Unchanged = stats.Counts.NumberUnchanged,
                Total     = stats.Counts.NumberItems
            },
            TotalTime = stats.TotalTime
        };
    }
}
