/*
 * Prints the file-level results of a git commit run, grouped under a heading per commit in text
 * mode or as a flat array in JSON mode. The collection overload sorts by file path before
 * grouping, then hands each file to the single-item writer one level deeper, which picks a marker
 * and color from the change type. JSON output for both overloads goes through the single-item
 * ToObjectForOutput, so each file has the same shape everywhere.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Git.Extensions;
using CyneRex.Processes.Org.GitCommit.Models;

namespace CyneRex.Cli.Output.GitCommit
{
    internal static class GitCommitFileResultExtensions
    {
        public static void Print(this IEnumerable<GitCommitFileResult> results, ConsolePrinter printer,
            TextWriter writer, OutputFormat format, int baseIndent = 0)
        {
            switch (format)
            {
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, results, baseIndent);
                    break;

                case OutputFormat.Json:
                    printer.PrintJson(writer, ToObjectForOutput(results));
                    break;
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, IEnumerable<GitCommitFileResult> results,
            int baseIndent)
        {
            // Sorting before GroupBy fixes both orders: groups appear in the order of their first
            // file by path, and files inside a group stay path-sorted. Example: a.cs and c.cs in
            // commit X and b.cs in commit Y print as X with a.cs, c.cs, then Y with b.cs.
            foreach (var grouping in results.OrderBy(result => result.FilePath).GroupBy(result => (result.Commit.Sha, result.Commit.AuthorName, result.Commit.AuthorEmail)))
            {
                (var commitSha, var authorName, var authorEmail) = grouping.Key;

                printer.PrintLine(writer, $"Commit {commitSha} by {authorName} ({authorEmail}):", baseIndent);

                foreach (var result in grouping)
                    WritePretty(printer, writer, result, baseIndent + 1);
            }
        }

        public static object ToObjectForOutput(this IEnumerable<GitCommitFileResult> results)
        {
            return results.OrderBy(result => result.FilePath).Select(result => result.ToObjectForOutput()).ToArray();
        }

        public static void Print(this GitCommitFileResult result, ConsolePrinter printer, TextWriter writer,
            OutputFormat format, int baseIndent = 0)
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

        private static void WritePretty(ConsolePrinter printer, TextWriter writer, GitCommitFileResult result,
            int baseIndent)
        {
            // The change type checks run in the order added, modified, renamed, deleted, and the
            // first match decides the marker; anything else gets [?] with no color.
            if (result.ChangeType.IsAdded())
            {
                printer.PrintLine(writer, "[+] " + result.FilePath, baseIndent, SemanticColor.Addition);
            }
            else if (result.ChangeType.IsModified())
            {
                printer.PrintLine(writer, "[~] " + result.FilePath, baseIndent, SemanticColor.Modification);
            }
            else if (result.ChangeType.IsRenamed())
            {
                // A rename is built as one block because the new path and the old path need
                // different colors on the same line; the old path is appended only when
                // RenamedFrom is non-empty, and the line break is written explicitly.
                printer.PrintBlock(writer, block =>
                {
                    block.PrintIndent(baseIndent);
                    block.Print("[~] ");
                    block.Print(result.FilePath, SemanticColor.Addition);

                    if (!string.IsNullOrEmpty(result.RenamedFrom))
                    {
                        block.Print(" <- ");
                        block.Print(result.RenamedFrom, SemanticColor.Deletion);
                    }

                    block.Print("\r\n");
                });
            }
            else if (result.ChangeType.IsDeleted())
            {
                printer.PrintLine(writer, "[-] " + result.FilePath, baseIndent, SemanticColor.Deletion);
            }
            else
            {
                printer.PrintLine(writer, "[?] " + result.FilePath, baseIndent);
            }
        }

        /// <summary>
        /// When ComponentIdentity is null the nested object is still emitted with null Type and
        /// Name, so JSON consumers always see the key.
        /// </summary>
        public static object ToObjectForOutput(this GitCommitFileResult result)
        {
            return new
            {
                result.FilePath,
                result.RenamedFrom,
                ChangeType = result.ChangeType.ToString(),
                Commit = new
                {
                    result.Commit.Sha,
                    Author = new
                    {
                        Name = result.Commit.AuthorName,
                        Email = result.Commit.AuthorEmail,
                    },
                },
                result.IsNonItem,
                ComponentIdentity = new
                {
                    Type = result.ComponentIdentity?.Type,
                    Name = result.ComponentIdentity?.Name,
                },
            };
        }
    }
}
