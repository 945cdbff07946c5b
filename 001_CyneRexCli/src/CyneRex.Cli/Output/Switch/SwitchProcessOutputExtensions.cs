/*
 * Reports the result of switching an environment from one Git branch to another. Pretty output
 * prints the inbound flow for the initial branch and the outbound flow for the target branch. Each
 * flow is nested through the In and Out printers, or marked as skipped when its output is absent.
 * A single summary sentence follows. JSON output combines selected result fields, total time and
 * the two nested flow objects, with a skipped flow emitted as null.
 */
using System.IO;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.In;
using CyneRex.Cli.Output.Out;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Branch.Models;

namespace CyneRex.Cli.Output.Switch;

internal static class SwitchProcessOutputExtensions
{
    public static void Print(
        this SwitchProcessOutput output,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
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

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, SwitchProcessOutput output, int baseIndent)
    {
        // A null InOutput is reported as a skipped inbound flow. When it is present, its details
        // are indented one level under the heading.
        if (output.InOutput is not null)
        {
            printer.PrintLine(writer, $"Inbound flow to initial branch '{output.Result.InitialGitBranchName}':", baseIndent);
            output.InOutput.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
        }
        else
        {
            printer.PrintLine(writer,
                $"Inbound flow to initial branch '{output.Result.InitialGitBranchName}' was skipped.", baseIndent);
        }

        if (output.OutOutput is not null)
        {
            printer.PrintLine(writer, $"Outbound flow of target branch '{output.Result.TargetGitBranchName}':", baseIndent);
            output.OutOutput.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
        }
        else
        {
            printer.PrintLine(writer,
                $"Outbound flow of target branch '{output.Result.TargetGitBranchName}' was skipped.", baseIndent);
        }

        // The summary sentence always comes last, after both flow sections.
        var resultMessage = GetResultMessage(output.Result);

        printer.PrintLine(writer, resultMessage, baseIndent);
    }

    public static object ToObjectForOutput(this SwitchProcessOutput output)
    {
        var result = output.Result;
        var stats = output.Stats;

        // Only these result fields are exposed. The snapshot is converted by its own extension and
        // stays null when absent.
        var resultObj = new
        {
            result.EnvironmentName,
            result.InitialGitBranchName,
            result.TargetGitBranchName,
            TargetEnvironmentSnapshot = result.TargetEnvironmentSnapshot?.ToObjectForOutput(),
            result.InitialBranchWasFlowedIn,
            result.TargetBranchWasFlowedOut
        };

        // Stats contributes only TotalTime to the JSON.
        var statsObj = new
        {
            stats.TotalTime
        };

        var inOutput = output.InOutput?.ToObjectForOutput();
        var outOutput = output.OutOutput?.ToObjectForOutput();

        return new
        {
            Result = resultObj,
            Stats = statsObj,
            In = inOutput,
            Out = outOutput,
        };
    }

    /// <summary>
    /// A no-op switch reports only the unchanged branch. Otherwise the state sentence is picked in
    /// priority order: a restored snapshot, then a flow-out reset, then no change. For example, a
    /// snapshot numbered 4 produces "restored from snapshot number 4" even if
    /// TargetBranchWasFlowedOut is also true.
    /// </summary>
    private static string GetResultMessage(SwitchResult result)
    {
        if (result.WasNoOp)
        {
            return
                $"Git branch was not switched because the environment's Git branch was already '{result.InitialGitBranchName}'.";
        }

        var flowedInOrOutMessage =
            result.TargetEnvironmentSnapshot is not null
                ? $"Environment state was restored from snapshot number {result.TargetEnvironmentSnapshot.Number}."
                : result.TargetBranchWasFlowedOut
                    ? "Environment state was reset by the flow out process."
                    : "Environment state was not changed.";

        return
            $"Git branch for environment '{result.EnvironmentName}' was switched from '{result.InitialGitBranchName}' to '{result.TargetGitBranchName}'. {flowedInOrOutMessage}";
    }
}
