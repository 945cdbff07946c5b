/*
 * Builds a RestToolingClient for a user identity. It wires in that identity's org access manager,
 * a typed logger and the transient-error retry policy for Refit taken from the service provider.
 * Each call creates a new client; the work is synchronous and is returned as a completed task.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Core.OrgAccess;
using CyneRex.Utility.Polly;

namespace CyneRex.Tooling.Client;

public class ToolingClientFactory : IToolingClientFactory
{
    private readonly IServiceProvider mServiceProvider;
    private readonly IOrgAccessManagerFactory mOrgAccessManagerFactory;
    private readonly ILoggerFactory mLoggerFactory;

    public ToolingClientFactory(
        IServiceProvider serviceProvider,
        IOrgAccessManagerFactory orgAccessManagerFactory,
        ILoggerFactory loggerFactory)
    {
        mServiceProvider = serviceProvider;
        mOrgAccessManagerFactory = orgAccessManagerFactory;
        mLoggerFactory = loggerFactory;
    }

    public Task<IToolingClient> CreateClientAsync(SfdcUserIdentity identity)
    {
        var orgAccessManager = mOrgAccessManagerFactory.GetOrgAccessManager(identity);
        var logger = mLoggerFactory.CreateLogger<RestToolingClient>();

        // Resolved on every call through GetRequiredService, so a missing
        // TransientErrorPolicyProvider registration throws here.
        var transientErrorPolicyProvider = mServiceProvider.GetRequiredService<TransientErrorPolicyProvider>();
        var transientErrorPolicy = transientErrorPolicyProvider.GetTransientErrorPolicyForRefit();

        return Task.FromResult<IToolingClient>(new RestToolingClient(
            orgAccessManager,
            logger,
            transientErrorPolicy));
    }
}
