using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using CyneRex.Core.OrgAccess;
using CyneRex.Utility.Polly;
using CyneRex.ServiceEnvironments;
using Polly;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Stacks.Data.Models;
using IDeliverable.Utils.Core.Handlers;
using Environment = CyneRex.Stacks.Data.Models.Environment;
using System.Runtime.CompilerServices;
using MoreLinq;
using Nito.AsyncEx;

namespace CyneRex.Processes.Stack.Services.SignIn;

/// <summary>
/// Provides access to values necessary during the sign-in process.
/// Uses a chain of responsibilty to find the first non-null "hit" across an ordered list of credentials stores.
/// Environment objects are used in API calls, allowing for store-specific distinction, if needed in the future.
/// </summary>
internal class SignInValuesProvider : ISignInValuesProvider
{
    private readonly ILogger mLogger;
    private readonly ICredentialsStoreFactory mCredentialsStoreFactory;
    private readonly IEnumerable<IHandler<UsernameQueryMessage>> mUsernameQueryHandlers;
    private readonly ICurrentStackAccessor mCurrentStackAccessor;
    private readonly IMemoryCache mMemoryCache;
    private readonly HttpClient mNoAutoRedirectHttpClient;

    public SignInValuesProvider(
        ILogger<SignInValuesProvider> logger,
        ICredentialsStoreFactory credentialsStoreFactory,
        IEnumerable<IHandler<UsernameQueryMessage>> usernameQueryHandlers,
        ICurrentStackAccessor currentStackAccessor,
        IMemoryCache memoryCache,
        HttpClient noAutoRedirectHttpClient)
    {
        mLogger = logger;
        mCredentialsStoreFactory = credentialsStoreFactory;
        mUsernameQueryHandlers = usernameQueryHandlers;
        mCurrentStackAccessor = currentStackAccessor;
        mMemoryCache = memoryCache;
        mNoAutoRedirectHttpClient = noAutoRedirectHttpClient;
    }

    /// <summary>
    /// Returns the first environment, in stack order, whose resolved sign-in URL and stored
    /// username together equal the identity, or null when none match. Environments with no username
    /// from any store are skipped.
    /// </summary>
    public async Task<Environment?> FindEnvironmentByIdentityAsync(CyneRex.Stacks.Data.Models.Stack stack, SfdcUserIdentity identity, CancellationToken cancellationToken = default)
    {
        // This method automatically determines sign-in URLs, so we can omit a timeout
        var timeout = TimeSpan.Zero;

        foreach (var environment in stack.Environments)
        {
            cancellationToken.ThrowIfCancellationRequested();
            // The sign-in URL is resolved before the username is read, so an environment whose URL
            // cannot be determined throws and ends the whole search.
            var signInUrl = await GetEnvironmentSignInUrlAsync(stack, environment, timeout, cancellationToken).ConfigureAwait(false);
            var username = (await GetCredentialsAsync(stack, environment, cancellationToken).ConfigureAwait(false))?.Username;
            if (username != null)
            {
                var candidateIdentity = new SfdcUserIdentity(signInUrl, username);
                if (candidateIdentity == identity)
                {
                    return environment;
                }
            }
        }
        return null;
    }

    public async Task<Uri> GetEnvironmentSignInUrlAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, TimeSpan? timeout, CancellationToken cancellationToken = default)
    {
        // The key is per environment Id, so all callers asking about the same environment share
        // one cached probe.
        var cacheKey = $"{nameof(SignInValuesProvider)}_EnvironmentSignInUrl_{environment.Id}";
        // Callers await the shared task through WaitAsync, so cancelling one caller's token only
        // stops that caller waiting; the probe keeps running for everyone else.
        return await mMemoryCache.GetOrCreate(cacheKey, entry =>
        {
            mLogger.LogDebug($"Creating new {nameof(AsyncLazy<Uri>)} cache entry for key '{entry.Key}'.");

            // We deliberatly return an AsyncLazy instance for the task in order to avoid duplicate probing concurrency.
            // Because we're caching a thunk (as opposed to the results of a successfully completed task) we get thread-safety at the expense of
            // potentially evicting the cache item when its task fails.
            return new AsyncLazy<Uri>(async () =>
            {
                mLogger.LogDebug($"Attempting to determine sign-in URL for environment '{environment.Name}'.");

                // If we already have one we can bail early
                if (environment.SfdcSignInUrl != null)
                {
                    // A URL saved by an earlier successful probe is found here, so later calls
                    // skip probing entirely.
                    mLogger.LogDebug($"Environment '{environment.Name}' already has a set sign-in URL '{environment.SfdcSignInUrl}'; returning that.");
                    return environment.SfdcSignInUrl;
                }

                try
                {
                    // The order of this list sets preference: the first URL that passes the checks
                    // below is the one kept.
                    var possibleSignInUrls = SignInValuesInfer.GetPossibleSignInUrlsForEnvironment(stack.SfdcBaseSignInUrl!, environment);
                    // An empty list fails here and reaches the catch below, which drops the cache
                    // entry.
                    if (!possibleSignInUrls.Any())
                        throw new Exception($"No possible sign-in URLs for {environment.GetSfdcOrgDisplayName()}.");

                    // If we're able to probe without any retry delays, we can forgo duplicate sends by specifying 1 always
                    int? maxRetryAttempts = null;
                    if (timeout.HasValue && timeout.Value == TimeSpan.Zero)
                    {
                        mLogger.LogDebug("Zero timeout was requested; setting max number of retries to 1.");
                        maxRetryAttempts = 1;  // We need one retry because attempt begins at 0, so a value of zero would attempt 0 probes
                    }

                    // Any exception triggers a retry, including the one raised when every URL
                    // failed, so each retry walks the full list again.
                    IAsyncPolicy retryPolicy = Policy
                        .Handle<Exception>()
                        .WaitAndRetryAsync(
                            retryCount: maxRetryAttempts,
                            timeout: TimeSpan.FromMinutes(2),
                            retryOnTimeout: true,
                            onRetry: new RetryHandler((ex, delay, count, context) =>
                            {
                                mLogger.LogDebug(ex, $"Failed to determine sign-in URL for {environment.GetSfdcOrgDisplayName()}; retrying #{count}, delay {delay}.");
                            }));

                    // A null or zero timeout adds no time limit. Otherwise the timeout is the
                    // outer policy, so it bounds all attempts and retry delays together, not each
                    // attempt.
                    if (timeout.HasValue && timeout.Value > TimeSpan.Zero)
                    {
                        mLogger.LogDebug($"Adding timeout {timeout.Value} for host probing.");
                        // The optimistic strategy only takes effect if the delegate honours the
                        // token it is handed.
                        retryPolicy = Policy.WrapAsync(
                            Policy.TimeoutAsync(timeout.Value, Polly.Timeout.TimeoutStrategy.Optimistic),
                            retryPolicy);
                    }

                    // This cancellationToken parameter hides the caller's token. It is the one
                    // supplied by the policy, which the timeout cancels; CancellationToken.None
                    // keeps a caller's cancellation from stopping the shared probe.
                    var verifiedSignInUrl = await retryPolicy.ExecuteAsync(async (cancellationToken) =>
                    {
                        foreach (var signInUrl in possibleSignInUrls)
                        {
                            try
                            {
                                cancellationToken.ThrowIfCancellationRequested();
                                // We force the HTTP client to re-resolve DNS using Dns.GetHostEntryAsync() since HttpClient.GetAsync() has the nasty habit of suppressing
                                // ALL non-Http* exceptions under .NetStandard2.1.
                                try
                                {
                                    var hostEntry = await Dns.GetHostEntryAsync(signInUrl.Url.Host, cancellationToken).ConfigureAwait(false);
                                    var addresses = hostEntry.AddressList.Select(x => x.ToString()).ToDelimitedString(", ");
                                    mLogger.LogDebug($"Successfully resolved hostname '{signInUrl.Url.Host}' into IP addresses [{addresses}].");
                                }
                                catch (OperationCanceledException e) when (e.CancellationToken == cancellationToken)
                                {
                                    // Rethrown unwrapped so the catch below recognises it and
                                    // stops trying further URLs.
                                    throw;
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception("DNS lookup failed for hostname '" + signInUrl.Url.Host + ".", ex);
                                }

                                if (signInUrl.Type != SignInUrlType.Legacy)
                                {
                                    // Legacy sign-in URLs don't have the necessary host info to handle regular GETs (they throw a 404), so don't bother checking them (we'll just take our chances).
                                    // For the remaining, probe for success using a request that we know will succeed as long as:
                                    // 1. The computed host is not over capacity.
                                    var apiVersionsUrl = new UriBuilder(signInUrl.Url) { Path = "services/data" }.Uri;
                                    // With automatic redirects off, a 3xx response fails the check
                                    // below, because only 200 is accepted.
                                    var probeResponse = await mNoAutoRedirectHttpClient
                                        .GetAsync(apiVersionsUrl, HttpCompletionOption.ResponseHeadersRead, cancellationToken)
                                        .ConfigureAwait(false);

                                    if (probeResponse.StatusCode != System.Net.HttpStatusCode.OK)
                                        throw new Exception($"GET request URL '{apiVersionsUrl} returned unexpected status code; expected {System.Net.HttpStatusCode.OK} but received {probeResponse.StatusCode}.");
                                    mLogger.LogDebug($"Successfully issued GET request to URL '{apiVersionsUrl}.");
                                }

                                // Anything else means all object requests...no matter what type...result in the same site URL
                                // (e.g. all custom domains map to <instance>.salesforce.com under the hood)
                                return signInUrl.Url;
                            }
                            catch (OperationCanceledException e) when (e.CancellationToken == cancellationToken)
                            {
                                mLogger.LogDebug($"Hostname probing for environment '{environment.Name}' was cancelled.");
                                // Cancellation ends probing of the remaining URLs rather than
                                // moving on to the next one.
                                throw;
                            }
                            catch (Exception ex)
                            {
                                mLogger.LogDebug(ex, $"Probing failed for hostname '{signInUrl.Url.Host}.");
                                // Any other failure, including DNS, moves on to the next candidate
                                // URL.
                                continue;
                            }
                        }
                        // Reached only when every candidate failed; the retry policy decides
                        // whether the list is tried again.
                        throw new Exception($"Probing failed for all possible sign-in URLs.");
                    }, CancellationToken.None).ConfigureAwait(false);
                    mLogger.LogDebug($"Sign-in URL for environment '{environment.Name}' successfully determined as '{verifiedSignInUrl}.");

                    // We made it!  Cache the working/probed URL
                    stack = await mCurrentStackAccessor.ModifyCurrentStackAsync(stack =>
                    {
                        // The URL is written to the environment of the same name in the current
                        // stack, and this throws if that environment is no longer there.
                        environment = stack.GetEnvironmentByName(environment.Name, throwIfMissing: true);
                        environment.SfdcSignInUrl = verifiedSignInUrl;
                    }, CancellationToken.None).ConfigureAwait(false);

                    return verifiedSignInUrl;
                }
                catch (OperationCanceledException e) when (e.CancellationToken == cancellationToken)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // The entry holds the failed task, so it is removed; the next call then builds
                    // a new probe instead of replaying this failure.
                    mMemoryCache.Remove(cacheKey);
                    throw new Exception($"Failed to determine sign-in URL for {environment.GetSfdcOrgDisplayName()}.", ex);
                }
            });
        }).Task.WaitAsync(cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Sign-in URL lookup uses a zero timeout here, meaning a single probe attempt with no time
    /// limit.
    /// </summary>
    public async Task<SfdcUserIdentity> GetEnvironmentIdentityAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, CancellationToken cancellationToken = default)
    {
        var cacheKey = $"{nameof(SignInValuesProvider)}_EnvironmentIdentity_{environment.Id}";
        return await mMemoryCache.GetOrCreate(cacheKey, _ =>
        {
            // We deliberatly return an AsyncLazy instance for the task in order to avoid duplicate probing concurrency.
            // Because we're caching a thunk (as opposed to the results of a successfully completed task) we get thread-safety at the expense of
            // potentially evicting the cache item when its task fails.
            return new AsyncLazy<SfdcUserIdentity>(async () =>
            {
                var signInUrl = await GetEnvironmentSignInUrlAsync(stack, environment, TimeSpan.Zero, cancellationToken).ConfigureAwait(false);
                var username = (await GetCredentialsAsync(stack, environment, cancellationToken).ConfigureAwait(false))?.Username;

                // If a username wasn't found for the environment, use the service, too
                if (username == null)
                {
                    var queryMessage = new UsernameQueryMessage(stack, environment);
                    // Handlers report through queryMessage.Username. With continueOnError set to
                    // false, a failing handler stops processing and its exception propagates.
                    await mUsernameQueryHandlers.HandleAsync(queryMessage, continueOnError: false, cancellationToken).ConfigureAwait(false);

                    username = queryMessage.Username;
                    // A null or empty username from every source is treated as a failure rather
                    // than returned.
                    if (string.IsNullOrEmpty(queryMessage.Username))
                        throw new Exception($"Failed to determine username for environment '{environment.Name}'.");
                }

                return new SfdcUserIdentity(signInUrl, username);
            });
        });
    }

    /// <summary>
    /// Returns null when no store has credentials for the environment; that null result is cached
    /// like any other.
    /// </summary>
    public async Task<string?> GetEnvironmentPasswordAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, CancellationToken cancellationToken = default)
    {
        var cacheKey = $"{nameof(SignInValuesProvider)}_EnvironmentPassword_{environment.Id}";
        return await mMemoryCache.GetOrCreate(cacheKey, _ =>
        {
            // We deliberatly return an AsyncLazy instance for the task in order to avoid duplicate probing concurrency.
            // Because we're caching a thunk (as opposed to the results of a successfully completed task) we get thread-safety at the expense of
            // potentially evicting the cache item when its task fails.
            return new AsyncLazy<string?>(async () =>
            {
                return (await GetCredentialsAsync(stack, environment, cancellationToken).ConfigureAwait(false))?.Password;
            });
        });
    }

    /// <summary>
    /// Every store is asked for credentials specific to the environment before any store may infer
    /// them from the stack's base credentials. The first non-null result wins.
    /// </summary>
    private async Task<SfdcCredentials?> GetCredentialsAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, CancellationToken cancellationToken = default)
    {
        var inMemoryStore = mCredentialsStoreFactory.GetCredentialsStore(CredentialsStoreLocation.InMemory);
        var localStore = mCredentialsStoreFactory.GetCredentialsStore(CredentialsStoreLocation.Local);
        var stackServiceStore = mCredentialsStoreFactory.GetCredentialsStore(CredentialsStoreLocation.StackService);

        // Example: if the local store holds environment-specific credentials and the in-memory
        // store holds only base ones, the local store's credentials are returned.
        var credentials =
            await inMemoryStore.GetCredentialsAsync(stack, environment, allowInferFromBase: false, cancellationToken).ConfigureAwait(false) ??
            await localStore.GetCredentialsAsync(stack, environment, allowInferFromBase: false, cancellationToken).ConfigureAwait(false) ??
            await stackServiceStore.GetCredentialsAsync(stack, environment, allowInferFromBase: false, cancellationToken).ConfigureAwait(false) ??
            await inMemoryStore.GetCredentialsAsync(stack, environment, allowInferFromBase: true, cancellationToken).ConfigureAwait(false) ??
            await localStore.GetCredentialsAsync(stack, environment, allowInferFromBase: true, cancellationToken).ConfigureAwait(false) ??
            await stackServiceStore.GetCredentialsAsync(stack, environment, allowInferFromBase: true, cancellationToken).ConfigureAwait(false);

        return credentials;
    }
}
