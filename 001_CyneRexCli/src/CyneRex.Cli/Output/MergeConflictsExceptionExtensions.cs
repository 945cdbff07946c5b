/*
 * Renders a merge-conflict exception in one of three output formats: a header line plus a plain
 * path list, an indented table, or a JSON object. Every format lists the conflicted files sorted
 * by file path, so all three show them in the same order.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Services;
using System.Linq;

namespace CyneRex.Cli.Output
{
    internal static class MergeConflictsExceptionExtensions
    {	
        /// <summary>
        /// The output format picks the writer; a format value with no case here produces no output
        /// at all.
        /// </summary>
        public static void Print(this MergeConflictsException ex, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
        {
            switch (format)
            {
                case OutputFormat.Flat:
                    WriteFlat(printer, writer, ex);
                    break;
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, ex, baseIndent);
                    break;
                case OutputFormat.Json:
                    printer.PrintJson(writer, ex.ToObjectForOutput());
                    break;
            }
        }

        private static void WriteFlat(ConsolePrinter printer, TextWriter writer, MergeConflictsException ex)
        {
            // The count in this header is taken from the unsorted sequence before the sorted loop
            // enumerates it again.
            printer.PrintLine(writer, $"Merge from branch '{ex.FromBranchName}' into '{ex.IntoRefName}' yielded {ex.ConflictedFiles.Count()} conflicted files:");
            foreach (var file in ex.ConflictedFiles.OrderBy(x => x.FilePath))
            {
                printer.PrintLine(writer, file.FilePath);
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, MergeConflictsException ex, int baseIndent)
        {
            printer.PrintLine(writer, $"Merge from branch '{ex.FromBranchName}' into '{ex.IntoRefName}' yielded {ex.ConflictedFiles.Count()} conflicted files:", indent: baseIndent);

            // The rename column is shown at priority 0 only when at least one conflicted file has
            // a RenamedFrom value; otherwise it gets -2, below the Status column's -1.
            bool displayRenamedColumn = ex.ConflictedFiles.Any(x => x.RenamedFrom != null);

            var columnDefinitions = new ColumnDefinition[]
            {
                new("File path") { Color = SemanticColor.Emphasis },
                new ColumnDefinition("Status") { Priority = -1 },
                new ColumnDefinition("Renamed from") { Priority = displayRenamedColumn ? 0 : -2 },
            };
            
            // The table has one row per conflicted file and one column per definition, so the
            // three cell assignments below must stay in step with the definitions above.
            string?[,] dataTable = new string?[ex.ConflictedFiles.Count(), columnDefinitions.Length];
            
            int rowIndex = 0;
            // Rows fill from index 0 in file-path order. A file that was not renamed leaves a null
            // in its rename cell.
            foreach (var file in ex.ConflictedFiles.OrderBy(x => x.FilePath))
            {
                dataTable[rowIndex, 0] = file.FilePath;
                dataTable[rowIndex, 1] = file.Status.ToString();
                dataTable[rowIndex, 2] = file.RenamedFrom;
                rowIndex++;
            }

            printer.PrintTable(writer, dataTable, baseIndent, columnDefinitions);
        }

        /// <summary>
        /// The JSON shape uses camel-case keys, and the conflict status is written as its enum name
        /// rather than its number.
        /// </summary>
        public static object ToObjectForOutput(this MergeConflictsException ex)
        {
            return new
            {
                fromBranch = ex.FromBranchName,
                intoRef = ex.IntoRefName,
                conflictedFiles = ex.ConflictedFiles.OrderBy(x => x.FilePath)
                    .Select(x => new
                    {
                        filePath = x.FilePath,
                        renamedFrom = x.RenamedFrom,
                        status = x.Status.ToString()
                    })
                    .ToArray()
            };
        } 
    }
}
