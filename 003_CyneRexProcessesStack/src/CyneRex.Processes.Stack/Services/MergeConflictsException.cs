/*
 * Carries the branch being merged, the ref it was merged into and the status of each conflicted
 * file. Code that catches it can report or act on the conflicts without parsing the message.
 */
using System;
using System.Collections.Generic;
using CyneRex.Git.Models;

namespace CyneRex.Processes.Stack.Services
{
    public class MergeConflictsException : Exception
    {
        public MergeConflictsException(string message,
            string fromBranchName,
            string intoRefName,
            IEnumerable<GitFileStatus> conflictedFiles)
            : base(message)
        {
            FromBranchName = fromBranchName;
            IntoRefName = intoRefName;
            ConflictedFiles = conflictedFiles;
        }

        public string FromBranchName { get; }
        public string IntoRefName { get; }
        public IEnumerable<GitFileStatus> ConflictedFiles { get; }
    }
}
