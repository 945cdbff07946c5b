using CyneRex.Git.Models;

namespace CyneRex.Git.Extensions;

public static class GitStatusExtensions
{
    private const GitStatus mUnmergedFlags =
        GitStatus.AddedInLocal | GitStatus.DeletedInLocal | GitStatus.ModifiedInLocal |
        GitStatus.AddedInRemote | GitStatus.DeletedInRemote | GitStatus.ModifiedInRemote;

    // Renamed and copied entries both carry the original path on the next porcelain line.
    public static bool IsRenamed(this GitStatus status) =>
        (status & (GitStatus.RenamedInIndex | GitStatus.CopiedInIndex)) != 0;

    public static bool IsUnmergedConflicted(this GitStatus status) =>
        (status & mUnmergedFlags) != 0;
}
