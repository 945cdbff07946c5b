/*
 * Prints the members found in a source listing, split into added, modified and deleted groups,
 * each sorted by member type then name and drawn in its own color. JSON mode maps each member to
 * an object whose Change field is 'add', 'delete' or 'edit', derived from the same two flags.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Tooling.Models;

namespace CyneRex.Cli.Output.Out
{
    internal static class SourceMemberExtensions
    {
        public static void Print(this IEnumerable<SourceMember> sourceMembers, ConsolePrinter printer,
            TextWriter writer, OutputFormat format, int baseIndent = 0)
        {
            switch (format)
            {
                case OutputFormat.Pretty:
                    WritePretty(printer, writer, sourceMembers, baseIndent);
                    break;

                case OutputFormat.Json:
                    printer.PrintJson(writer, ToObjectForOutput(sourceMembers));
                    break;
            }
        }

        private static void WritePretty(ConsolePrinter printer, TextWriter writer,
            IEnumerable<SourceMember> sourceMembers, int baseIndent)
        {
            var added = sourceMembers
                .Where(sm => sm.IsNewMember)
                .OrderBy(sm => sm.MemberType)
                .ThenBy(sm => sm.MemberName)
                .ToArray();

            var deleted = sourceMembers
                .Where(sm => sm.IsNameObsolete)
                .OrderBy(sm => sm.MemberType)
                .ThenBy(sm => sm.MemberName)
                .ToArray();

            // Modified is whatever is neither added nor deleted; Except compares by the type's
            // equality and also drops duplicates, so a member listed twice appears once here.
            var modified = sourceMembers
                .Except(added)
                .Except(deleted)
                .OrderBy(sm => sm.MemberType)
                .ThenBy(sm => sm.MemberName)
                .ToArray();

            // Groups print added first, then modified, then deleted; added lines are prefixed with
            // [+], deleted lines with [-], and modified lines have no prefix.
            foreach (var member in added)
                printer.PrintLine(writer, $"[+] {member.MemberType}/{member.MemberName} [revision {member.RevisionCounter}]",
                    baseIndent, SemanticColor.Addition);

            foreach (var m in modified)
                printer.PrintLine(writer, $"{m.MemberType}/{m.MemberName} [revision {m.RevisionCounter}]", baseIndent,
                    SemanticColor.Modification);

            foreach (var d in deleted)
                printer.PrintLine(writer, $"[-] {d.MemberType}/{d.MemberName} [revision {d.RevisionCounter}]",
                    baseIndent, SemanticColor.Deletion);
        }

        public static object ToObjectForOutput(this IEnumerable<SourceMember> sourceMembers)
        {
            // Unlike the text form, the array keeps the input order and is not sorted or grouped.
            return sourceMembers.Select(x => x.ToObjectForOutput()).ToArray();
        }

        public static object ToObjectForOutput(this SourceMember item)
        {
            return new
            {
                SourceMemberId = item.Id,
                Change = getChange(item),
                item.ChangedBy,
                item.MemberType,
                item.MemberName,
            };

            // IsNewMember is checked first, so a member flagged both new and obsolete reports
            // 'add'; a member with neither flag gives 'edit'.
            string getChange(SourceMember member)
            {
                return member.IsNewMember
                    ? "add"
                    : (member.IsNameObsolete ? "delete" : "edit");
            }
        }
    }
}
