/*
 * Renders deployed-component results as indented, colored console lines or as anonymous objects
 * for the printer's JSON output, for one result or a sequence. Both Print overloads switch on the
 * format and call a private WritePretty or ToObjectForOutput; a format outside Pretty and Json
 * writes nothing. The sequence paths first sort by package, then component type, then component
 * name, so text and JSON list components in the same order. The sequence writer hands each item to
 * the single-result writer one indent level under its package heading.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.Deploy.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CyneRex.Cli.Output.Deploy;

internal static class DeployComponentResultExtensions
{
    public static void Print
    (
        this IEnumerable<DeployComponentResult> results,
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
        IEnumerable<DeployComponentResult> results,
        int baseIndent
    )
    {
        // The tuple key compares package, then type, then name, each with its default comparer, so
        // a null package sorts ahead of named ones. The grouping below depends on this sort,
        // because GroupBy keeps groups in order of first appearance and items in source order.
        IOrderedEnumerable<DeployComponentResult> orderedResults = results.OrderBy
        (
            result => (
                result.PackageName,
                result.ComponentType,
                result.ComponentName
            )
        );

        IEnumerable<IGrouping<string?, DeployComponentResult>> resultsByPackage
            = orderedResults.GroupBy( result => result.PackageName );

        // Example: (B, ApexClass, X), (A, Flow, Y), (A, ApexClass, Z) print "Package 'A':" with
        // ApexClass/Z then Flow/Y, then "Package 'B':" with ApexClass/X. A null package name
        // interpolates as empty, giving "Package '':".
        foreach ( IGrouping<string?, DeployComponentResult> packageResults in resultsByPackage )
        {
            printer.PrintLine( writer, $"Package '{packageResults.Key}':", baseIndent );

            foreach ( DeployComponentResult result in packageResults )
                WritePretty( printer, writer, result, baseIndent + 1 );
        }
    }

    public static object ToObjectForOutput( this IEnumerable<DeployComponentResult> results )
    {
        var orderedResults = results.OrderBy
        (
            result => (
                result.PackageName,
                result.ComponentType,
                result.ComponentName
            )
        );

        // ToArray builds a flat array in the same order as the pretty output, without package
        // grouping.
        object[] resultObjects = orderedResults
            .Select( result => result.ToObjectForOutput() )
            .ToArray();

        return resultObjects;
    }

    public static void Print
    (
        this DeployComponentResult result,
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

    private static void WritePretty( ConsolePrinter printer, TextWriter writer, DeployComponentResult result, int baseIndent )
    {
        // Only the component line is colored by outcome; its problem lines use the printer's
        // default color.
        AnsiColor color = result.IsSuccessful ? SemanticColor.Success : SemanticColor.Failure;

        printer.PrintLine( writer, $"{result.ComponentType}/{result.ComponentName}", baseIndent, color );

        foreach ( DeployComponentProblem problem in result.Problems )
        {
            printer.PrintLine
            (
                writer,
                $"- {problem.Type}: {problem.Description} ({problem.ArchiveFilePath}:{problem.Line}+{problem.Column})",
                baseIndent + 1
            );
        }
    }

    public static object ToObjectForOutput( this DeployComponentResult result )
    {
        // Problems stays a deferred Select, so the problem list is read only when the serializer
        // enumerates it. PseudoNested is always emitted as an object, even when both its fields
        // are null.
        return new
        {
            Component        = new
            {
                Id      = result.ComponentId,
                Package = result.PackageName,
                Type    = result.ComponentType,
                Name    = result.ComponentName,
                Created = result.ComponentWasCreated,
                CreatedUtc = result.ComponentCreatedUtc,
                Changed = result.ComponentWasChanged,
                Deleted = result.ComponentWasDeleted
            },
            IsSuccessful     = result.IsSuccessful,
            Problems         = result.Problems.Select
            (
                problem => new
                {
                    Path                      = problem.ArchiveFilePath,
                    Type                      = problem.Type,
                    Description               = problem.Description,
                    Line                      = problem.Line,
                    Column                    = problem.Column,
                    PseudoNested              = new
                    {
                        ComponentType = problem.PseudoNestedComponentType,
                        ComponentName = problem.PseudoNestedComponentName
                    }
                }
            )
        };
    }
}
