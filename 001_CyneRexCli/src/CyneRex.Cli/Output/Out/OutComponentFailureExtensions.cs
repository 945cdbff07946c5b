/*
 * Formats out-component failures in three ways: as console text, as CSV-style flat rows or as
 * JSON. Each format works on either a whole collection or a single failure. The collection's
 * pretty form nests output: it groups failures first by the commit they have been failing since,
 * then by package. It then hands each failure to the single-failure writer at two indent levels
 * deeper. The flat form writes one header row, and then the per-failure writer adds one or more
 * data rows under it.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.Deploy;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Out.Models;
using System.Linq;

namespace CyneRex.Cli.Output.Out
{
    internal static class OutComponentFailureExtensions
    {
        public static void Print(this IEnumerable<OutComponentFailure> failures, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
        {
            switch (format)
            {
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, failures, baseIndent);
                    break;
                case OutputFormat.Flat:
                    WriteFlat(printer, writer, failures);
                    break;
                case OutputFormat.Json:
                    printer.PrintJson(writer, failures.ToObjectForOutput());
                    break;
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, IEnumerable<OutComponentFailure> failures, int baseIndent)
        {
            // Commit groups come out oldest first, ordered by their CommittedUtc value.
            foreach (var commitGroup in failures.GroupBy(x => x.FailingSinceCommit).OrderBy(x => x.Key.CommittedUtc))
            {
                // A commit marked unknown gets a heading built from its hash alone, without a date
                // or subject.
                var commitHeading = commitGroup.Key.IsUnknown
                    ? $"[{commitGroup.Key.Hash}] <unknown/missing commit>:"
                    : $"{commitGroup.Key.CommittedUtc} '{commitGroup.Key.Subject}' [{commitGroup.Key.Hash}]:";

                printer.PrintLine(writer, commitHeading, indent: baseIndent);
                // Packages are listed alphabetically. Package headings are indented one level
                // below the commit heading, and failures two levels below it.
                foreach (var packageGroup in commitGroup.GroupBy(x => x.Result.PackageName).OrderBy(x => x.Key))
                {
                    printer.PrintLine(writer, $"Package '{packageGroup.Key}':", indent: baseIndent + 1);
                    // All failures in this group share a package name, so in practice this sort
                    // orders them by component type and then by component name.
                    foreach (var failure in packageGroup.OrderBy(x => (x.Result.PackageName, x.Result.ComponentType, x.Result.ComponentName)))
                    {
                        WritePretty(printer, writer, failure, baseIndent + 2);
                    }
                }
            }
        }

        private static void WriteFlat(ConsolePrinter printer, TextWriter writer, IEnumerable<OutComponentFailure> failures)
        {
            // The header names ten columns. Rows for failures that have problems fill all ten.
            printer.PrintLine(writer, "PackageName,ComponentType,ComponentName,FailingSinceCommitHash,FailingSinceCommittedUtc,ProblemType,Description,FilePath,Line,Column");
            foreach (var failure in failures.OrderBy(x => (x.Result.PackageName, x.Result.ComponentType, x.Result.ComponentName)))
            {
                WriteFlat(printer, writer, failure);
            }
        }

        /// <summary>
        /// The JSON array keeps the input order of the failures, with no sorting, unlike the text
        /// formats.
        /// </summary>
        public static object ToObjectForOutput(this IEnumerable<OutComponentFailure> failures)
            => failures.Select(failure => failure.ToObjectForOutput()).ToArray();

        public static void Print(this OutComponentFailure failure, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
        {
            switch (format)
            {
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, failure, baseIndent);
                    break;
                case OutputFormat.Flat:
                    WriteFlat(printer, writer, failure);
                    break;
                case OutputFormat.Json:
                    printer.PrintJson(writer, failure.ToObjectForOutput());
                    break;
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, OutComponentFailure failure, int baseIndent)
        {
            // The block builds one line out of colored pieces. The explicit "\r\n" at its end is
            // what closes the line before the problem lines follow.
            printer.PrintBlock(writer, a =>
            {
                a.PrintIndent(baseIndent);
                a.Print($"{failure.Result.ComponentType}/{failure.Result.ComponentName}", SemanticColor.Failure);
                if (failure.IsNew)
                {
                    a.Print(" [+] NEW", SemanticColor.Addition);
                }

                a.Print("\r\n");
            });
            foreach (var problem in failure.Result.Problems)
            {
                // Each problem is shown as "- Type: Description (path:line+column)", one indent
                // level under its component line.
                printer.PrintLine(writer, $"- {problem.Type}: {problem.Description} ({problem.ArchiveFilePath}:{problem.Line}+{problem.Column})", indent: baseIndent + 1);
            }
        }

        private static void WriteFlat(ConsolePrinter printer, TextWriter writer, OutComponentFailure failure)
        {
            // A failure with no problems still writes one row, filling only the first five
            // columns, so that it still appears in the output.
            if (!failure.Result.Problems.Any())
            {
                printer.PrintLine(writer, $"{failure.Result.PackageName},{failure.Result.ComponentType},{failure.Result.ComponentName},{failure.FailingSinceCommit.Hash},{failure.FailingSinceCommit.CommittedUtc}");
            }
            foreach (var problem in failure.Result.Problems)
            {
                // Each problem gets its own row, with the package, component and commit columns
                // repeated on every row.
                printer.PrintLine(writer, $"{failure.Result.PackageName},{failure.Result.ComponentType},{failure.Result.ComponentName},{failure.FailingSinceCommit.Hash},{failure.FailingSinceCommit.CommittedUtc},{problem.Type},{EscapeCsv(problem.Description)},{EscapeCsv(problem.ArchiveFilePath)},{problem.Line},{problem.Column}");
            }
        }

        /// <summary>
        /// Turns null into an empty string. Text is wrapped in quotes only if it holds a comma, a
        /// quote, a CR or an LF, and inner quotes are doubled: a,"b" becomes "a,""b""", while plain
        /// abc is left as it is.
        /// </summary>
        private static string EscapeCsv(object value)
        {
            var text = value?.ToString() ?? string.Empty;
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? $"\"{text.Replace("\"", "\"\"")}\"" : text;
        }

        /// <summary>
        /// The commit's author and committer details are nested objects here, which the pretty and
        /// flat formats do not show.
        /// </summary>
        public static object ToObjectForOutput(this OutComponentFailure failure)
        {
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
                    }
                },

                isNew = failure.IsNew,
                result = failure.Result.ToObjectForOutput(),
            };
        }
    }
}
