/*
 * Result of staging and committing: the commit hash and message, both nullable, the author name
 * and email, and the committed paths.
 */
using System.Collections.Generic;

namespace CyneRex.Git.Models;

public class StageAndCommitResult
{
    /// <summary>
    /// Stores the given path sequence itself, so a lazy sequence is enumerated anew each time it is
    /// read.
    /// </summary>
    public StageAndCommitResult(string? commitHash, string? commitMessage, string authorName, string authorEmail, IEnumerable<string> commitedFilePaths)
    {
        CommitHash = commitHash;
        CommitMessage = commitMessage;
        AuthorName = authorName;
        AuthorEmail = authorEmail;
        CommitedFilePaths = commitedFilePaths;
    }

    public string? CommitHash { get; }
    public string? CommitMessage { get; }
    public string AuthorName { get; }
    public string AuthorEmail { get; }
    public IEnumerable<string> CommitedFilePaths { get; }
}
