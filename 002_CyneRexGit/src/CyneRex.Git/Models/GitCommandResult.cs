/*
 * Exit code and output of a finished Git command; GitCommandExecutor's buffered run stores output
 * with trailing CR and LF removed.
 */
namespace CyneRex.Git.Models;

public class GitCommandResult
{
    public GitCommandResult(int exitCode, string? standardOutput, string? standardError)
    {
        ExitCode = exitCode;
        StandardOutput = standardOutput;
        StandardError = standardError;
    }

    public int ExitCode { get; }
    public string? StandardOutput { get; }
    public string? StandardError { get; }
}
