namespace CyneRex.Core.OrgAccess;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;

/// <inheritdoc cref="IOrgTokenProviderFactory"/>
internal class OrgTokenProviderFactory : IOrgTokenProviderFactory
{
    private readonly ConcurrentDictionary<SfdcUserIdentity, IOrgTokenProvider> mProviders = new();

    /// <inheritdoc/>
    public IReadOnlyDictionary<SfdcUserIdentity, IOrgTokenProvider> RegisteredProviders => this.mProviders;

    /// <inheritdoc/>
    public Task<IOrgTokenProvider> GetOrgTokenProviderAsync(SfdcUserIdentity identity) =>
        Task.FromResult(this.mProviders.GetOrAdd(identity, this.CreateProvider));

    /// <inheritdoc/>
    public async Task UnregisterProviderAsync(SfdcUserIdentity identity)
    {
        if (this.mProviders.TryRemove(identity, out var provider) && provider is IAsyncDisposable disposable)
        {
            await disposable.DisposeAsync().ConfigureAwait(false);
        }
    }

    // The password and browser sign-in providers are not part of the build yet.
    private IOrgTokenProvider CreateProvider(SfdcUserIdentity identity) =>
        throw new NotSupportedException($"No Salesforce sign-in method is available for user '{identity}'.");
}
