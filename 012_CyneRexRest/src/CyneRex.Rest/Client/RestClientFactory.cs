/*
 * Builds a RestClient for one user identity. It looks up that identity's org access manager,
 * creates a typed logger, and takes the transient-error retry policy for Refit from the service
 * provider.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Core.OrgAccess;
using CyneRex.Utility.Polly;

namespace CyneRex.Rest.Client;

public class RestClientFactory : IRestClientFactory
{
    private readonly IServiceProvider mServiceProvider;
    private readonly IOrgAccessManagerFactory mOrgAccessManagerFactory;
    private readonly ILoggerFactory mLoggerFactory;

    public RestClientFactory(
        IServiceProvider serviceProvider,
        IOrgAccessManagerFactory orgAccessManagerFactory,
        ILoggerFactory loggerFactory)
    {
        mServiceProvider = serviceProvider;
        mOrgAccessManagerFactory = orgAccessManagerFactory;
        mLoggerFactory = loggerFactory;
    }

    public Task<IRestClient> CreateClientAsync(SfdcUserIdentity identity)
    {
        // Each identity gets its own org access manager, which supplies that user's endpoint URL
        // and tokens.
        IOrgAccessManager orgAccessManager = mOrgAccessManagerFactory.GetOrgAccessManager(identity);

        ILogger<RestClient> logger = mLoggerFactory.CreateLogger<RestClient>();

        // The policy provider is resolved on every call, and this throws if it is not registered.
        TransientErrorPolicyProvider policyProvider =
            mServiceProvider
                .GetRequiredService<TransientErrorPolicyProvider>();

        IRestClient restClient =
            new RestClient(
                orgAccessManager,
                logger,
                policyProvider
                    .GetTransientErrorPolicyForRefit());
        
        // The client is built synchronously and wrapped in a completed task.
        return Task.FromResult(restClient);
    }
}
