/*
 * Declares the internal sandbox contract, keyed to a user identity: listing sandboxes, and looking
 * up, creating, refreshing or deleting one by name. Lookup, create and refresh return
 * SandboxProcessOutput<SandboxResult>, while delete returns SandboxProcessOutput<string>. Create
 * and refresh both take optional source org, Apex class and template names and a waitForCompletion
 * flag. Only refresh takes a new name, nullable history days and an autoActivate flag.
 */
using CyneRex.Core.OrgAccess;
using CyneRex.Processes.Org.Sandbox.Models;
using CyneRex.Tooling.Models;

namespace CyneRex.Processes.Org.Sandbox
{
    internal interface ISandboxProcesses
    {
        Task<IEnumerable<SandboxResult>> ListSandboxesAsync(SfdcUserIdentity identity, CancellationToken cancellationToken = default);

        Task<SandboxProcessOutput<SandboxResult>> GetSandboxInfoAsync(SfdcUserIdentity identity, string name, CancellationToken cancellationToken = default);

        Task<SandboxProcessOutput<SandboxResult>> CreateSandboxAsync(SfdcUserIdentity identity,
            SandboxLicenseType? licenseType, string name, string? description, string? sourceOrgName, string? apexClassName,
            string? templateName, SandboxHistoryDays maxHistoryDays, bool copyChatter, bool waitForCompletion,
            CancellationToken cancellationToken = default);

        Task<SandboxProcessOutput<SandboxResult>> RefreshSandboxAsync(SfdcUserIdentity identity, SandboxLicenseType? licenseType, string name,
            string? newName, string? description, string? sourceOrgName, string? apexClassName, string? templateName, SandboxHistoryDays? maxHistoryDays,
            bool autoActivate, bool copyChatter, bool waitForCompletion, CancellationToken cancellationToken = default);

        Task<SandboxProcessOutput<string>> DeleteSandboxAsync(SfdcUserIdentity identity, string name, CancellationToken cancellationToken = default);
    }
}
