/*
 * Declares reading an org's source tracking: which types are tracked, whether tracking is on for a
 * user's org, and the current revision number. It also returns the changes since an optional
 * revision and a DeployRequest for the latest external deployment.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.OrgAccess;
using CyneRex.Tooling.Models;

namespace CyneRex.Tooling.Services;

/// <summary>
/// Reads the source tracking of an org: tracked types, revision numbers and changes.
/// </summary>
public interface ISourceTrackingService
{
    /// <summary>
    /// Unlike the other methods, this one takes no identity.
    /// </summary>
    Task<IEnumerable<string>> GetSourceTrackedTypesAsync(CancellationToken cancellationToken = default);

    Task<bool> GetIsSourceTrackingEnabledAsync(SfdcUserIdentity identity, CancellationToken cancellationToken = default);

    Task<ulong> GetCurrentRevisionNumberAsync(SfdcUserIdentity identity, CancellationToken cancellationToken = default);

    Task<IEnumerable<SourceMember>> GetTrackedChangesAsync(SfdcUserIdentity identity, ulong? sinceRevisionNumber, CancellationToken cancellationToken = default);

    Task<DeployRequest> GetLatestExternalDeploymentAsync(SfdcUserIdentity identity, CancellationToken cancellationToken = default);
}
