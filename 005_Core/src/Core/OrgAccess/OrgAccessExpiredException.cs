namespace CyneRex.Core.OrgAccess;

using System;

/// <summary>
/// Raised when the org refused an access token as expired or invalid; the caller renews the token and retries.
/// </summary>
public class OrgAccessExpiredException : Exception
{
    public OrgAccessExpiredException(string accessToken)
        : base("The org access token has expired or is invalid.")
    {
        this.AccessToken = accessToken;
    }

    /// <summary>
    /// Gets the access token that the org refused.
    /// </summary>
    public string AccessToken { get; }
}
