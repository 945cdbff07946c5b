/*
 * Prints the output of a merge between two environments as up to three sections: the target's
 * inbound flow, the source's inbound flow, and the target's outbound flow. Each section is either
 * handed to the nested output's own Print one level deeper or replaced by a single 'was skipped'
 * line when that output is null. Environment names come from the result object, so it must be
 * present even when every flow was skipped. The JSON form nests the same flows under the source
 * and target environments.
 */
using System.IO;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.Diff;
using CyneRex.Cli.Output.In;
using CyneRex.Cli.Output.Out;
using CyneRex.Cli.Shell;
using CyneRex.Git.Extensions;
using CyneRex.Processes.Stack.Merge.Models;

namespace CyneRex.Cli.Output.Merge
{
    internal static class MergeProcessOutputExtensions
    {
        public static void Print(this MergeProcessOutput output, ConsolePrinter printer, TextWriter writer,
            OutputFormat format, int baseIndent = 0)
        {
            switch (format)
            {
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, output, baseIndent);
                    break;

                case OutputFormat.Json:
                    printer.PrintJson(writer, ToObjectForOutput(output));
                    break;
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, MergeProcessOutput output,
            int baseIndent)
        {
            // Sections print in a fixed order, target inbound, then source inbound, then target
            // outbound, and each heading uses the environment name of the side it describes.
            if (output.TargetInOutput != null)
            {
                // The nested output starts one indent deeper so its lines read as children of this
                // heading.
                printer.PrintLine(writer, $"Inbound flow of target environment '{output.Result.IntoEnvironmentName}':",
                    baseIndent);
                output.TargetInOutput.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
            }
            else
            {
                // A skipped flow still produces its line, so text output always has exactly three
                // section lines at this indent.
                printer.PrintLine(writer, $"Inbound flow of target environment '{output.Result.IntoEnvironmentName}' was skipped.",
                    baseIndent);
            }

            if (output.SourceInOutput != null)
            {
                printer.PrintLine(writer, $"Inbound flow of source environment '{output.Result.FromEnvironmentName}':",
                    baseIndent);
                output.SourceInOutput.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
            }
            else
            {
                printer.PrintLine(writer, $"Inbound flow of source environment '{output.Result.FromEnvironmentName}' was skipped.",
                    baseIndent);
            }

            if (output.TargetOutOutput != null)
            {
                printer.PrintLine(writer, $"Outbound flow of target environment '{output.Result.IntoEnvironmentName}':",
                    baseIndent);
                output.TargetOutOutput.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
            }
            else
            {
                printer.PrintLine(writer, $"Outbound flow of target environment '{output.Result.IntoEnvironmentName}' was skipped.",
                    baseIndent);
            }
        }

        public static object ToObjectForOutput(this MergeProcessOutput output)
        {
            // Null flows serialize as null fields rather than being dropped, and the source side
            // has no OutFlow at all; the stats carry only the total time.
            return new
            {
                Result = new
                {
                    Environments = new
                    {
                        Source = new
                        {
                            EnvironmentName = output.Result.FromEnvironmentName,
                            InFlow = output.SourceInOutput?.ToObjectForOutput(),
                        },
                        Target = new
                        {
                            EnvironmentName = output.Result.IntoEnvironmentName,
                            InFlow = output.TargetInOutput?.ToObjectForOutput(),
                            OutFlow = output.TargetOutOutput?.ToObjectForOutput(),
                        },
                    },
                    CheckOnly = output.Result.IsCheckOnly,
                    Successful = output.Result.IsSuccessful,
                },
                Stats = new
                {
                    TotalTime = output.Stats.TotalTime,
                },
            };
        }
    }
}
