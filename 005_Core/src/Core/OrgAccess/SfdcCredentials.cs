namespace CyneRex.Core.OrgAccess;

/// <summary>
/// The username and password of a Salesforce user.
/// </summary>
public record SfdcCredentials(string Username, string Password);
