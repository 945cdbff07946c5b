/*
 * Shows environments as a console table or as JSON, and both forms sort the same way. Environments
 * for which IsSfdcSandbox is false come first, then sandboxes, with each group ordered by name.
 * The JSON object groups the org type fields and the Git fields into nested objects and adds tags.
 */
using System.IO;
using System.Linq;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Stacks.Data;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Cli.Output;

internal static class EnvironmentsOutputExtensions
{
    public static void Print(
        this IEnumerable<CyneRex.Stacks.Data.Models.Environment> environments,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
            {
                WritePretty(printer, writer, environments, baseIndent);
                return;
            }

            case OutputFormat.Json:
            {
                printer.PrintJson(writer, environments.ToObjectForOutput());
                return;
            }
        }
    }

    private static void WritePretty(
        ConsolePrinter printer,
        TextWriter writer,
        IEnumerable<CyneRex.Stacks.Data.Models.Environment> environments,
        int baseIndent)
    {
        // Name is colored as an addition and Locked as a processing warning. The lock, parity
        // commit and ID columns get priorities -1 to -3.
        var columns = new[]
        {
            new ColumnDefinition("Name") { Color = SemanticColor.Addition },
            new ColumnDefinition("Git branch"),
            new ColumnDefinition("Org"),
            new ColumnDefinition("Locked") { Color = SemanticColor.ProcessingWarning, Priority = -1 },
            new ColumnDefinition("Latest parity commit") { Priority = -2 },
            new ColumnDefinition("ID") { Priority = -3 }
        };

        string[,] rows = new string[environments.Count(), columns.Length];
        int rowIndex = 0;
        // OrderBy over a boolean places false before true. For example, non-sandbox b, sandbox a
        // and non-sandbox c come out as b, c, a.
        foreach (CyneRex.Stacks.Data.Models.Environment environment in environments
                     .OrderBy(x => x.IsSfdcSandbox())
                     .ThenBy(x => x.Name))
        {
            rows[rowIndex, 0] = environment.Name;
            rows[rowIndex, 1] = environment.GitBranchName;
            rows[rowIndex, 2] = environment.GetSfdcOrgDisplayName();
            // Unlocked environments leave the Locked cell null rather than printing a value.
            rows[rowIndex, 3] = environment.IsLocked ? "YES" : null;
            // Unlike the snapshot tables, this table shows the parity commit in full rather than
            // shortened.
            rows[rowIndex, 4] = environment.LatestKnownParityCommitHash;
            rows[rowIndex, 5] = environment.Id.ToString();
            rowIndex++;
        }

        printer.PrintTable(writer, rows, baseIndent, columns);
    }

    public static object ToObjectForOutput(this IEnumerable<CyneRex.Stacks.Data.Models.Environment> environments) =>
        environments.OrderBy(x => x.IsSfdcSandbox())
            .ThenBy(x => x.Name)
            .Select(ToObjectForOutput)
            .ToArray();

    /// <summary>
    /// IsProduction is the negation of IsSfdcSandbox, so any environment not reported as a sandbox
    /// appears as production.
    /// </summary>
    public static object ToObjectForOutput(this CyneRex.Stacks.Data.Models.Environment environment) =>
        new
        {
            Id = environment.Id,
            Name = environment.Name,
            Type = new
            {
                IsProduction = !environment.IsSfdcSandbox(),
                SignInUrl = environment.SfdcSignInUrl,
                SandboxName = environment.SfdcSandboxName
            },
            Git = new
            {
                BranchName = environment.GitBranchName,
                LatestKnownParityCommitHash = environment.LatestKnownParityCommitHash,
            },
            IsLocked = environment.IsLocked,
            Tags = environment.Tags
        };
}
