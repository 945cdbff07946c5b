namespace CyneRex.Core.OrgAccess;

/// <summary>
/// Gives the one access manager of each user.
/// </summary>
public interface IOrgAccessManagerFactory
{
    IOrgAccessManager GetOrgAccessManager(SfdcUserIdentity identity);
}
