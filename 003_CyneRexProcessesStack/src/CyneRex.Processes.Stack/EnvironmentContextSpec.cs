namespace CyneRex.Processes.Stack;

/// <summary>
/// Asks for the context of one environment: its workspace from a local repository (or from the remote one
/// when none is given), and a lease on it when the caller will write to its org.
/// </summary>
internal class EnvironmentContextSpec
{
    /// <summary>
    /// wantsToWriteToOrg defaults to true, so a spec built from a name alone takes a lease. A null
    /// or empty path means the workspace comes from the remote repository.
    /// </summary>
    public EnvironmentContextSpec(string environmentName, string? localRepositoryDirectoryPath = null, bool wantsToWriteToOrg = true)
    {
        EnvironmentName = environmentName;
        LocalRepositoryDirectoryPath = localRepositoryDirectoryPath;
        AcquireLease = wantsToWriteToOrg;
    }

    public string EnvironmentName { get; }
    public string? LocalRepositoryDirectoryPath { get; }
    public bool AcquireLease { get; }
}
