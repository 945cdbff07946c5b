/*
 * Sorts GitStatus flag sets into renamed, conflicted, staged, added, modified and deleted.
 * IsStaged, IsAdded, IsModified and IsDeleted each return false for an unmerged conflicted path
 * before looking at any other flags.
 */
using CyneRex.Git.Models;

namespace CyneRex.Git.Extensions;

public static class GitStatusExtensions
{
    /// <summary>
    /// The six per-side merge bits; any one of them marks the path as unmerged.
    /// </summary>
    private const GitStatus mUnmergedFlags =
        GitStatus.AddedInLocal | GitStatus.DeletedInLocal | GitStatus.ModifiedInLocal |
        GitStatus.AddedInRemote | GitStatus.DeletedInRemote | GitStatus.ModifiedInRemote;

    // Renamed and copied entries both carry the original path on the next porcelain line.
    public static bool IsRenamed(this GitStatus status) =>
        (status & (GitStatus.RenamedInIndex | GitStatus.CopiedInIndex)) != 0;

    public static bool IsUnmergedConflicted(this GitStatus status) =>
        (status & mUnmergedFlags) != 0;

    // Changes in the index (git add'ed, not yet committed).
    public static bool IsStaged(this GitStatus status) =>
        !status.IsUnmergedConflicted()
        && (status & (GitStatus.UpdatedInIndex | GitStatus.AddedToIndex | GitStatus.DeletedFromIndex | GitStatus.RenamedInIndex | GitStatus.CopiedInIndex)) != 0;

    public static bool IsAdded(this GitStatus status) =>
        !status.IsUnmergedConflicted() && (status & (GitStatus.AddedToIndex | GitStatus.Untracked)) != 0;

    /// <summary>
    /// Renamed or copied entries are excluded even when UpdatedInIndex is set, so RenamedInIndex |
    /// UpdatedInIndex gives false here.
    /// </summary>
    public static bool IsModified(this GitStatus status) =>
        !status.IsUnmergedConflicted() && !status.IsRenamed()
        && (status & (GitStatus.UpdatedInIndex | GitStatus.WorkTreeChangedSinceIndex)) != 0;

    public static bool IsDeleted(this GitStatus status) =>
        !status.IsUnmergedConflicted() && (status & (GitStatus.DeletedFromIndex | GitStatus.DeletedInWorkTree)) != 0;
}
