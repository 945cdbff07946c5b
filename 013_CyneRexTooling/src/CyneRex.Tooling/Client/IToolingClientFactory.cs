/*
 * Declares the asynchronous creation of a Tooling client for an org user.
 */
using System.Threading.Tasks;
using CyneRex.Core.OrgAccess;

namespace CyneRex.Tooling.Client;

public interface IToolingClientFactory
{
    Task<IToolingClient> CreateClientAsync(SfdcUserIdentity identity);
}
