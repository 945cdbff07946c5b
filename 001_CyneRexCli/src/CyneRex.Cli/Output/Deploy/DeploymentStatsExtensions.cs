/*
 * Reports deployment statistics: upload volume and rate, component counts and deploy rate, and
 * optional test results with coverage. Pretty output writes one upload line, then builds each
 * further line piece by piece inside printer blocks so that individual counts can carry their own
 * color. Every rate reports 0 when its duration is zero. JSON output passes raw counts and
 * durations without computing rates.
 */
using IDeliverable.Utils.Core;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata.Services.Deployment;
using System;
using System.IO;

namespace CyneRex.Cli.Output.Deploy;

internal static class DeploymentStatsExtensions
{
    public static void Print
    (
        this DeploymentStats stats,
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

    private static void WritePretty( ConsolePrinter printer, TextWriter writer, DeploymentStats stats, int baseIndent )
    {
        // A zero upload time gives 0 instead of dividing by zero. Otherwise, 10,485,760 bytes in 4
        // seconds gives 2,621,440 bytes per second, truncated toward zero by the long cast and
        // shown with ToFileSizeString.
        long numbOfBytesPerSec = stats.TotalUploadTime == TimeSpan.Zero ? 0 : (long) ( stats.NumberBytes / stats.TotalUploadTime.TotalSeconds );

        printer.PrintLine( writer, $"Upload: {stats.NumberBytes.ToFileSizeString()} ({numbOfBytesPerSec.ToFileSizeString()}/s)", baseIndent );

        printer.PrintBlock
        (
            writer,
            block =>
            {
                // TotalSeconds is a double, so the division is done in floating point: 30
                // components over 12 seconds gives 2.5, printed as "2.5 components/s" through F1.
                double numbSec = stats.TotalDeployTime == TimeSpan.Zero ? 0 : stats.NumberComponentsTotal / stats.TotalDeployTime.TotalSeconds;

                block.PrintIndent( baseIndent );
                block.Print( $"Deploy: {stats.NumberComponentsTotal} components ({numbSec:F1} components/s), " );
                block.Print( $"{stats.NumberComponentsSucceeded} succeeded", SemanticColor.Success );

                // The failed count and its separating comma appear only when something failed, so
                // a clean run ends the line after the succeeded count.
                if ( stats.NumberComponentsFailed > 0 )
                {
                    block.Print( ", " );
                    block.Print( $"{stats.NumberComponentsFailed} failed", SemanticColor.Failure );
                }

                // Each block ends its line with an explicit CRLF rather than the platform newline.
                block.Print( "\r\n" );
            }
        );

        // A null TestStats leaves out the test line altogether.
        if ( stats.TestStats is not null )
        {
            printer.PrintBlock
            (
                writer,
                block =>
                {
                    DeploymentTestStats test = stats.TestStats;
                    double                   numbSec = test.TotalTime == TimeSpan.Zero ? 0 : test.NumberTestsTotal / test.TotalTime.TotalSeconds;

                    block.PrintIndent( baseIndent );
                    block.Print( $"Test: {test.NumberTestsTotal} tests ({numbSec:F1} tests/s), " );

                    block.Print( $"{test.NumberTestsPassed} passed", SemanticColor.Success );
                    block.Print( ", " );

                    // The passed count always prints with a trailing comma. The failed count
                    // appears only when it is non-zero and also keeps a trailing comma before the
                    // coverage figures.
                    if ( test.NumberTestsFailed > 0 )
                    {
                        block.Print( $"{test.NumberTestsFailed} failed", SemanticColor.Failure );
                        block.Print( ", " );
                    }

                    // P0 multiplies its value by 100 and shows no decimals, so each stored
                    // percentage is divided by 100 first and then shown in the current culture's
                    // percent format.
                    block.Print
                    (
                        $"{test.CodeCoveragePercent / 100:P0} code coverage, " +
                        $"{test.FlowCoveragePercent / 100:P0} flow coverage\r\n"
                    );
                }
            );
        }
    }

    public static object ToObjectForOutput( this DeploymentStats stats )
    {
        return new
        {
            NumberComponents = new
            {
                Total     = stats.NumberComponentsTotal,
                Succeeded = stats.NumberComponentsSucceeded,
                Failed    = stats.NumberComponentsFailed
            },
            NumberBytes      = stats.NumberBytes,
            TotalUploadTime  = stats.TotalUploadTime,
            TotalDeployTime  = stats.TotalDeployTime,
            TestStats        = stats.TestStats?.ToObjectForOutput()
        };
    }
}
