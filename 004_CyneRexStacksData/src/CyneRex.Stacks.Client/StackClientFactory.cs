/*
 * Creates a StackClient for a licence key. Each client gets a fresh named HttpClient from
 * IHttpClientFactory, a base address set to the versioned stacks service URL from options, and an
 * Authorization header carrying the key. The options are read once, at construction, so later
 * changes are not seen by this instance.
 */
using CyneRex.ServiceEnvironments;
using Microsoft.Extensions.Options;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Stacks.Client
{
    /// <summary>
    /// Builds clients of the stacks service at <see cref="ServiceEnvironmentOptions.StacksServiceBaseUrl"/>, each sending
    /// its licence key as the credential of every request.
    /// </summary>
    internal class StackClientFactory : IStackClientFactory
    {
        public const string ServiceApiVersion = "v1";

        private readonly IHttpClientFactory mHttpClientFactory;
        private readonly ServiceEnvironmentOptions mServiceEnvironmentOptions;

        public StackClientFactory(IHttpClientFactory httpClientFactory, IOptions<ServiceEnvironmentOptions> serviceEnvironmentOptions)
        {
            mHttpClientFactory = httpClientFactory;
            mServiceEnvironmentOptions = serviceEnvironmentOptions.Value;
        }

        public Task<IStackClient> BuildStackClientAsync(string licenseKey, CancellationToken cancellationToken)
        {
            // A missing URL fails when the client is built, naming the configuration key, rather
            // than at the first request.
            var baseUrl = mServiceEnvironmentOptions.StacksServiceBaseUrl
                ?? throw new InvalidOperationException($"No stacks service URL is set ({ServiceEnvironmentOptions.SectionName}:{nameof(ServiceEnvironmentOptions.StacksServiceBaseUrl)}).");
            // Each call creates a new client, so each licence key keeps its own default headers.
            var httpClient = mHttpClientFactory.CreateClient(nameof(StackClientFactory));
            // StackClient only sends relative paths, so this base address decides the host and the
            // API version prefix of every call.
            httpClient.BaseAddress = ServiceEnvironmentOptions.GetVersionedUrl(baseUrl, ServiceApiVersion);
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("LicenseKey", licenseKey);

            // Building is synchronous, and the result is wrapped in a completed task.
            return Task.FromResult<IStackClient>(new StackClient(httpClient));
        }
    }
}
