/*
 * Creates a REST client bound to one user identity's org access.
 */
using CyneRex.Core.OrgAccess;

namespace CyneRex.Rest.Client;

public interface IRestClientFactory
{
    Task<IRestClient> CreateClientAsync(SfdcUserIdentity identity);
}
