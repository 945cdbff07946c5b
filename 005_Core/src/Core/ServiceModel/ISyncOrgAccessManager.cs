namespace CyneRex.Core.ServiceModel;

using System;
using System.Collections.Generic;

/// <summary>
/// The synchronous form of <see cref="CyneRex.Core.OrgAccess.IOrgAccessManager"/>, for WCF behaviors and inspectors.
/// </summary>
public interface ISyncOrgAccessManager
{
    string GetAccessToken(string staleAccessToken, bool forceSignIn);

    IReadOnlyDictionary<string, string> GetUrls();

    Uri GetHostUrl();

    Uri GetApiEndpointUrl(string apiName);

    string GetOrgId();
}
