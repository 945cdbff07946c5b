/*
 * Writes the overall outcome of a deploy process: the API result, the statistics, component
 * successes and failures, and test-class failures. The pretty path calls each part's own Print
 * with a fixed Pretty format in a fixed order and indents list sections one level under their
 * headings. The JSON path builds each part's object first and nests them under ApiResult, Stats,
 * Components and Tests, with null for any absent list.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.Deploy.Models;
using System.IO;
using System.Linq;

namespace CyneRex.Cli.Output.Deploy;

internal static class DeployProcessOutputExtensions
{
    public static void Print
    (
        this DeployProcessOutput output,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0
    )
    {
        switch ( format )
        {
            case OutputFormat.Pretty:

                WritePretty( printer, writer, output, baseIndent );
                break;

            case OutputFormat.Json:

                printer.PrintJson( writer, output.ToObjectForOutput() );
                break;
        }
    }

    private static void WritePretty( ConsolePrinter printer, TextWriter writer, DeployProcessOutput output, int baseIndent )
    {
        output.ApiResult.Print( printer, writer, OutputFormat.Pretty, baseIndent: baseIndent );
        output.Stats.Print( printer, writer, OutputFormat.Pretty, baseIndent: baseIndent );

        // Successes appear only when the list is present and non-empty; no placeholder line is
        // printed when there are none.
        if ( output.Successes is not null && output.Successes.Any() )
        {
            printer.PrintLine( writer, "Deployed components:", baseIndent );
            output.Successes.Print( printer, writer, OutputFormat.Pretty, baseIndent: baseIndent + 1 );
        }

        // A null Failures list is treated like an empty one and prints "No failed components."
        if ( output.Failures is not null && output.Failures.Any() )
        {
            printer.PrintLine( writer, "Failed components:", baseIndent );
            output.Failures.Print( printer, writer, OutputFormat.Pretty, baseIndent: baseIndent + 1 );
        }
        else
        {
            printer.PrintLine( writer, "No failed components.", baseIndent );
        }

        // A null test-failure list skips the tests section entirely, while an empty list prints
        // "No test failures.", so the two states can be told apart.
        if ( output.TestFailures is not null )
        {
            if ( output.TestFailures.Any() )
            {
                printer.PrintLine( writer, "Test failures:", baseIndent );
                output.TestFailures.Print( printer, writer, OutputFormat.Pretty, baseIndent: baseIndent + 1 );
            }
            else
            {
                printer.PrintLine( writer, "No test failures.", baseIndent );
            }
        }
    }

    public static object ToObjectForOutput( this DeployProcessOutput output )
    {
        object  apiResult    = output.ApiResult.ToObjectForOutput();
        object  stats        = output.Stats.ToObjectForOutput();
        // The null-conditional calls keep a missing list as null in the JSON instead of an empty
        // array.
        object? successes    = output.Successes?.ToObjectForOutput();
        object? failures     = output.Failures?.ToObjectForOutput();
        object? testFailures = output.TestFailures?.ToObjectForOutput();

        return new
        {
            ApiResult    = apiResult,
            Stats        = stats,
            Components   = new
            {
                Success  = successes,
                Failures = failures
            },
            Tests        = new
            {
                Failures = testFailures
            }
        };
    }
}
