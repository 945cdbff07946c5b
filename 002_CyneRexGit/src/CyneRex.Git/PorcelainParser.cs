using System;
using System.Collections.Generic;
using CyneRex.Git.Extensions;
using CyneRex.Git.Models;

namespace CyneRex.Git;

/// <summary>
/// Parses git status output produced with -z, whose entries are NUL-separated and whose paths are
/// never quoted.
/// </summary>
internal static class PorcelainParser
{
    public static IEnumerable<GitFileStatus> ToGitFileStatus(string gitStatusPorcelain)
    {

        const char NullTerminator = '\0';

        // Split the standard output into its lines.
        string[] lines = gitStatusPorcelain.Split(NullTerminator, StringSplitOptions.RemoveEmptyEntries);

        // Results are produced lazily, so a malformed entry throws only when enumeration reaches
        // it; RemoveEmptyEntries above drops the empty element after the final NUL.
        for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
        {
            // Entries look like this, where XY is the two-character status:
            //
            // XY PATH
            string line = lines[lineIndex];

            // Verify the minimum length of the line.
            if (line.Length < 4)
            {
                // Four characters is the minimum: two status characters, a space and a path of at
                // least one character.
                throw new Exception($"Invalid Git status line encountered by the porcelain parser at line number {lineIndex + 1} - the line is too short to be valid. Contents: '{line}'");
            }

            // Verify that a space exists between states and file paths.
            if (line[2] != ' ')
            {
                throw new Exception($"Invalid Git status line encountered by the porcelain parser at line number {lineIndex + 1} - the third character is not a space. Contents: '{line}'");
            }

            // Parse the status string.
            string statusString = line.Substring(0, 2);
            // The path is taken verbatim from the fourth character on, since -z output does not
            // quote it.
            string filePath = line[3..];
            // A status pair not listed here throws rather than being skipped, so one unexpected
            // entry stops the whole parse.
            GitStatus status = statusString switch
            {
                " M" => GitStatus.NotUpdated | GitStatus.WorkTreeChangedSinceIndex,
                " D" => GitStatus.NotUpdated | GitStatus.DeletedInWorkTree,
                "M " => GitStatus.UpdatedInIndex | GitStatus.IndexAndWorkTreeMatches,
                "MM" => GitStatus.UpdatedInIndex | GitStatus.WorkTreeChangedSinceIndex,
                "MD" => GitStatus.UpdatedInIndex | GitStatus.DeletedInWorkTree,
                "A " => GitStatus.AddedToIndex | GitStatus.IndexAndWorkTreeMatches,
                // Index = New and modified version of a new file in the work tree.
                "AM" => GitStatus.AddedToIndex | GitStatus.WorkTreeChangedSinceIndex,
                "AD" => GitStatus.AddedToIndex | GitStatus.DeletedInWorkTree,
                "D " => GitStatus.DeletedFromIndex,
                // Index = Deleted but exists in work tree, unstaged changes.
                "DM" => GitStatus.DeletedFromIndex,
                // Index = Renamed, no changes to the file's contents since.
                // Index = Renamed, file updated in the working tree since indexed
                "R " => GitStatus.RenamedInIndex | GitStatus.IndexAndWorkTreeMatches,
                "RM" => GitStatus.RenamedInIndex | GitStatus.WorkTreeChangedSinceIndex,
                "RD" => GitStatus.RenamedInIndex | GitStatus.DeletedInWorkTree ,
                "C " => GitStatus.CopiedInIndex | GitStatus.IndexAndWorkTreeMatches,
                "CM" => GitStatus.CopiedInIndex | GitStatus.WorkTreeChangedSinceIndex,
                "CD" => GitStatus.CopiedInIndex | GitStatus.DeletedInWorkTree,
                // Unmerged, both deleted.
                "DD" => GitStatus.UnmergedBothDeleted,
                // Unmerged, added by us.
                "AU" => GitStatus.UnmergedAddedByUs,
                // Unmerged, deleted by them.
                "UD" => GitStatus.UnmergedDeletedByThem,
                // Unmerged, added by them.
                "UA" => GitStatus.UnmergedAddedByThem,
                // Unmerged, deleted by us.
                "DU" => GitStatus.UnmergedDeletedByUs,
                // Unmerged, both added.
                "AA" => GitStatus.UnmergedBothAdded,
                // Unmerged, both modified.
                "UU" => GitStatus.UnmergedBothModified,
                // Untracked file.
                "??" => GitStatus.Untracked,
                // Ignored file.
                "!!" => GitStatus.Ignored,
                _ => throw new Exception($"Invalid Git status encountered by the porcelain parser at line number {lineIndex + 1} - the value {statusString} is not valid. Contents: '{line}'")
            };

            if (!status.IsRenamed())
            {
                yield return new GitFileStatus(filePath, status);
            }
            else
            {
                // Renames and copies are followed on the next line with the "original" path.
                int oldPathLineIndex = lineIndex + 1;
                // A rename or copy that is the last entry has no source path and cannot be
                // completed.
                if (oldPathLineIndex > lines.Length - 1)
                {
                    throw new Exception($"Invalid Git status encountered by the porcelain parser at line number {lineIndex + 1} - there is no line to indicate the previous file name. Contents: '{line}'");
                }

                yield return new GitFileStatus(filePath, lines[oldPathLineIndex], status);
                // Skips the entry that held the source path so it is not parsed as a status line.
                lineIndex++;
            }
        }
    }
}
