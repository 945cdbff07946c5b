using System;

namespace CyneRex.Git.Models;

public class GitCommitInfo
{
    public GitCommitInfo(string hash, DateTime committedUtc, string subject, string authorName, string authorEmail, string committerName, string committerEmail)
    {
        Hash = hash;
        CommittedUtc = committedUtc;
        Subject = subject;
        AuthorName = authorName;
        AuthorEmail = authorEmail;
        CommitterName = committerName;
        CommitterEmail = committerEmail;
    }

    private GitCommitInfo(string hash)
    {
        Hash = hash;
        IsUnknown = true;
    }

    /// <summary>
    /// Stands for a commit whose details could not be read (for instance because the history was not fetched).
    /// </summary>
    public static GitCommitInfo Unknown(string hash) => new(hash);

    public string Hash { get; }
    public bool IsUnknown { get; }
    public DateTime CommittedUtc { get; }
    public string Subject { get; }
    public string AuthorName { get; }
    public string AuthorEmail { get; }
    public string CommitterName { get; }
    public string CommitterEmail { get; }
}
