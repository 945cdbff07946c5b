/*
 * Renders the results of deploying individual components, successes and failures, either as
 * indented coloured text or as JSON through the shared ConsolePrinter. The collection-level Print
 * methods pick a format and then either group and sort the items for text or flatten them into a
 * sorted array for JSON. Each item is then rendered by the single-item WritePretty or
 * ToObjectForOutput overloads. Failures get one more level of grouping than successes: by the
 * commit they have been failing since, then by package, so their components sit two indent levels
 * deeper.
 */
#nullable enable

using CyneRex.Processes.Org.Deploy.Models;
using CyneRex.Processes.Stack.Out.Models;
using CyneRex.Cli.Output.Deploy;
using CyneRex.Cli.Shell;
using CyneRex.Cli.Commands;

namespace CyneRex.Cli.Output.Out;

internal static class OutComponentExtensions
{
    /// <summary>
    /// Any format other than Pretty or Json writes nothing, since neither switch case matches.
    /// </summary>
    public static void Print(this IEnumerable<OutComponentSuccess> successes, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, successes, baseIndent);
                break;

            case OutputFormat.Json:
                printer.PrintJson(writer, successes.ToObjectForOutput());
                break;
        }
    }

    public static void Print(this IEnumerable<OutComponentFailure> failures, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, failures, baseIndent);
                break;

            case OutputFormat.Json:
                printer.PrintJson(writer, failures.ToObjectForOutput());
                break;
        }
    }

    /// <summary>
    /// Groups successes by package name in ordinal key order, then orders each package's components
    /// by the (ComponentType, ComponentName) tuple, so type is compared first and name only breaks
    /// ties; each component line sits one indent below its package header.
    /// </summary>
    private static void WritePretty(ConsolePrinter printer, TextWriter writer, IEnumerable<OutComponentSuccess> successes, int baseIndent)
    {
        foreach (var packageGroup in successes.GroupBy(x => x.Result.PackageName).OrderBy(x => x.Key))
        {
            printer.PrintLine(writer, $"Package '{packageGroup.Key}':", baseIndent);

            foreach (var success in packageGroup.OrderBy(x => (x.Result.ComponentType, x.Result.ComponentName)))
            {
                WritePretty(printer, writer, success, baseIndent + 1);
            }
        }
    }

    /// <summary>
    /// Output nests three levels: a commit header at baseIndent, package headers at +1, and
    /// component lines at +2. Commit groups are ordered by their CommittedUtc value, oldest first.
    /// </summary>
    private static void WritePretty(ConsolePrinter printer, TextWriter writer, IEnumerable<OutComponentFailure> failures, int baseIndent)
    {
        foreach (var changeGroup in failures.GroupBy(x => x.FailingSinceCommit).OrderBy(x => x.Key.CommittedUtc))
        {
            // A commit flagged unknown is shown by hash alone, because its date and subject are
            // not printed for it.
            var changeDescription = changeGroup.Key.IsUnknown
                ? $"[{changeGroup.Key.Hash}] <unknown/missing commit>:"
                : $"{changeGroup.Key.CommittedUtc} '{changeGroup.Key.Subject}' [{changeGroup.Key.Hash}]:";

            printer.PrintLine(writer, changeDescription, baseIndent);

            foreach (var packageGroup in changeGroup.GroupBy(x => x.Result.PackageName).OrderBy(x => x.Key))
            {
                printer.PrintLine(writer, $"Package '{packageGroup.Key}':", baseIndent + 1);

                foreach (var failure in packageGroup.OrderBy(x => (x.Result.ComponentType, x.Result.ComponentName)))
                {
                    WritePretty(printer, writer, failure, baseIndent + 2);
                }
            }
        }
    }

    /// <summary>
    /// JSON output has no package grouping; the flat array is ordered by the (PackageName,
    /// ComponentType, ComponentName) tuple, so it has the same order as the pretty listing.
    /// </summary>
    public static object ToObjectForOutput(this IEnumerable<OutComponentSuccess> successes)
    {
        return successes
            .OrderBy(success => (success.Result.PackageName, success.Result.ComponentType, success.Result.ComponentName))
            .Select(success => success.ToObjectForOutput())
            .ToArray();
    }

    /// <summary>
    /// Failures in JSON are not grouped by commit; each element carries its own failingSinceCommit
    /// object instead, sorted like the successes.
    /// </summary>
    public static object ToObjectForOutput(this IEnumerable<OutComponentFailure> failures)
    {
        return failures
            .OrderBy(failure => (failure.Result.PackageName, failure.Result.ComponentType, failure.Result.ComponentName))
            .Select(failure => failure.ToObjectForOutput())
            .ToArray();
    }

    public static void Print(this OutComponentSuccess success, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, success, baseIndent);
                break;

            case OutputFormat.Json:
                printer.PrintJson(writer, success.ToObjectForOutput());
                break;
        }
    }

    public static void Print(this OutComponentFailure failure, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, failure, baseIndent);
                break;

            case OutputFormat.Json:
                printer.PrintJson(writer, failure.ToObjectForOutput());
                break;
        }
    }

    /// <summary>
    /// Writes the whole line inside PrintBlock so the change marker, the coloured type/name and the
    /// explicit CRLF are emitted together, for example "[+] ApexClass/Foo".
    /// </summary>
    private static void WritePretty(ConsolePrinter printer, TextWriter writer, OutComponentSuccess success, int baseIndent)
    {
        var changeTypeText = GetChangeTypeText(success.ChangeType);

        printer.PrintBlock(writer, a =>
        {
            a.PrintIndent(baseIndent);
            a.Print($"{changeTypeText} {success.Result.ComponentType}/{success.Result.ComponentName}", SemanticColor.Success);
            a.Print("\r\n");
        });
    }

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, OutComponentFailure failure, int baseIndent)
    {
        var changeTypeText = GetChangeTypeText(failure.ChangeType);

        // The optional " [*] NEW" suffix is printed in the addition colour, after the
        // failure-coloured name and before the line break.
        printer.PrintBlock(writer, a =>
        {
            a.PrintIndent(baseIndent);
            a.Print($"{changeTypeText} {failure.Result.ComponentType}/{failure.Result.ComponentName}", SemanticColor.Failure);
            if (failure.IsNew) a.Print(" [*] NEW", SemanticColor.Addition);
            a.Print("\r\n");
        });

        // Each problem goes on its own line one level below the component, in the form "- Type:
        // Description (path:line+column)", for example "(src/a.cls:12+5)".
        foreach (var problem in failure.Result.Problems)
        {
            printer.PrintLine(writer, $"- {problem.Type}: {problem.Description} ({problem.ArchiveFilePath}:{problem.Line}+{problem.Column})", baseIndent + 1);
        }
    }

    /// <summary>
    /// Maps each change type to a three-character bracket marker; the switch lists five values and
    /// has no default arm, so any other enum value would throw at run time.
    /// </summary>
    private static string GetChangeTypeText(OutComponentChangeType changeType) => changeType switch
    {
        OutComponentChangeType.Unknown => "[?]",
        OutComponentChangeType.Add => "[+]",
        OutComponentChangeType.Modify => "[~]",
        OutComponentChangeType.Delete => "[-]",
        OutComponentChangeType.Unchanged => "[=]",
    };

    /// <summary>
    /// The enum name is lower-cased for JSON, so Modify becomes "modify" and Unchanged becomes
    /// "unchanged".
    /// </summary>
    public static object ToObjectForOutput(this OutComponentSuccess success)
    {
        return new
        {
            change = success.ChangeType.ToString().ToLowerInvariant(),
            result = success.Result.ToObjectForOutput(),
        };
    }

    public static object ToObjectForOutput(this OutComponentFailure failure)
    {
        // The commit is nested with separate author and committer objects, each holding a name and
        // an email, alongside the isNew flag and the change type.
        return new
        {
            failingSinceCommit = new
            {
                hash = failure.FailingSinceCommit.Hash,
                isUnknown = failure.FailingSinceCommit.IsUnknown,
                committedUtc = failure.FailingSinceCommit.CommittedUtc,
                subject = failure.FailingSinceCommit.Subject,
                author = new
                {
                    name = failure.FailingSinceCommit.AuthorName,
                    email = failure.FailingSinceCommit.AuthorEmail,
                },
                committer = new
                {
                    name = failure.FailingSinceCommit.CommitterName,
                    email = failure.FailingSinceCommit.CommitterEmail,
                },
            },
            isNew = failure.IsNew,
            change = failure.ChangeType.ToString().ToLowerInvariant(),
            result = failure.Result.ToObjectForOutput(),
        };
    }
}
