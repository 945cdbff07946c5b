/*
 * Builds a SOAP metadata client for one user identity. The identity selects an org access manager,
 * which is handed to the client both as is and in its synchronous form. The logger, metrics
 * collector and SOAP transient-error policy come from the service provider.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Core.Metrics;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.ServiceModel;
using CyneRex.Utility.Polly;

#nullable enable

namespace CyneRex.Metadata.Client
{
    public class MetadataClientFactory : IMetadataClientFactory
    {
        private readonly IServiceProvider mServiceProvider;
        private readonly IOrgAccessManagerFactory mOrgAccessManagerFactory;

        public MetadataClientFactory(IServiceProvider serviceProvider, IOrgAccessManagerFactory orgAccessManagerFactory)
        {
            mServiceProvider = serviceProvider;
            mOrgAccessManagerFactory = orgAccessManagerFactory;
        }

        public Task<IMetadataClient> CreateClientAsync(SfdcUserIdentity identity)
        {
            var accessManager = mOrgAccessManagerFactory.GetOrgAccessManager(identity);
            var syncAccessManager = accessManager.AsSync();
            // GetRequiredService throws if a service is not registered, so a missing registration
            // fails here, when the client is created.
            var logger = mServiceProvider.GetRequiredService<ILogger<SoapMetadataClient>>();
            var metricsCollector = mServiceProvider.GetRequiredService<IMetricsCollector>();
            var transientErrorPolicyProvider = mServiceProvider.GetRequiredService<TransientErrorPolicyProvider>();
            var metadataClient = new SoapMetadataClient(accessManager, syncAccessManager, logger, metricsCollector, transientErrorPolicyProvider.GetTransientErrorPolicyForSoap(), 57);
            // Nothing is awaited; the client is built synchronously and returned in an already
            // completed task.
            return Task.FromResult<IMetadataClient>(metadataClient);
        }
    }
}
