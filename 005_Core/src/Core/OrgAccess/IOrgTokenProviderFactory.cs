namespace CyneRex.Core.OrgAccess;

using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// Gives the token provider for a user and keeps the providers it has handed out until they are unregistered.
/// </summary>
public interface IOrgTokenProviderFactory
{
    IReadOnlyDictionary<SfdcUserIdentity, IOrgTokenProvider> RegisteredProviders { get; }

    Task<IOrgTokenProvider> GetOrgTokenProviderAsync(SfdcUserIdentity identity);

    Task UnregisterProviderAsync(SfdcUserIdentity identity);
}
