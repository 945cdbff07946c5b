using System;

namespace CyneRex.Git.Models;

public class GitCommitInfo
{
    public GitCommitInfo(string hash, DateTime timestampUtc, string message, string authorName, string authorEmail, string committerName, string committerEmail)
    {
        Hash = hash;
        TimestampUtc = timestampUtc;
        Message = message;
        AuthorName = authorName;
        AuthorEmail = authorEmail;
        CommitterName = committerName;
        CommitterEmail = committerEmail;
    }

    public string Hash { get; }
    public DateTime TimestampUtc { get; }
    public string Message { get; }
    public string AuthorName { get; }
    public string AuthorEmail { get; }
    public string CommitterName { get; }
    public string CommitterEmail { get; }
}
