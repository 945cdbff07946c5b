/*
 * Lists configured stacks either as a console table or as a JSON array, marking the stack whose ID
 * equals the given default. Pretty output sorts rows by name only. JSON puts the default stack
 * first and then sorts the rest by name. Each stack's JSON nests its Git settings and hands its
 * environments to the environment sequence conversion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Stacks.Data.Models;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Cli.Output;

internal static class StacksOutputExtensions
{
    /// <summary>
    ///     Prints the stacks list.
    /// </summary>
    /// <param name="stacks">
    ///     The stacks.
    /// </param>
    /// <param name="printer">
    ///     The <see cref="ConsolePrinter" />.
    /// </param>
    /// <param name="writer">
    ///     The <see cref="TextWriter" />.
    /// </param>
    /// <param name="format">
    ///     The <see cref="OutputFormat" />.
    /// </param>
    /// <param name="baseIndent">
    ///     The base indentation level.
    /// </param>
    public static void Print(
        this IEnumerable<Stack> stacks,
        Guid? defaultStackId,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        // Formats other than Pretty and Json write nothing.
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(
                    defaultStackId: defaultStackId,
                    baseIndent: baseIndent,
                    printer: printer,
                    writer: writer,
                    stacks: stacks);
                break;
            case OutputFormat.Json:
                printer.PrintJson(
                    writer,
                    stacks.ToObjectForOutput(defaultStackId: defaultStackId));
                break;
        }
    }

    private static void WritePretty(
        Guid? defaultStackId,
        ConsolePrinter printer,
        TextWriter writer,
        IEnumerable<Stack> stacks,
        int baseIndent)
    {
        // Column order must match the cell indices 0 to 6 filled in the loop below. Name and
        // Default get semantic colours, and the environment count is aligned to the end. The
        // negative Priority values go to PrintTable unchanged.
        var columns = new[]
        {
            new ColumnDefinition("Name")
            {
                Color = SemanticColor.Addition
            },
            new ColumnDefinition("Default")
            {
                Color = SemanticColor.Emphasis
            },
            new ColumnDefinition("Git repository") { Priority = -1 },
            new ColumnDefinition("Metadata path") { Priority = -1 },
            new ColumnDefinition("Environments")
            {
                Alignment = ColumnAlignment.End
            },
            new ColumnDefinition("Base sign-in URL") { Priority = -2},
            new ColumnDefinition("ID") { Priority = -3 }
        };

        // The grid is sized from one enumeration of stacks and filled from another, so the
        // sequence must yield the same items both times. An empty sequence gives a zero-row table.
        var cells = new string[stacks.Count(), columns.Length];

        var row = 0;
        foreach (var stack in stacks.OrderBy(x => x.Name))
        {
            cells[row, 0] = stack.Name;
            // Comparing a Guid with a Guid? is false when defaultStackId is null, so in that case
            // no row gets the asterisk; non-default rows get an empty string rather than null.
            cells[row, 1] = stack.Id == defaultStackId ? "*" : "";
            // A stack without a repository URL leaves this cell null, and the same holds for the
            // base sign-in URL below.
            cells[row, 2] = stack.GitSettings.RepositoryUrl?.ToString();
            cells[row, 3] = stack.GitSettings.MetadataDirectoryRelativePath;
            // The environment count is written as a plain number in the current culture; for
            // example, a count of 3 becomes "3".
            cells[row, 4] = stack.Environments.Count.ToString(
                format: "G",
                provider: System.Globalization.CultureInfo.CurrentCulture);
            cells[row, 5] = stack.SfdcBaseSignInUrl?.ToString();
            cells[row, 6] = stack.Id.ToString();
            row++;
        }

        printer.PrintTable(
            writer: writer,
            values: cells,
            indent: baseIndent,
            columnDefinitions: columns);
    }

    /// <summary>
    ///     Converts the stacks to an object for output.
    /// </summary>
    /// <param name="stacks">
    ///     The stacks.
    /// </param>
    public static object ToObjectForOutput(
        this IEnumerable<Stack> stacks,
        Guid? defaultStackId)
    {
        // The sort key is 0 for the default stack and 1 for every other stack, which puts the
        // default first. For example, stacks B (default), A and C come out as B, A, C.
        return stacks
            .OrderBy(x => x.Id == defaultStackId ? 0 : 1)
            .ThenBy(x => x.Name)
            .Select(stack => stack.ToObjectForOutput(defaultStackId))
            .ToArray();
    }

    /// <summary>
    ///     Converts the stack to an object for output.
    /// </summary>
    /// <param name="stack">
    ///     The stack to be exported.
    /// </param>
    public static object ToObjectForOutput(
        this Stack stack,
        Guid? defaultStackId)
    {
        // The verbatim identifier @default yields a property named default. The JSON carries the
        // ensure-portable flag, which the table omits, and leaves out the base sign-in URL, which
        // the table shows. Environments is cast to IEnumerable<Environment> so the sequence
        // overload of ToObjectForOutput is the one chosen.
        return new
        {
            id = stack.Id,
            name = stack.Name,
            @default = stack.Id == defaultStackId,
            git = new
            {
                repositoryUrl = stack.GitSettings.RepositoryUrl,
                metadata = new
                {
                    metadataDirectoryRelativePath =
                        stack.GitSettings.MetadataDirectoryRelativePath,
                    ensureMetadataIsPortable =
                        stack.GitSettings.EnsureMetadataIsPortable
                }
            },
            environments = ((IEnumerable<Environment>)stack.Environments)
                .ToObjectForOutput()
        };
    }
}
