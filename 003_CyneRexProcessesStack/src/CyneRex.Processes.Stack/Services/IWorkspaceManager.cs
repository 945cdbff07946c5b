namespace CyneRex.Processes.Stack.Services;

/// <summary>
/// Creates the local workspaces of the current stack, from its remote repository or from a local one.
/// </summary>
public interface IWorkspaceManager
{
  Task<IWorkspace> CreateWorkspaceFromRemoteRepositoryAsync(string initialBranchName, CancellationToken cancellationToken = default);
  Task<IWorkspace> CreateWorkspaceFromLocalRepositoryAsync(string repositoryDirectoryPath, CancellationToken cancellationToken = default);
}
