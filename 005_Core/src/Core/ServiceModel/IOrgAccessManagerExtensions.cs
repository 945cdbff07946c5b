namespace CyneRex.Core.ServiceModel;

using CyneRex.Core.OrgAccess;

/// <summary>
/// Extensions for <see cref="IOrgAccessManager"/> objects.
/// </summary>
public static class IOrgAccessManagerExtensions
{
    /// <summary>
    /// Converts an <see cref="IOrgAccessManager"/> object to a synchronous access manager.
    /// </summary>
    /// <param name="orgAccessManager">
    /// The access manager to convert.
    /// </param>
    /// <returns>
    /// An instance of <see cref="ISyncOrgAccessManager"/>.
    /// </returns>
    public static ISyncOrgAccessManager AsSync(this IOrgAccessManager orgAccessManager)
    {
        // Each call creates a new wrapper with its own JoinableTaskContext. The returned object
        // implements IDisposable and is owned by the caller.
        return new SyncOrgAccessManager(orgAccessManager);
    }
}
