namespace CyneRex.Core.OrgAccess;

using System;

/// <summary>
/// A Salesforce user: the sign-in URL of the org and the username. Two identities with equal values are the same user.
/// </summary>
public record SfdcUserIdentity(Uri SignInUrl, string Username)
{
    public override string ToString() => $"{this.Username} ({this.SignInUrl})";
}
