/*
 * Reports the outcome of stack initialization as three Yes/No lines in text mode, or as a JSON
 * object that also embeds the inbound flow output.
 */
using System.IO;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.In;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Init.Models;

namespace CyneRex.Cli.Output.Init
{
    internal static class InitResultExtensions
    {
        public static void Print(this InitResult result, ConsolePrinter printer, TextWriter writer, OutputFormat format,
            int baseIndent = 0)
        {
            switch (format)
            {
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, result, baseIndent);
                    break;

                case OutputFormat.Json:
                    printer.PrintJson(writer, ToObjectForOutput(result));
                    break;
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, InitResult result, int baseIndent)
        {
            // Each boolean becomes 'Yes' or 'No' inside a full sentence, e.g. a true
            // NewBranchWasCreated prints 'New branch was created: Yes.'
            printer.PrintLine(writer, $"New branch was created: {(result.NewBranchWasCreated ? "Yes" : "No")}.",
                baseIndent);
            printer.PrintLine(writer, $"Git attributes file was changed: {(result.GitAttributesFileWasChanged ? "Yes" : "No")}.",
                baseIndent);
            printer.PrintLine(writer, $"Existing stack was re-initialized: {(result.ExistingStackWasReinitialized ? "Yes" : "No")}.",
                baseIndent);
        }

        public static object ToObjectForOutput(this InitResult result)
        {
            // The JSON shape differs from the text: the branch and attributes flags are nested
            // under BranchAndFile, the re-initialization flag stays at the top level, and InFlow
            // carries the converted InOutput, which the text output does not print.
            return new
            {
                ExistingStackWasReinitialized = result.ExistingStackWasReinitialized,
                BranchAndFile = new
                {
                    NewBranchWasCreated = result.NewBranchWasCreated,
                    GitAttributesFileWasChanged = result.GitAttributesFileWasChanged,
                },
                InFlow = result.InOutput.ToObjectForOutput(),
            };
        }
    }
}
