using System;

namespace CyneRex.Git.Models;

/// <summary>
/// The state of a path as Git status reports it: what the index holds against HEAD, what the work tree
/// holds against the index and, for a path with merge conflicts, what each side of the merge did to it.
/// </summary>
[Flags]
public enum GitStatus
{
    NotUpdated = 0,
    UpdatedInIndex = 1 << 0,
    AddedToIndex = 1 << 1,
    DeletedFromIndex = 1 << 2,
    RenamedInIndex = 1 << 3,
    CopiedInIndex = 1 << 4,
    IndexAndWorkTreeMatches = 1 << 5,
    WorkTreeChangedSinceIndex = 1 << 6,
    DeletedInWorkTree = 1 << 7,
    Untracked = 1 << 8,
    Ignored = 1 << 9,

    AddedInLocal = 1 << 10,
    DeletedInLocal = 1 << 11,
    ModifiedInLocal = 1 << 12,
    AddedInRemote = 1 << 13,
    DeletedInRemote = 1 << 14,
    ModifiedInRemote = 1 << 15,

    AddedInBoth = AddedInLocal | AddedInRemote,
    DeletedInBoth = DeletedInLocal | DeletedInRemote,
    ModifiedInBoth = ModifiedInLocal | ModifiedInRemote,

    UnmergedBothDeleted = DeletedInBoth,
    UnmergedAddedByUs = AddedInLocal,
    UnmergedDeletedByThem = DeletedInRemote | ModifiedInLocal,
    UnmergedAddedByThem = AddedInRemote,
    UnmergedDeletedByUs = DeletedInLocal | ModifiedInRemote,
    UnmergedBothAdded = AddedInBoth,
    UnmergedBothModified = ModifiedInBoth,
}
