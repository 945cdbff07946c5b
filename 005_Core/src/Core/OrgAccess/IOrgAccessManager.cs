namespace CyneRex.Core.OrgAccess;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// Gives access to one user's org: an access token (signing in where needed), the org's URLs and its ID.
/// </summary>
public interface IOrgAccessManager
{
    Task<string> GetAccessTokenAsync(string staleAccessToken = null, bool forceSignIn = false, TimeSpan? timeout = default);

    Task<IReadOnlyDictionary<string, string>> GetUrlsAsync();

    Task<string> GetHostUrlAsync();

    Task<string> GetApiEndpointUrlAsync(string apiName);

    Task<string> GetOrgIdAsync();
}
