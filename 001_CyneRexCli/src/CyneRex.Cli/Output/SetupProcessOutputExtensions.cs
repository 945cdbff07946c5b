using System.IO;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.Out;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Setup.Models;

namespace CyneRex.Cli.Output;

/// <summary>
/// Renders SetupProcessOutput, which holds an optional sandbox step and an optional outbound step.
/// </summary>
internal static class SetupProcessOutputExtensions
{
    /// <summary>
    ///     Prints the <see cref="SetupProcessOutput" />.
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
        this SetupProcessOutput output,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                // Either step may be null and is then skipped. Steps that are present print at the
                // same indent, sandbox first. Pretty output does not print Stats.
                if (output.SandboxProcessOutput is not null)
                {
                    SandboxProcessOutputExtensions.Print(
                        output: output.SandboxProcessOutput,
                        printer: printer,
                        writer: writer,
                        format: format,
                        baseIndent: baseIndent);
                }

                if (output.OutProcessOutput is not null)
                {
                    output.OutProcessOutput.Print(
                        printer: printer,
                        writer: writer,
                        format: format,
                        baseIndent: baseIndent);
                }

                break;
            case OutputFormat.Json:
                printer.PrintJson(writer, output.ToObjectForOutput());
                break;
        }
    }

    /// <summary>
    ///     Converts the <see cref="SetupProcessOutput" /> to an object for output.
    /// </summary>
    /// <param name="output">
    ///     The output object.
    /// </param>
    public static object ToObjectForOutput(this SetupProcessOutput output)
    {
        // sandboxResult and outResult are null for a step that did not produce output; stats are
        // always present.
        return new
        {
            sandboxResult = output.SandboxProcessOutput?.ToObjectForOutput(),
            outResult = output.OutProcessOutput?.ToObjectForOutput(),
            stats = new
            {
                totalTime = output.Stats.TotalTime
            }
        };
    }
}
