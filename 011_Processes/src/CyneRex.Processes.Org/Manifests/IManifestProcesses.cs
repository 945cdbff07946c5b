/*
 * Declares one cancellable call that takes a user identity and a target directory path and returns
 * no value.
 */
using CyneRex.Core.OrgAccess;

namespace CyneRex.Processes.Org.Manifests
{
    public interface IManifestProcesses
    {
        Task WriteManifestsForDirectoryAsync(SfdcUserIdentity identity, string targetDirectoryPath, CancellationToken cancellationToken = default);
    }
}
