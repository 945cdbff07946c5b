/*
 * Implements IMetadataClient by calling the Metadata API's SOAP operations and mapping their
 * answers to the client's own models. Each public method goes through CallAsync, which counts the
 * operation and then runs it under mCallPolicy: the injected retry policy, wrapped in one retry
 * that renews the access token. Every try builds a new client from the endpoint that the sync org
 * access manager gives at that moment, and aborts it on failure or cancellation. Retrieve and
 * deploy are started by one method and polled by another with the returned operation ID.
 */
using System.Globalization;
using System.ServiceModel;
using Microsoft.Extensions.Logging;
using CyneRex.Core.Metrics;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.ServiceModel;
using CyneRex.Metadata.Client.Models;
using CyneRex.Metadata.Describe;
using Polly;
using Polly.Retry;
using FM = CyneRex.Metadata.ForceMetadata;

#nullable enable

namespace CyneRex.Metadata.Client
{
    /// <summary>
    /// <see cref="IMetadataClient"/> over the Metadata API's SOAP endpoint of one org, as one user.
    /// </summary>
    public class SoapMetadataClient : IMetadataClient
    {
        // The Metadata API takes at most this many queries in one listMetadata call.
        private const int mListQueriesPerCall = 3;

        /// <summary>
        /// Used asynchronously, to renew a refused access token and to read the host URL after a
        /// deploy starts.
        /// </summary>
        private readonly IOrgAccessManager mOrgAccessManager;
        /// <summary>
        /// Read synchronously in CreateClient, for the endpoint URL and the org access settings of
        /// each new client.
        /// </summary>
        private readonly ISyncOrgAccessManager mSyncOrgAccessManager;
        private readonly ILogger<SoapMetadataClient> mLogger;
        private readonly IMetricsCollector mMetricsCollector;
        private readonly IAsyncPolicy mCallPolicy;
        private readonly int mApiVersion;

        public SoapMetadataClient(IOrgAccessManager orgAccessManager, ISyncOrgAccessManager syncOrgAccessManager, ILogger<SoapMetadataClient> logger, IMetricsCollector metricsCollector, AsyncRetryPolicy soapRetryPolicy, int apiVersion)
        {
            mOrgAccessManager = orgAccessManager;
            mSyncOrgAccessManager = syncOrgAccessManager;
            mLogger = logger;
            mMetricsCollector = metricsCollector;
            mApiVersion = apiVersion;
            // WrapAsync puts the first policy outside, so each renewal try runs the whole injected
            // retry policy again; a second OrgAccessExpiredException after the one renewal reaches
            // the caller.
            mCallPolicy = Policy.WrapAsync(
                // The org refused the session: renew the access token once and call again.
                Policy.Handle<OrgAccessExpiredException>()
                    .RetryAsync(1, async (ex, retryNumber, context) =>
                    {
                        mLogger.LogDebug("Metadata API refused the session (INVALID_SESSION_ID); renewing the access token.");
                        // The cast holds because this policy handles only
                        // OrgAccessExpiredException; the refused token is taken from the
                        // exception.
                        await mOrgAccessManager.GetAccessTokenAsync(((OrgAccessExpiredException)ex).AccessToken).ConfigureAwait(false);
                    }),
                soapRetryPolicy);
        }

        public async Task<MetadataDescription> GetDescriptionAsync(CancellationToken cancellationToken = default)
        {
            // A null metadataObjects yields a description with no types; MetadataDescription drops
            // duplicate names and adds a folder type for each folderized type.
            var result = (await CallAsync("describeMetadata", client => client.describeMetadataAsync(null, null, mApiVersion), cancellationToken).ConfigureAwait(false)).result;

            var types = (result.metadataObjects ?? Array.Empty<FM.DescribeMetadataObject>())
                .Select(x => new MetadataTypeDescription(x.xmlName, x.directoryName, x.suffix, x.metaFile, x.inFolder, x.childXmlNames));

            return new MetadataDescription(result.organizationNamespace, result.partialSaveAllowed, result.testRequired, types);
        }

        public async Task<IEnumerable<MetadataFolderInfo>> ListFoldersAsync(IEnumerable<string> types, CancellationToken cancellationToken = default)
        {
            // Maps each folder type name back to its type; two types with the same folder type
            // name make ToDictionary throw.
            var folderTypes = types.ToDictionary(MetadataRules.GetFolderTypeName, type => type);
            var folders = await ListAsync(folderTypes.Keys.Select(folderType => new FM.ListMetadataQuery { type = folderType }), cancellationToken).ConfigureAwait(false);

            // A folder listed under folder type F is reported with the type whose folder type is
            // F; a listed type missing from the map keeps its own name.
            return folders
                .Select(x => x.AsMetadataItemInfo())
                .Select(x => new MetadataFolderInfo(x.Name, folderTypes.GetValueOrDefault(x.Type, x.Type), x))
                .ToArray();
        }

        public async Task<IEnumerable<MetadataItemInfo>> ListItemsAsync(IEnumerable<MetadataListQuery> queries, CancellationToken cancellationToken = default)
        {
            var items = await ListAsync(queries.Select(x => new FM.ListMetadataQuery { type = x.Type, folder = x.InFolder }), cancellationToken).ConfigureAwait(false);
            return items.Select(x => x.AsMetadataItemInfo()).ToArray();
        }

        public async Task<string> StartRetrieveAsync(IEnumerable<MetadataItemIdentity> unpackagedItems, IEnumerable<string> packageNames, bool singlePackage, CancellationToken cancellationToken = default)
        {
            // Null or empty unpackagedItems sends no unpackaged package; items are grouped by
            // type, so (ApexClass, A), (ApexClass, B), (CustomObject, C) give ApexClass [A, B] and
            // CustomObject [C].
            var request = new FM.RetrieveRequest
            {
                apiVersion = mApiVersion,
                packageNames = packageNames?.ToArray(),
                singlePackage = singlePackage,
                unpackaged = unpackagedItems?.Any() == true
                    ? new FM.Package
                    {
                        types = unpackagedItems
                            .GroupBy(x => x.Type)
                            .Select(x => new FM.PackageTypeMembers { name = x.Key, members = x.Select(item => item.Name).ToArray() })
                            .ToArray(),
                        version = ApiVersionText,
                    }
                    : null,
            };

            var result = (await CallAsync("retrieve", client => client.retrieveAsync(null, null, request), cancellationToken).ConfigureAwait(false)).result;
            mLogger.LogDebug($"Retrieve operation {result.id} started.");
            return result.id;
        }

        public async Task<RetrieveResult> GetRetrieveResultAsync(string operationId, CancellationToken cancellationToken = default)
        {
            var result = (await CallAsync("checkRetrieveStatus", client => client.checkRetrieveStatusAsync(null, null, operationId, true), cancellationToken).ConfigureAwait(false)).result;

            // A failed retrieve throws instead of returning, carrying the error message and the
            // status code as text.
            if (result.status == FM.RetrieveStatus.Failed)
            {
                throw new RetrieveException(result.errorMessage, result.errorStatusCode.ToString());
            }

            // Statuses are mapped by name, so a status with no RetrieveStatus member of that name
            // makes Enum.Parse throw; a missing zip becomes an empty array.
            return new RetrieveResult(Enum.Parse<RetrieveStatus>(result.status.ToString()), result.zipFile ?? Array.Empty<byte>());
        }

        public async Task<(string, string)> StartDeployAsync(ReadOnlyMemory<byte> zipBuffer, bool isSinglePackage, DeployOptions options, CancellationToken cancellationToken = default)
        {
            // With no test level, testLevelSpecified is false, so the default testLevel is never
            // sent; an empty test class list sends no runTests.
            var deployOptions = new FM.DeployOptions
            {
                allowMissingFiles = options.AllowMissingFiles,
                autoUpdatePackage = options.AutoUpdatePackage,
                checkOnly = options.CheckOnly,
                ignoreWarnings = options.IgnoreWarnings,
                purgeOnDelete = options.PurgeOnDelete,
                rollbackOnError = options.RollbackOnError,
                runTests = options.TestClassesToRun.Any() ? options.TestClassesToRun.ToArray() : null,
                singlePackage = isSinglePackage,
                testLevel = options.TestLevel is TestLevel testLevel ? Enum.Parse<FM.TestLevel>(testLevel.ToString()) : default,
                testLevelSpecified = options.TestLevel.HasValue,
            };

            var result = (await CallAsync("deploy", client => client.deployAsync(null, null, null, zipBuffer.ToArray(), deployOptions), cancellationToken).ConfigureAwait(false)).result;
            mLogger.LogDebug($"Deploy operation {result.id} started.");

            var hostUrl = await mOrgAccessManager.GetHostUrlAsync().ConfigureAwait(false);
            return (result.id, hostUrl);
        }

        public async Task<DeployResult> GetDeployResultAsync(string operationId, CancellationToken cancellationToken = default)
        {
            var response = await CallAsync("checkDeployStatus", client => client.checkDeployStatusAsync(null, null, operationId, true), cancellationToken).ConfigureAwait(false);
            return response.result.ToDeployResult();
        }

        public async Task<bool> CancelDeployAsync(string operationId, CancellationToken cancellationToken = default)
        {
            var result = (await CallAsync("cancelDeploy", client => client.cancelDeployAsync(null, null, operationId), cancellationToken).ConfigureAwait(false)).result;
            // Returns the done flag, so false means the cancel had not finished when the service
            // answered.
            return result.done;
        }

        /// <summary>
        /// Invariant culture keeps the digits plain: apiVersion 58 gives "58.0".
        /// </summary>
        private string ApiVersionText => $"{mApiVersion.ToString(CultureInfo.InvariantCulture)}.0";

        private async Task<IEnumerable<FM.FileProperties>> ListAsync(IEnumerable<FM.ListMetadataQuery> queries, CancellationToken cancellationToken)
        {
            var items = new List<FM.FileProperties>();
            // Seven queries become three calls of 3, 3 and 1, made one after another; no queries
            // means no call and an empty result.
            foreach (var batch in queries.Chunk(mListQueriesPerCall))
            {
                var result = (await CallAsync("listMetadata", client => client.listMetadataAsync(null, null, batch, mApiVersion), cancellationToken).ConfigureAwait(false)).result;
                items.AddRange(result ?? Array.Empty<FM.FileProperties>());
            }

            return items;
        }

        // Calls one operation on a client whose endpoint and session header come from the org access manager;
        // a SOAP fault other than an expired session becomes a MetadataException.
        private async Task<TResponse> CallAsync<TResponse>(string operationName, Func<FM.MetadataPortTypeClient, Task<TResponse>> call, CancellationToken cancellationToken)
        {
            // Counted once per operation, before the policy runs, so retries are not counted
            // again.
            await mMetricsCollector.TrackEventAsync($"MetadataApi.{operationName}").ConfigureAwait(false);

            return await mCallPolicy.ExecuteAsync(async ct =>
            {
                // A new client for each try, because an aborted client cannot be reused, and so
                // that each try reads the current endpoint.
                var client = CreateClient();
                try
                {
                    // Cancelling the token aborts the client, which makes the pending call fail.
                    using var registration = ct.Register(client.Abort);
                    var response = await call(client).ConfigureAwait(false);
                    await client.CloseAsync().ConfigureAwait(false);
                    return response;
                }
                catch (FaultException ex)
                {
                    // The fault is wrapped inside the policy, so the retry policies see a
                    // MetadataException; its code name is null when the fault has no code.
                    client.Abort();
                    throw new MetadataException(ex.Message, ex.Code?.Name, ex);
                }
                catch
                {
                    client.Abort();
                    throw;
                }
            }, cancellationToken).ConfigureAwait(false);
        }

        private FM.MetadataPortTypeClient CreateClient()
        {
            var endpointUrl = mSyncOrgAccessManager.GetApiEndpointUrl("metadata");
            // HTTPS endpoints get transport security, others none; the int.MaxValue sizes let
            // large zip payloads through.
            var binding = new BasicHttpBinding(endpointUrl.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10),
            };

            var client = new FM.MetadataPortTypeClient(binding, new EndpointAddress(endpointUrl));
            client.Endpoint.ConfigureOrgAccess(mSyncOrgAccessManager, "metadata", mApiVersion);
            return client;
        }
    }
}
