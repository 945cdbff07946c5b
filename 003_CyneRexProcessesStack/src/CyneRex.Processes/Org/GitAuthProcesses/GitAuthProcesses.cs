/*
 * Chooses among the injected Git auth stores by storage location. Reads check the Local store
 * first and then the StateStore, returning the first non-null result. Writes go only to the store
 * matching the requested location.
 */
namespace CyneRex.Processes.Org.GitAuthProcesses;

/// <summary>
/// Provides processes for getting and setting Git auth at different storage locations.
/// </summary>
internal class GitAuthProcesses : IGitAuthProcesses
{
    public GitAuthProcesses(IEnumerable<IGitAuthStore> stores)
    {
        mStores = stores;
    }

    /// <summary>
    /// If a location has no store in the injected set, it is skipped. A tuple with null fields
    /// still counts as a result. For example, a stored username with no password ends the search at
    /// that store.
    /// </summary>
    public async Task<(string Username, string Password)?> GetGitAuthAsync(CancellationToken cancellationToken)
    {
        var localStore = GetGitAuthStore(GitAuthStorageLocation.Local);
        if (localStore is not null)
        {
            var result = await localStore.GetGitAuthAsync(cancellationToken);
            if (result is not null)
            {
                return result;
            }
        }

        var stackStore = GetGitAuthStore(GitAuthStorageLocation.StateStore);
        if (stackStore is not null)
        {
            var result = await stackStore.GetGitAuthAsync(cancellationToken);
            if (result is not null)
            {
                return result;
            }
        }

        return null;
    }

    public async Task SetGitAuthAsync(
        string username,
        string password,
        GitAuthStorageLocation location,
        CancellationToken cancellationToken)
    {
        // A location with no matching store throws instead of silently dropping the credentials.
        var store = GetGitAuthStore(location)
            ?? throw new NotSupportedException($"Saving Git auth to location '{location}' is not supported.");

        await store.SetGitAuthAsync(username, password, cancellationToken).ConfigureAwait(false);
    }

    private IGitAuthStore? GetGitAuthStore(GitAuthStorageLocation location)
    {
        // If several stores share a location, the first one in enumeration order is used.
        return mStores.FirstOrDefault(store => store.Location == location);
    }

    private readonly IEnumerable<IGitAuthStore> mStores;
}
