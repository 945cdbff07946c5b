/*
 * Prints failed test classes with their failing methods, as pretty lines or JSON. The pretty path
 * loops over the classes and writes a class heading, then one failure-colored line per failing
 * method one level deeper. The single-class JSON shape uses short keys and adds the stack trace,
 * which the pretty text leaves out.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.Deploy.Models;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CyneRex.Cli.Output.Deploy;

internal static class DeployTestFailureClassExtensions
{
    public static void Print
    (
        this IEnumerable<DeployTestClassFailure> results,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0
    )
    {
        switch ( format )
        {
            case OutputFormat.Pretty:

                WritePretty( printer, writer, results, baseIndent );
                break;

            case OutputFormat.Json:

                printer.PrintJson( writer, results.ToObjectForOutput() );
                break;
        }
    }

    private static void WritePretty
    (
        ConsolePrinter printer,
        TextWriter writer,
        IEnumerable<DeployTestClassFailure> results,
        int baseIndent
    )
    {
        // Classes print in the sequence's own order, with no sorting, unlike the component lists.
        foreach ( DeployTestClassFailure result in results )
            WritePretty( printer, writer, result, baseIndent );
    }

    public static object ToObjectForOutput( this IEnumerable<DeployTestClassFailure> results )
    {
        // The sequence is returned unchanged, so collection JSON is built from the
        // DeployTestClassFailure objects themselves and not through the per-class projection
        // below.
        return results;
    }

    public static void Print
    (
        this DeployTestClassFailure result,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0
    )
    {
        switch ( format )
        {
            case OutputFormat.Pretty:

                WritePretty( printer, writer, result, baseIndent );
                break;

            case OutputFormat.Json:

                printer.PrintJson( writer, result.ToObjectForOutput() );
                break;
        }
    }

    private static void WritePretty
    (
        ConsolePrinter printer,
        TextWriter writer,
        DeployTestClassFailure result,
        int baseIndent
    )
    {
        var @class = result.Class;

        // Example: package core, class OrderTests gives "core/OrderTests (<id>):". A failing
        // method saveOrder with type System.AssertException and message "Expected 2" then adds
        // "saveOrder(): System.AssertException Expected 2".
        printer.PrintLine( writer, $"{@class.PackageName}/{@class.Name} ({@class.Id}):", baseIndent );

        foreach ( var failure in result.Failures )
        {
            printer.PrintLine
            (
                writer,
                $"{failure.MethodName}(): {failure.Type} {failure.Message}",
                indent: baseIndent + 1,
                color: SemanticColor.Failure
            );
        }
    }

    public static object ToObjectForOutput( this DeployTestClassFailure result )
    {
        // ToArray materializes the failures, so the list is read once, when this object is built.
        return new
        {
            Class    = new
            {
                Id     = result.Class.Id,
                Pkg    = result.Class.PackageName,
                Ns     = result.Class.NamespacePrefix,
                Name   = result.Class.Name
            },

            Failures = result.Failures.Select
            (
                failure => new
                {
                    Method = failure.MethodName,
                    Type   = failure.Type,
                    Msg    = failure.Message,
                    Stack  = failure.StackTrace
                }
            )
            .ToArray()
        };
    }
}
