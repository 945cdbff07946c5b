/*
 * Renders sandbox information in three shapes, each as pretty text or JSON: a list of sandboxes as
 * a table, one sandbox process result as labelled lines, and a process that yielded only a sandbox
 * ID as a single line. Each public Print overload switches on the format and hands off to the
 * WritePretty or ToObjectForOutput overload that matches the static type of its result, so the
 * compiler's overload choice decides the layout. Lists are ordered by name in both the table and
 * the JSON array. In JSON, each sandbox passes through one private conversion that separates
 * sandbox attributes from process state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.Sandbox.Models;

namespace CyneRex.Cli.Output;

internal static class SandboxProcessOutputExtensions
{
    /// <summary>
    ///     Prints the sandbox process results.
    /// </summary>
    /// <param name="output">
    ///     The output object.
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
        this IEnumerable<SandboxResult> output,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        // As in the other overloads, formats other than Pretty and Json produce no output.
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, output, baseIndent);
                break;
            case OutputFormat.Json:
                // The JSON form of a bare list is an array, without the stats wrapper used by the
                // process overloads.
                printer.PrintJson(writer, output.ToObjectForOutput());
                break;
        }
    }

    /// <summary>
    ///     Prints the <see cref="SandboxProcessOutput{TResult}" />.
    /// </summary>
    /// <param name="output">
    ///     The output object.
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
        this SandboxProcessOutput<SandboxResult> output,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                // output.Result is a SandboxResult here, so this binds to the labelled-lines
                // WritePretty rather than the table.
                WritePretty(printer, writer, output.Result, baseIndent);
                break;
            case OutputFormat.Json:
                printer.PrintJson(writer, output.ToObjectForOutput());
                break;
        }
    }

    /// <summary>
    ///     Prints the <see cref="SandboxProcessOutput{TResult}" />.
    /// </summary>
    /// <param name="output">
    ///     The output object.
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
        this SandboxProcessOutput<string> output,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                // output.Result is a string, the sandbox ID, so this binds to the one-line
                // WritePretty.
                WritePretty(printer, writer, output.Result, baseIndent);
                break;
            case OutputFormat.Json:
                printer.PrintJson(writer, output.ToObjectForOutput());
                break;
        }
    }

    private static void WritePretty(
        ConsolePrinter printer,
        TextWriter writer,
        IEnumerable<SandboxResult> results,
        int baseIndent)
    {
        // Column order must match the cell indices filled below, from Name at 0 to Can delete at
        // 9. Description is the only column allowed to be truncated, and the negative Priority
        // values are passed to PrintTable unchanged.
        var columns = new[]
        {
            new ColumnDefinition("Name") { Color = SemanticColor.Addition },
            new ColumnDefinition("ID"),
            new ColumnDefinition("Type"),
            new ColumnDefinition("Status"),
            new ColumnDefinition("Description") { AllowTruncate = true, Priority = -4 },
            new ColumnDefinition("Started") { Priority = -2 },
            new ColumnDefinition("Completed") { Priority = -2 },
            new ColumnDefinition("Activated") { Priority = -2 },
            new ColumnDefinition("Can refresh") { Priority = -3 },
            new ColumnDefinition("Can delete") { Priority = -3 }
        };

        // The grid is sized from one enumeration of results and filled from a second, sorted one.
        // Both must yield the same number of items, otherwise rows stay null or the row index runs
        // past the array. An empty sequence gives a zero-row table.
        var cells = new string[results.Count(), columns.Length];

        var row = 0;
        // Rows are sorted by name with the default comparer, regardless of the input order.
        foreach (var result in results.OrderBy(x => x.Name))
        {
            cells[row, 0] = result.Name;
            cells[row, 1] = result.Id;
            cells[row, 2] = result.Type;
            cells[row, 3] = result.Status;
            cells[row, 4] = result.Description;
            // Timestamps are held in UTC and shown in local time with the general "G" pattern of
            // the current culture. A missing timestamp stays a null cell rather than an empty
            // string.
            cells[row, 5] = result.StartedUtc == null
                ? null
                : result.StartedUtc.Value.ToLocalTime().ToString(
                    format: "G",
                    provider: System.Globalization.CultureInfo.CurrentCulture);
            cells[row, 6] = result.CompletedUtc == null
                ? null
                : result.CompletedUtc.Value.ToLocalTime().ToString(
                    format: "G",
                    provider: System.Globalization.CultureInfo.CurrentCulture);
            cells[row, 7] = result.ActivatedUtc == null
                ? null
                : result.ActivatedUtc.Value.ToLocalTime().ToString(
                    format: "G",
                    provider: System.Globalization.CultureInfo.CurrentCulture);
            // The two capability flags become Yes or No text.
            cells[row, 8] = result.IsRefreshable ? "Yes" : "No";
            cells[row, 9] = result.IsDeletable ? "Yes" : "No";
            row++;
        }

        printer.PrintTable(
            writer: writer,
            values: cells,
            indent: baseIndent,
            columnDefinitions: columns);
    }

    /// <summary>
    /// Prints a heading with the sandbox name, then each field one indent deeper.
    /// </summary>
    private static void WritePretty(
        ConsolePrinter printer,
        TextWriter writer,
        SandboxResult result,
        int baseIndent)
    {
        printer.PrintLine(
            writer: writer,
            text: $"Sandbox '{result.Name}':",
            indent: baseIndent);
        printer.PrintLine(
            writer: writer,
            text: $"ID: {result.Id}",
            indent: baseIndent + 1);
        printer.PrintLine(
            writer: writer,
            text: $"Type: {result.Type}",
            indent: baseIndent + 1);
        printer.PrintLine(
            writer: writer,
            text: $"Description: {result.Description}",
            indent: baseIndent + 1);
        printer.PrintLine(
            writer: writer,
            text: $"Status: {result.Status}",
            indent: baseIndent + 1);
        // Interpolating a null nullable timestamp yields empty text, so Started, Completed and
        // Activated print only their label when unset. Unlike the table, no explicit format or
        // culture is passed here.
        printer.PrintLine(
            writer: writer,
            text: $"Started: {result.StartedUtc?.ToLocalTime()}",
            indent: baseIndent + 1);
        // Completion appears twice: as the IsCompleted flag and as the completion time on the next
        // line, which may be empty.
        printer.PrintLine(
            writer: writer,
            text: "Completed? " + (result.IsCompleted ? "Yes" : "No"),
            indent: baseIndent + 1);
        printer.PrintLine(
            writer: writer,
            text: $"Completed: {result.CompletedUtc?.ToLocalTime()}",
            indent: baseIndent + 1);
        printer.PrintLine(
            writer: writer,
            text: $"Activated: {result.ActivatedUtc?.ToLocalTime()}",
            indent: baseIndent + 1);
        printer.PrintLine(
            writer: writer,
            text:
            "Can be refreshed? " + (result.IsRefreshable ? "Yes" : "No"),
            indent: baseIndent + 1);
        printer.PrintLine(
            writer: writer,
            text: "Can be deleted? " + (result.IsDeletable ? "Yes" : "No"),
            indent: baseIndent + 1);
    }

    private static void WritePretty(
        ConsolePrinter printer,
        TextWriter writer,
        string sandboxId,
        int baseIndent)
    {
        printer.PrintLine(
            writer: writer,
            text: $"Sandbox ID: {sandboxId}",
            indent: baseIndent);
    }

    /// <summary>
    ///     Converts the sandbox results to an object for output.
    /// </summary>
    /// <param name="output">
    ///     The output object.
    /// </param>
    public static object ToObjectForOutput(this IEnumerable<SandboxResult> output)
    {
        // Sorted by name like the table, then materialized to an array so the serializer receives
        // a finished sequence.
        return output
            .OrderBy(result => result.Name)
            .Select(result => result.ToObjectForOutput())
            .ToArray();
    }

    /// <summary>
    ///     Converts the <see cref="SandboxProcessOutput{TResult}" /> to an object for output.
    /// </summary>
    /// <param name="output">
    ///     The output object.
    /// </param>
    public static object ToObjectForOutput(
        this SandboxProcessOutput<SandboxResult> output)
    {
        // process holds the single sandbox's JSON shape produced by the private conversion below.
        return new
        {
            process = output.Result.ToObjectForOutput(),
            stats = new
            {
                totalTime = output.Stats.TotalTime
            }
        };
    }

    /// <summary>
    ///     Converts the <see cref="SandboxProcessOutput{TResult}" /> to an object for output.
    /// </summary>
    /// <param name="output">
    ///     The output object.
    /// </param>
    public static object ToObjectForOutput(
        this SandboxProcessOutput<string> output)
    {
        // The ID-only result is wrapped as process.id, so its JSON has the same process and stats
        // keys as the full-result form.
        return new
        {
            process = new
            {
                id = output.Result
            },
            stats = new
            {
                totalTime = output.Stats.TotalTime
            }
        };
    }

    /// <summary>
    /// Shared by the list conversion and the single-result conversion. Timestamps are emitted as
    /// the stored UTC values, not converted to local time as in the pretty output.
    /// </summary>
    private static object ToObjectForOutput(this SandboxResult result)
    {
        return new
        {
            sandbox = new
            {
                id = result.Id,
                name = result.Name,
                description = result.Description,
                type = result.Type,
                isRefreshable = result.IsRefreshable,
                isDeletable = result.IsDeletable,
                activatedUtc = result.ActivatedUtc
            },
            process = new
            {
                status = result.Status,
                startedUtc = result.StartedUtc,
                isCompleted = result.IsCompleted,
                completedUtc = result.CompletedUtc
            }
        };
    }
}
