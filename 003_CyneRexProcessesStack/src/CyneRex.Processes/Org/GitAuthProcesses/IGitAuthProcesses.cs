/*
 * Gets git credentials, or null when there are none, and saves them to a chosen
 * GitAuthStorageLocation.
 */
namespace CyneRex.Processes.Org.GitAuthProcesses;

public interface IGitAuthProcesses
{
    Task<(string Username, string Password)?> GetGitAuthAsync(CancellationToken cancellationToken);

    Task SetGitAuthAsync(string username, string password, GitAuthStorageLocation location, CancellationToken cancellationToken);
}
