/*
 * Immutable record of one file's commit outcome, holding its path, change type, prior name, commit
 * and component identity.
 */
using CyneRex.Git.Models;
using CyneRex.Metadata.Archives;

namespace CyneRex.Processes.Org.GitCommit.Models;

public class GitCommitFileResult
{
    public GitCommitFileResult(
        string filePath, 
        GitStatus changeType, 
        string renamedFrom, 
        bool isNonItem, 
        Commit commit, 
        IComponentIdentity componentIdentity)
    {
        FilePath = filePath;
        ChangeType = changeType;
        RenamedFrom = renamedFrom;
        IsNonItem = isNonItem;
        Commit = commit;
        ComponentIdentity = componentIdentity;
    }

    /// <summary>
    /// GitCommitResult.CombineWith uses FilePath to drop duplicates, so when two results name the
    /// same path only the first is kept.
    /// </summary>
    public string FilePath { get; }

    public GitStatus ChangeType { get; }

    public string RenamedFrom { get; }

    public bool IsNonItem { get; }

    public Commit Commit { get; }

    public IComponentIdentity ComponentIdentity { get; }
}
