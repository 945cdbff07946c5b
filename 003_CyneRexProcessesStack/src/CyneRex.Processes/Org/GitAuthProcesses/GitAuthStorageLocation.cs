namespace CyneRex.Processes.Org.GitAuthProcesses;

public enum GitAuthStorageLocation
{
    /// <summary>The secure storage of this device.</summary>
    Local,
    /// <summary>The stack, in the stacks service.</summary>
    StateStore,

    LocalSecureStorage = Local
}
