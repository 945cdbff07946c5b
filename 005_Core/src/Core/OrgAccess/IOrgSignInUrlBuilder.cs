namespace CyneRex.Core.OrgAccess;

using System;

/// <summary>
/// Gives the sign-in URL of an org: the custom URL where one is given, else the standard one of the org type.
/// </summary>
public interface IOrgSignInUrlBuilder
{
    Uri BuildSignInUrl(OrgType orgType, string customSignInUrl);
}
