/*
 * Kind of org, from which the standard sign-in URL is chosen.
 */
namespace CyneRex.Core.OrgAccess;

public enum OrgType
{
    Production,
    Sandbox,
}
