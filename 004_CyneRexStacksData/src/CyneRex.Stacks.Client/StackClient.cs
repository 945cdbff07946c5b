/*
 * Implements the stacks service client as HTTP calls on an HttpClient whose base address the
 * relative paths are resolved against. Each public method maps to a path and a verb, and goes
 * through ReadAsync, WriteAsync or DeleteAsync. All three send through SendCoreAsync, and
 * EnsureSuccessAsync turns failures into exceptions. Request and response bodies share one
 * camel-case Newtonsoft setting. WriteAsync stores the returned ETag back on the document, so a
 * later overwriting write of the same object sends that tag in If-Match.
 */
using CyneRex.Cosmos;
using CyneRex.Stacks.Data.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Stacks.Client
{
    /// <summary>
    /// Talks to the stacks service over HTTP. Each document travels as camel-cased JSON; its version tag comes back in
    /// the <c>ETag</c> header and goes out in <c>If-Match</c> when a write replaces the version that was read.
    /// </summary>
    internal class StackClient : IStackClient
    {
        /// <summary>
        /// Used both to serialize request bodies and to deserialize responses, so JSON property
        /// names are camel case in both directions.
        /// </summary>
        private static readonly JsonSerializerSettings sSerializerSettings = new()
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };

        /// <summary>
        /// StackClientFactory sets this client's base address and Authorization header before
        /// constructing this class; this class only sends requests on it.
        /// </summary>
        private readonly HttpClient mHttpClient;

        public StackClient(HttpClient httpClient)
        {
            mHttpClient = httpClient;
        }

        /// <summary>
        /// A 404 yields null instead of an exception. The name is escaped so that a name with
        /// slashes or spaces stays one path segment.
        /// </summary>
        public async Task<Stack?> ReadStackAsync(string stackName, CancellationToken cancellationToken = default)
            => await ReadAsync<Stack>(HttpMethod.Get, $"stacks/{Uri.EscapeDataString(stackName)}", null, allowNotFound: true, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// This is a POST to the same path as the read. Because allowNotFound is false, a 404
        /// throws, and the result is treated as non-null.
        /// </summary>
        public async Task<Stack> ReadOrCreateStackAsync(string stackName, CancellationToken cancellationToken = default)
            => (await ReadAsync<Stack>(HttpMethod.Post, $"stacks/{Uri.EscapeDataString(stackName)}", null, allowNotFound: false, cancellationToken).ConfigureAwait(false))!;

        public async Task<IEnumerable<Stack>> ListStacksAsync(CancellationToken cancellationToken = default)
            => (await ReadAsync<List<Stack>>(HttpMethod.Get, "stacks", null, allowNotFound: false, cancellationToken).ConfigureAwait(false))!;

        /// <summary>
        /// A stack is addressed by ID on write but by name on read; WriteAsync turns
        /// overwriteIfExists into If-Match.
        /// </summary>
        public async Task WriteStackAsync(Stack stack, bool overwriteIfExists, CancellationToken cancellationToken = default)
            => await WriteAsync($"stacks/{stack.Id}", stack, overwriteIfExists, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// A 404 is not tolerated here; it surfaces as an HttpRequestException from
        /// EnsureSuccessAsync.
        /// </summary>
        public async Task DeleteStackAsync(Guid stackId, CancellationToken cancellationToken = default)
            => await DeleteAsync($"stacks/{stackId}", allowNotFound: false, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// This is a POST, like ReadOrCreateStackAsync, with the state addressed by environment ID.
        /// </summary>
        public async Task<EnvironmentState> ReadOrCreateEnvironmentStateAsync(Guid environmentId, CancellationToken cancellationToken = default)
            => (await ReadAsync<EnvironmentState>(HttpMethod.Post, $"environments/{environmentId}/state", null, allowNotFound: false, cancellationToken).ConfigureAwait(false))!;

        public async Task WriteEnvironmentStateAsync(EnvironmentState environmentState, bool overwriteIfExists, CancellationToken cancellationToken = default)
            => await WriteAsync($"environments/{environmentState.EnvironmentId}/state", environmentState, overwriteIfExists, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// A 404 becomes a StackClientException with EnvironmentStateNotFound, while every other
        /// failure keeps the exception that EnsureSuccessAsync throws.
        /// </summary>
        public async Task DeleteEnvironmentStateAsync(Guid environmentId, CancellationToken cancellationToken = default)
        {
            if (!await DeleteAsync($"environments/{environmentId}/state", allowNotFound: true, cancellationToken).ConfigureAwait(false))
                throw new StackClientException(StackClientError.EnvironmentStateNotFound, $"Environment ID {environmentId} has no state.");
        }

        public async Task<EnvironmentSnapshot> CreateEnvironmentSnapshotAsync(Environment environment, string title, string environmentHeadCommitHash, CancellationToken cancellationToken = default)
        {
            // The state is read, or created, first because the snapshot is built with it and takes
            // its SubscriptionId.
            var environmentState = await ReadOrCreateEnvironmentStateAsync(environment.Id, cancellationToken).ConfigureAwait(false);
            var snapshot = new EnvironmentSnapshot(environment.Id, environmentState.SubscriptionId, title, environmentHeadCommitHash, environment, environmentState);
            // The POST body is the locally built snapshot, but the caller gets the object
            // deserialized from the response, not the local one.
            return (await ReadAsync<EnvironmentSnapshot>(HttpMethod.Post, $"environments/{environment.Id}/snapshots", snapshot, allowNotFound: false, cancellationToken).ConfigureAwait(false))!;
        }

        public async Task<IEnumerable<EnvironmentSnapshot>> ListEnvironmentSnapshotsAsync(Guid environmentId, CancellationToken cancellationToken = default)
            => (await ReadAsync<List<EnvironmentSnapshot>>(HttpMethod.Get, $"environments/{environmentId}/snapshots", null, allowNotFound: false, cancellationToken).ConfigureAwait(false))!;

        /// <summary>
        /// The branch name goes in the query string, escaped so that characters such as &amp; or #
        /// cannot break the URL.
        /// </summary>
        public async Task<IEnumerable<EnvironmentSnapshot>> ListEnvironmentSnapshotsAsync(Guid environmentId, string environmentGitBranchName, CancellationToken cancellationToken = default)
            => (await ReadAsync<List<EnvironmentSnapshot>>(HttpMethod.Get, $"environments/{environmentId}/snapshots?gitBranchName={Uri.EscapeDataString(environmentGitBranchName)}", null, allowNotFound: false, cancellationToken).ConfigureAwait(false))!;

        /// <summary>
        /// The number is formatted culture-independently for the path, and a 404 gives null.
        /// </summary>
        public async Task<EnvironmentSnapshot?> ReadEnvironmentSnapshotAsync(Guid environmentId, ulong number, CancellationToken cancellationToken = default)
            => await ReadAsync<EnvironmentSnapshot>(HttpMethod.Get, $"environments/{environmentId}/snapshots/{number.ToString(CultureInfo.InvariantCulture)}", null, allowNotFound: true, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// The path comes from the snapshot's own EnvironmentId and Number, and a 404 throws.
        /// </summary>
        public async Task DeleteEnvironmentSnapshotAsync(EnvironmentSnapshot snapshot, CancellationToken cancellationToken = default)
            => await DeleteAsync($"environments/{snapshot.EnvironmentId}/snapshots/{snapshot.Number.ToString(CultureInfo.InvariantCulture)}", allowNotFound: false, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// Every write is a PUT. For example, a stack read with ETag "abc" and written with
        /// overwriteIfExists true sends If-Match "abc". If the service answers 412,
        /// EnsureSuccessAsync throws ConcurrencyViolation.
        /// </summary>
        private async Task WriteAsync(string path, CosmosDocumentBase document, bool overwriteIfExists, CancellationToken cancellationToken)
        {
            // Without overwriteIfExists, or when the document has no ETag yet, no If-Match is sent
            // and the write is unconditional.
            var ifMatch = overwriteIfExists ? document.ETag : null;
            using var response = await SendCoreAsync(HttpMethod.Put, path, document, ifMatch, cancellationToken).ConfigureAwait(false);
            // This throws before the ETag is updated, so a failed write leaves the document's tag
            // unchanged.
            await EnsureSuccessAsync(response, cancellationToken).ConfigureAwait(false);
            // Records the new version tag so the same object can be written again with
            // overwriteIfExists. If the response has no ETag header, the tag becomes null and the
            // next write goes out without If-Match.
            document.ETag = response.Headers.ETag?.Tag;
        }

        /// <summary>
        /// The class constraint lets this return null for an allowed 404.
        /// </summary>
        private async Task<T?> ReadAsync<T>(HttpMethod method, string path, object? body, bool allowNotFound, CancellationToken cancellationToken)
            where T : class
        {
            using var response = await SendCoreAsync(method, path, body, null, cancellationToken).ConfigureAwait(false);
            // The 404 check must come before EnsureSuccessAsync, which would otherwise throw for
            // it.
            if (allowNotFound && response.StatusCode == HttpStatusCode.NotFound)
                return null;

            await EnsureSuccessAsync(response, cancellationToken).ConfigureAwait(false);
            var json = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            // A read does not look at the ETag header; the document's ETag comes from its _etag
            // JSON property. A body of JSON null yields null even when allowNotFound is false.
            return JsonConvert.DeserializeObject<T>(json, sSerializerSettings);
        }

        /// <summary>
        /// Returns false only for a tolerated 404 and true on success; any other failure throws.
        /// </summary>
        private async Task<bool> DeleteAsync(string path, bool allowNotFound, CancellationToken cancellationToken)
        {
            using var response = await SendCoreAsync(HttpMethod.Delete, path, null, null, cancellationToken).ConfigureAwait(false);
            if (allowNotFound && response.StatusCode == HttpStatusCode.NotFound)
                return false;

            await EnsureSuccessAsync(response, cancellationToken).ConfigureAwait(false);
            return true;
        }

        private async Task<HttpResponseMessage> SendCoreAsync(HttpMethod method, string path, object? body, string? ifMatch, CancellationToken cancellationToken)
        {
            // The request is disposed once sent; the caller's using statement disposes the
            // returned response.
            using var request = new HttpRequestMessage(method, path);
            // Calls that pass a null body, such as GET and DELETE, send no content.
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body, sSerializerSettings), Encoding.UTF8, "application/json");
            if (ifMatch != null)
                request.Headers.IfMatch.Add(new EntityTagHeaderValue(ifMatch));

            // With the default completion option, the response content is buffered before this
            // returns, so later reads of it don't hit the network.
            return await mHttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private static async Task EnsureSuccessAsync(HttpResponseMessage response, CancellationToken cancellationToken)
        {
            // A 2xx status returns without reading the body.
            if (response.IsSuccessStatusCode)
                return;

            // The message joins the status code, reason, method, full URI and response body, as in
            // "409 Conflict from PUT <uri>: <body>".
            var message = $"{(int)response.StatusCode} {response.ReasonPhrase} from {response.RequestMessage?.Method} {response.RequestMessage?.RequestUri}: {await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false)}";
            // A 412 becomes a StackClientException with ConcurrencyViolation and a 409 one with
            // Conflict. Every other status, including a 404 where it is not allowed, becomes an
            // HttpRequestException that carries the status code.
            throw response.StatusCode switch
            {
                HttpStatusCode.PreconditionFailed => new StackClientException(StackClientError.ConcurrencyViolation, message),
                HttpStatusCode.Conflict => new StackClientException(StackClientError.Conflict, message),
                _ => new HttpRequestException(message, null, response.StatusCode)
            };
        }
    }
}
