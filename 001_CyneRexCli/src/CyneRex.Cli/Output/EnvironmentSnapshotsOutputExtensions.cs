/*
 * Presents environment snapshots in two views, each available as a console table or as JSON. The
 * list view orders snapshots by number, while the branch view keeps only snapshots that have an
 * environment and orders them by branch name. The Print methods choose between the private table
 * writers and the ToObjectForOutput projections. Each table writer fills a rectangular string
 * array that ConsolePrinter.PrintTable lays out against its column definitions.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Git;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Cli.Output;

internal static class EnvironmentSnapshotsOutputExtensions
{
    /// <summary>
    /// prioritizeBranchName affects only the Pretty table; the JSON projection ignores it.
    /// </summary>
    public static void PrintAsList(
        this IEnumerable<EnvironmentSnapshot> snapshots,
        bool prioritizeBranchName,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
            {
                WritePrettyAsList(printer, writer, snapshots, prioritizeBranchName, baseIndent);
                return;
            }

            case OutputFormat.Json:
            {
                printer.PrintJson(writer, snapshots.ToObjectForOutputAsList());
                return;
            }
        }
    }

    /// <summary>
    /// currentGitBranchName is compared with ordinal string equality to decide which entry is
    /// marked as current.
    /// </summary>
    public static void PrintAsGitBranches(
        this IEnumerable<EnvironmentSnapshot> snapshots,
        string currentGitBranchName,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
            {
                WritePrettyAsGitBranches(printer, writer, snapshots, currentGitBranchName, baseIndent);
                return;
            }

            case OutputFormat.Json:
            {
                printer.PrintJson(writer, snapshots.ToObjectForOutputAsGitBranches(currentGitBranchName));
                return;
            }
        }
    }

    private static void WritePrettyAsList(
        ConsolePrinter printer,
        TextWriter writer,
        IEnumerable<EnvironmentSnapshot> snapshots,
        bool prioritizeBranchName,
        int baseIndent)
    {
        // Branch name gets priority 0 when prioritizeBranchName is set and -3 otherwise, which
        // places it below the head (-1) and parity (-2) columns in that case. The first three
        // columns keep their default priority.
        var columns = new[]
        {
            new ColumnDefinition("No."),
            new ColumnDefinition("Title"),
            new ColumnDefinition("Created"),
            new ColumnDefinition("Branch name") { Priority = prioritizeBranchName ? 0 : -3 },
            new ColumnDefinition("Branch head") { Priority = -1 },
            new ColumnDefinition("Parity hash") { Priority = -2 }
        };

        // Rows are sized from one full enumeration of snapshots and filled during a second, sorted
        // enumeration. The sequence is therefore enumerated more than once and should yield the
        // same items each time.
        string[,] rows = new string[snapshots.Count(), columns.Length];
        int rowIndex = 0;
        foreach (EnvironmentSnapshot snapshot in snapshots.OrderBy(x => x.Number))
        {
            // Both hashes go to ShortenCommitHash with a length of 10. The parity hash is read
            // through a null-conditional, so a snapshot without an environment still gets a row.
            string displayBranchHead =
                CommitHashUtilities.ShortenCommitHash(snapshot.EnvironmentHeadCommitHash, 10);
            string displayParityHead =
                CommitHashUtilities.ShortenCommitHash(snapshot.Environment?.LatestKnownParityCommitHash, 10);

            rows[rowIndex, 0] = snapshot.Number.ToString(CultureInfo.InvariantCulture);
            rows[rowIndex, 1] = snapshot.Title;
            // The creation time is converted from UTC to local time and formatted in the current
            // culture, whereas the JSON projection returns CreatedUtc unchanged.
            rows[rowIndex, 2] = snapshot.CreatedUtc.ToLocalTime().ToString(CultureInfo.CurrentCulture);
            // A missing environment leaves the branch-name cell null.
            rows[rowIndex, 3] = snapshot.Environment?.GitBranchName;
            rows[rowIndex, 4] = displayBranchHead;
            rows[rowIndex, 5] = displayParityHead;
            rowIndex++;
        }

        printer.PrintTable(writer, rows, baseIndent, columns);
    }

    private static void WritePrettyAsGitBranches(
        ConsolePrinter printer,
        TextWriter writer,
        IEnumerable<EnvironmentSnapshot> snapshots,
        string currentGitBranchName,
        int baseIndent)
    {
        var columns = new[]
        {
            new ColumnDefinition("Branch name"),
            new ColumnDefinition("Current branch"),
            new ColumnDefinition("Parity hash") { Priority = -1 },
            new ColumnDefinition("Undeployable components") { Priority = -2 }
        };

        string[,] rows = new string[snapshots.Count(), columns.Length];
        int rowIndex = 0;
        // Snapshots without an environment are skipped, and the rest are ordered by branch name
        // with the default string comparer before rows are filled starting at index 0.
        foreach (EnvironmentSnapshot snapshot in snapshots.Where(x => x.Environment is not null)
                     .OrderBy(x => x.Environment.GitBranchName))
        {
            string displayParityHead =
                CommitHashUtilities.ShortenCommitHash(snapshot.Environment.LatestKnownParityCommitHash, 10);
            rows[rowIndex, 0] = snapshot.Environment.GitBranchName;
            rows[rowIndex, 1] = snapshot.Environment.GitBranchName == currentGitBranchName ? "*" : "";
            rows[rowIndex, 2] = displayParityHead;
            rows[rowIndex, 3] = snapshot.EnvironmentState.UndeployableComponents.Count
                .ToString(CultureInfo.InvariantCulture);
            rowIndex++;
        }

        printer.PrintTable(writer, rows, baseIndent, columns);
    }

    /// <summary>
    /// Uses the same Number ordering as the table and materializes the result into an array of
    /// per-snapshot objects.
    /// </summary>
    public static object ToObjectForOutputAsList(this IEnumerable<EnvironmentSnapshot> snapshots) =>
        snapshots.OrderBy(x => x.Number).Select(snapshot => snapshot.ToObjectForOutput()).ToArray();

    /// <summary>
    /// Mirrors the branch table's filter and ordering, but emits IsCurrentBranch as a boolean and
    /// the full state object instead of an undeployable-component count.
    /// </summary>
    public static object ToObjectForOutputAsGitBranches(
        this IEnumerable<EnvironmentSnapshot> snapshots,
        string currentGitBranchName) =>
        snapshots.Where(x => x.Environment is not null)
            .OrderBy(x => x.Environment.GitBranchName)
            .Select(snapshot => new
            {
                BranchName = snapshot.Environment.GitBranchName,
                IsCurrentBranch = snapshot.Environment.GitBranchName == currentGitBranchName,
                ParityHash = snapshot.Environment?.LatestKnownParityCommitHash,
                State = snapshot.EnvironmentState.ToObjectForOutput()
            })
            .ToArray();

    /// <summary>
    /// No carries the snapshot number, and Environment is null in the output when the snapshot has
    /// no environment.
    /// </summary>
    public static object ToObjectForOutput(this EnvironmentSnapshot snapshot) =>
        new
        {
            Id = snapshot.Id,
            Title = snapshot.Title,
            CreatedUtc = snapshot.CreatedUtc,
            No = snapshot.Number,
            EnvironmentHeadCommitHash = snapshot.EnvironmentHeadCommitHash,
            Environment = snapshot.Environment?.ToObjectForOutput(),
            State = snapshot.EnvironmentState.ToObjectForOutput()
        };
}
