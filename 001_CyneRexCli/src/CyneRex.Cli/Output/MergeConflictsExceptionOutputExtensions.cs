/*
 * Reports a MergeConflictsException either as a header line followed by a table of conflicted
 * files, or as a JSON object. Both forms list the files sorted by path.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Services;

namespace CyneRex.Cli.Output;

internal static class MergeConflictsExceptionOutputExtensions
{
	public static void Print(this MergeConflictsException ex, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
	{
		switch (format)
		{
			case OutputFormat.Pretty:
				WritePretty(printer, writer, ex, baseIndent);
				break;
			case OutputFormat.Json:
				printer.PrintJson(writer, ex.ToObjectForOutput());
				break;
		}
	}

	private static void WritePretty(ConsolePrinter printer, TextWriter writer, MergeConflictsException ex, int baseIndent)
	{
		printer.PrintLine(writer, $"Merge from branch '{ex.FromBranchName}' into '{ex.IntoRefName}' yielded {ex.ConflictedFiles.Count()} conflicted files:", baseIndent);

		// When no file was renamed, the Renamed from column gets priority -2 instead of 0, which
		// is the lowest of the three columns.
		bool hasAnyRenamedFiles = ex.ConflictedFiles.Any(x => x.RenamedFrom is not null);

		var columnDefs = new ColumnDefinition[] {
			new ("File path") {
				Color = SemanticColor.Emphasis,
			},
			new ("Status") {
				Priority = -1,
			},
			new ("Renamed from") {
				Priority = (hasAnyRenamedFiles ? 0 : -2),
			},
		};

		// Allocates one row per conflicted file and one cell per column definition. The cell
		// indexes 0 to 2 below must stay in the same order as columnDefs.
		var conflictedFileCells = new string[ex.ConflictedFiles.Count(), columnDefs.Length];

		var rowIndex = 0;
		foreach (var conflictedFile in ex.ConflictedFiles.OrderBy(x => x.FilePath))
		{
			conflictedFileCells[rowIndex, 0] = conflictedFile.FilePath;
			conflictedFileCells[rowIndex, 1] = conflictedFile.Status.ToString();
			conflictedFileCells[rowIndex, 2] = conflictedFile.RenamedFrom;
			rowIndex++;
		}
		printer.PrintTable(writer, conflictedFileCells, baseIndent, columnDefs);
	}

	public static object ToObjectForOutput(this MergeConflictsException ex)
	{
		// Status is written as its enum name, the same text shown in the table's Status column.
		return new {
			FromBranchName = ex.FromBranchName,
			IntoRefName = ex.IntoRefName,
			ConflictedFiles = ex.ConflictedFiles.OrderBy(x => x.FilePath).Select(x => new { FilePath = x.FilePath, RenamedFrom = x.RenamedFrom, Status = x.Status.ToString() }).ToArray(),
		};
	}
}
