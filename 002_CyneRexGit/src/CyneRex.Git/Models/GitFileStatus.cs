/*
 * One path from Git status with its flags. RenamedFrom holds a rename's original path, and the
 * two-argument constructor leaves it null.
 */
namespace CyneRex.Git.Models;

public class GitFileStatus
{
    public GitFileStatus(string filePath, GitStatus status)
        : this(filePath, null, status)
    {
    }

    public GitFileStatus(string filePath, string? renamedFrom, GitStatus status)
    {
        FilePath = filePath;
        RenamedFrom = renamedFrom;
        Status = status;
    }

    public string FilePath { get; }
    public string? RenamedFrom { get; }
    public GitStatus Status { get; }
}
