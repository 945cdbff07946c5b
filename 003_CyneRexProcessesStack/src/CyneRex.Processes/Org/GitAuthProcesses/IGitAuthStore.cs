/*
 * A git credentials store at one location; a read may lack a password, and a write accepts null
 * values.
 */
namespace CyneRex.Processes.Org.GitAuthProcesses;

public interface IGitAuthStore
{
    GitAuthStorageLocation Location { get; }

    Task<(string Username, string? Password)?> GetGitAuthAsync(CancellationToken cancellationToken = default);

    Task SetGitAuthAsync(string? username, string? password, CancellationToken cancellationToken = default);
}
