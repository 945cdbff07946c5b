/*
 * Hands out one token provider per user identity and caches it in a concurrent dictionary until it
 * is unregistered. To create a provider, it first finds a password: the configured one if the
 * configured username matches, otherwise whatever a password query handler fills in. A non-empty
 * password yields a password-based provider, and no password yields a browser-based one. Both get
 * a named HTTP client, and their other constructor arguments come from the service provider.
 */
namespace CyneRex.Core.OrgAccess;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CyneRex.Core.OrgAccess.Native;
using CyneRex.Core.OrgAccess.Password;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

/// <inheritdoc cref="IOrgTokenProviderFactory"/>
/// <remarks>
/// A user signs in with the password given in the configuration (<c>Org:Username</c>, <c>Org:Password</c>) or answered
/// to a <see cref="PasswordQueryMessage"/>; without a password the user signs in through the web browser.
/// </remarks>
internal class OrgTokenProviderFactory : IOrgTokenProviderFactory
{
    private readonly ConcurrentDictionary<SfdcUserIdentity, IOrgTokenProvider> mProviders = new();
    private readonly IServiceProvider mServiceProvider;
    private readonly IConfiguration mConfiguration;
    private readonly IHttpClientFactory mHttpClientFactory;
    private readonly IEnumerable<IHandler<PasswordQueryMessage>> mPasswordQueryHandlers;
    private readonly string mOAuthClientId;

    public OrgTokenProviderFactory(
        IServiceProvider serviceProvider, IConfiguration configuration, IHttpClientFactory httpClientFactory,
        IEnumerable<IHandler<PasswordQueryMessage>> passwordQueryHandlers, string oAuthClientId
    )
    {
        this.mServiceProvider = serviceProvider;
        this.mConfiguration = configuration;
        this.mHttpClientFactory = httpClientFactory;
        this.mPasswordQueryHandlers = passwordQueryHandlers;
        this.mOAuthClientId = oAuthClientId;
    }

    /// <inheritdoc/>
    public IReadOnlyDictionary<SfdcUserIdentity, IOrgTokenProvider> RegisteredProviders => this.mProviders;

    /// <inheritdoc/>
    public async Task<IOrgTokenProvider> GetOrgTokenProviderAsync(SfdcUserIdentity identity)
    {
        // Fast path: an identity already registered reuses its provider without querying for a
        // password again.
        if (this.mProviders.TryGetValue(identity, out var provider))
        {
            return provider;
        }

        // Two racing calls for one identity may both create a provider, and both may query for a
        // password. GetOrAdd returns whichever was stored first, so every caller ends up with the
        // same instance.
        provider = await this.CreateProviderAsync(identity).ConfigureAwait(false);
        return this.mProviders.GetOrAdd(identity, provider);
    }

    /// <inheritdoc/>
    public async Task UnregisterProviderAsync(SfdcUserIdentity identity)
    {
        // The provider is disposed only if it implements IAsyncDisposable.
        if (this.mProviders.TryRemove(identity, out var provider) && provider is IAsyncDisposable disposable)
        {
            await disposable.DisposeAsync().ConfigureAwait(false);
        }
    }

    private async Task<IOrgTokenProvider> CreateProviderAsync(SfdcUserIdentity identity)
    {
        // The configured password applies only when the configured username matches this identity,
        // compared without regard to case.
        var password = string.Equals(this.mConfiguration["Org:Username"], identity.Username, StringComparison.OrdinalIgnoreCase)
            ? this.mConfiguration["Org:Password"]
            : null;

        // An empty configured password counts as none. The query handlers may fill in a password,
        // and if it is still empty the browser sign-in is used.
        if (string.IsNullOrEmpty(password))
        {
            var query = new PasswordQueryMessage(identity);
            await this.mPasswordQueryHandlers.HandleAsync(query).ConfigureAwait(false);
            password = query.Password;
        }

        var httpClient = this.mHttpClientFactory.CreateClient(nameof(OrgTokenProviderFactory));

        // ActivatorUtilities takes the explicit arguments by type and resolves the remaining
        // constructor parameters, such as handlers and logger, from the service provider.
        return string.IsNullOrEmpty(password)
            ? ActivatorUtilities.CreateInstance<NativeOrgTokenProvider>(this.mServiceProvider, identity, this.mOAuthClientId, httpClient)
            : ActivatorUtilities.CreateInstance<PasswordOrgTokenProvider>(this.mServiceProvider, identity, password, httpClient);
    }
}
