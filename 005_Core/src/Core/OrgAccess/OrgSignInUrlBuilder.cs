/*
 * Chooses the sign-in base URL, preferring a non-empty custom URL over the fixed login host for
 * the org type.
 */
namespace CyneRex.Core.OrgAccess;

using System;

/// <inheritdoc />
internal class OrgSignInUrlBuilder : IOrgSignInUrlBuilder
{
    /// <inheritdoc />
    public Uri BuildSignInUrl(OrgType orgType, string customSignInUrl)
    {
        if (!string.IsNullOrEmpty(customSignInUrl))
        {
            return new Uri(customSignInUrl);
        }

        // An org type other than Production or Sandbox throws instead of falling back to either
        // host.
        return orgType switch
        {
            OrgType.Production => new Uri("https://login.salesforce.com/"),
            OrgType.Sandbox => new Uri("https://test.salesforce.com/"),
            _ => throw new System.Runtime.CompilerServices.SwitchExpressionException(orgType),
        };
    }
}
