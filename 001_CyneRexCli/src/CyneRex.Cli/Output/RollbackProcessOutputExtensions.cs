/*
 * Renders the result of a stack rollback either as indented console lines or as a JSON object,
 * depending on the requested format. The pretty path reports the Git rollback first. Only when an
 * outbound-flow result is attached does it then report the Salesforce rollback and print the
 * nested outbound output one indent deeper. The JSON path builds an anonymous object graph that
 * nests the snapshot's own conversion and the outbound result's own conversion.
 */
using System.IO;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.Out;
using CyneRex.Cli.Shell;
using CyneRex.Git;
using CyneRex.Processes.Stack.Rollback;
using CyneRex.Processes.Stack.Rollback.Models;

namespace CyneRex.Cli.Output;

internal static class RollbackProcessOutputExtensions
{
    /// <summary>
    ///     Prints the <see cref="RollbackProcessOutput" />.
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
        this RollbackProcessOutput output,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        // Only Pretty and Json are handled; any other format value writes nothing.
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, output, baseIndent);
                break;
            case OutputFormat.Json:
                printer.PrintJson(writer, output.ToObjectForOutput());
                break;
        }
    }

    private static void WritePretty(
        ConsolePrinter printer,
        TextWriter writer,
        RollbackProcessOutput output,
        int baseIndent)
    {
        // Both rollback messages quote the same snapshot head commit, shortened once here with a
        // length of 10.
        var shortenedCommitHash = CommitHashUtilities.ShortenCommitHash(
            commitHash: output.Result.TargetEnvironmentSnapshot.EnvironmentHeadCommitHash,
            length: 10);

        if (output.Result.GitWasRolledBack)
        {
            printer.PrintLine(
                writer: writer,
                text:
                $"Remote Git branch was rolled back to commit hash '{shortenedCommitHash}'.",
                indent: baseIndent);
        }

        // The Salesforce message sits inside this check, so when no outbound output is attached it
        // is not printed even if SalesforceWasRolledBack is true.
        if (output.OutOutput is not null)
        {
            if (output.Result.SalesforceWasRolledBack)
            {
                printer.PrintLine(
                    writer: writer,
                    text:
                    $"Salesforce org was rolled back to commit hash '{shortenedCommitHash}'.",
                    indent: baseIndent);
            }

            printer.PrintLine(
                writer: writer,
                text: $"Outbound flow of environment '{output.Result.EnvironmentName}'.",
                indent: baseIndent);
            // Pretty is passed explicitly rather than forwarding a format, and the indent grows by
            // one so the nested lines appear under the heading printed just above.
            output.OutOutput.Print(
                printer: printer,
                writer: writer,
                format: OutputFormat.Pretty,
                baseIndent: baseIndent + 1);
        }
    }

    /// <summary>
    ///     Converts the <see cref="RollbackProcessOutput" /> to an object for output.
    /// </summary>
    /// <param name="output">
    ///     The output object.
    /// </param>
    public static object ToObjectForOutput(this RollbackProcessOutput output)
    {
        // outResult becomes null when there is no outbound output, and stats carries only the
        // total time.
        return new
        {
            result = new
            {
                environmentName = output.Result.EnvironmentName,
                gitWasRolledBack = output.Result.GitWasRolledBack,
                salesforceWasRolledBack = output.Result.SalesforceWasRolledBack,
                targetEnvironmentSnapshot = (output.Result.TargetEnvironmentSnapshot
                    .ToObjectForOutput())
            },
            stats = new
            {
                totalTime = output.Stats.TotalTime
            },
            outResult = output.OutOutput?.ToObjectForOutput()
        };
    }
}
