/*
 * Exception carrying a message plus the paths of files left in merge conflict, which callers read
 * back through a property.
 */
using System.Collections.Generic;
using System;

namespace CyneRex.Processes.Stack;

public class MergeConflictsException : Exception
{
    private readonly IEnumerable<string> conflictedFilePaths;

    /// <summary>
    /// The sequence is stored by reference, not copied, so a lazy or mutable source is re-read on
    /// each enumeration.
    /// </summary>
    public MergeConflictsException(string message, IEnumerable<string> conflictedFilePaths) : base(message) =>
        this.conflictedFilePaths = conflictedFilePaths;

    public IEnumerable<string> ConflictedFilePaths => conflictedFilePaths;
}
