namespace CyneRex.Core.OrgAccess;

using Microsoft.Extensions.Logging;
using Nito.AsyncEx;
using CyneRex.Core.Tokens;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// An implementation of <see cref="IOrgAccessManager"/> that uses refresh tokens if available or an OAuth flow if
/// necessary.
/// </summary>
internal class OrgAccessManager : IOrgAccessManager
{
    private const string mHostUrlName = "custom_domain";

    private readonly ITokenStore mTokenStore;
    private readonly IOrgTokenProviderFactory mOrgTokenProviderFactory;
    private readonly ILogger mLogger;
    /// <summary>
    /// This one lock serializes every load-and-renew sequence for this identity, so concurrent
    /// callers do not each start a sign-in. AsyncLock is not reentrant, so no method may call
    /// another locking method while it holds the lock.
    /// </summary>
    private readonly AsyncLock mTokenDataRenewalLock = new();
    private readonly SfdcUserIdentity mIdentity;

    /// <summary>
    /// Initializes a new instance of the <see cref="OrgAccessManager"/> class.
    /// </summary>
    /// <param name="tokenStore">
    /// The token store.
    /// </param>
    /// <param name="orgTokenProviderFactory">
    /// The org token provider factory.
    /// </param>
    /// <param name="logger">
    /// The logger to use.
    /// </param>
    /// <param name="identity">
    /// The identity of the user.
    /// </param>
    public OrgAccessManager(
        ITokenStore tokenStore, IOrgTokenProviderFactory orgTokenProviderFactory, ILogger<OrgAccessManager> logger,
        SfdcUserIdentity identity
    )
    {
        this.mTokenStore = tokenStore;
        this.mOrgTokenProviderFactory = orgTokenProviderFactory;
        this.mLogger = logger;
        this.mIdentity = identity;
    }

    /// <inheritdoc/>
    public async Task<string> GetAccessTokenAsync(
        string staleAccessToken,
        bool forceSignIn,
        TimeSpan? timeout = default
    )
    {
        using var @lock = await this.mTokenDataRenewalLock.LockAsync();
        // This stays null when forceSignIn is true. Renewal then starts with no existing data, and
        // the stored refresh token, URLs and org ID are not carried into the merged result.
        TokenData tokenData = null;

        if (!forceSignIn)
        {
            // Only check to see if we have a refresh token available and whether the access token has been refreshed
            // elsewhere if we're not forcing a sign-in.

            // Get the data stored from the last sign-in.
            tokenData = await this.mTokenStore.LoadTokenDataAsync(this.mIdentity).ConfigureAwait(false);

            // Return the current access token if the stale one is different.
            if (tokenData?.AccessToken is string currentAccessToken && currentAccessToken != staleAccessToken)
            {
                // A stored token that differs from the stale one means a renewal already happened,
                // so no second sign-in is needed. A null staleAccessToken returns any stored
                // token.
                return currentAccessToken;
            }
        }

        // Do a sign-in to renew the access token.
        tokenData = await this.RenewTokenDataAsync(tokenData, timeout).ConfigureAwait(false);

        return tokenData.AccessToken;
    }

    /// <inheritdoc/>
    public async Task<IReadOnlyDictionary<string, string>> GetUrlsAsync()
    {
        using var @lock = await this.mTokenDataRenewalLock.LockAsync();

        // Get the data stored from the last sign-in.
        var tokenData = await this.mTokenStore.LoadTokenDataAsync(this.mIdentity).ConfigureAwait(false);

        if (tokenData?.Urls is not IReadOnlyDictionary<string, string> urls)
        {
            this.mLogger.LogDebug($"No URLs found in store for user '{this.mIdentity}'.");

            // Do a sign-in to renew the URLs.
            tokenData = await this.RenewTokenDataAsync(tokenData, default).ConfigureAwait(false);
            // This can still be null if neither the store nor the provider supplied URLs.
            urls = tokenData.Urls;
        }

        return urls;
    }

    /// <inheritdoc/>
    public async Task<string> GetHostUrlAsync()
    {
        // This method does not take the lock itself, because GetUrlsAsync takes it and AsyncLock
        // is not reentrant.
        var urls = await this.GetUrlsAsync().ConfigureAwait(false);

        // The custom domain entry takes precedence over the profile URL.
        if (urls.ContainsKey(OrgAccessManager.mHostUrlName))
        {
            return urls[OrgAccessManager.mHostUrlName];
        }
        else if (urls.ContainsKey("profile"))
        {
            Uri profileUrl = new(urls["profile"], UriKind.Absolute);
            return profileUrl.GetLeftPart(UriPartial.Authority);
        }

        this.mLogger.LogWarning(
            $"Could not determine org host URL. Neither '{OrgAccessManager.mHostUrlName}' nor 'profile' was found in the URL dictionary " +
            "returned during authentication; returning null."
        );

        return null;
    }

    /// <inheritdoc/>
    public async Task<string> GetApiEndpointUrlAsync(string apiName)
    {
        var urls = await this.GetUrlsAsync().ConfigureAwait(false);
        // The indexer throws KeyNotFoundException when apiName is not among the stored URLs.
        return urls[apiName];
    }

    /// <inheritdoc/>
    public async Task<string> GetOrgIdAsync()
    {
        using var @lock = await this.mTokenDataRenewalLock.LockAsync();

        // Get the data stored from the last sign-in.
        var tokenData = await this.mTokenStore.LoadTokenDataAsync(this.mIdentity).ConfigureAwait(false);

        if (tokenData?.OrgId is not string orgId)
        {
            this.mLogger.LogDebug($"No org ID found in store for user '{this.mIdentity}'.");

            // Do a sign-in to renew the org ID.
            tokenData = await this.RenewTokenDataAsync(tokenData, default).ConfigureAwait(false);
            orgId = tokenData.OrgId;
        }

        return orgId;
    }

    /// <summary>
    /// Callers must hold mTokenDataRenewalLock. Fields the provider returns as null keep their
    /// existing values, and the merged data is saved before it is returned.
    /// </summary>
    private async Task<TokenData> RenewTokenDataAsync(TokenData existingTokenData, TimeSpan? timeout)
    {
        var orgTokenProvider = await this.mOrgTokenProviderFactory.GetOrgTokenProviderAsync(this.mIdentity).ConfigureAwait(false);
        var updatedTokenData = await orgTokenProvider.AcquireTokenDataAsync(existingTokenData, timeout).ConfigureAwait(false);

        TokenData newTokenData = TokenData.UnionOf(existingTokenData, updatedTokenData);
        // Saving inside the lock means the next caller's load sees the renewed data rather than
        // renewing again.
        await this.mTokenStore.SaveTokenDataAsync(this.mIdentity, newTokenData).ConfigureAwait(false);
        return newTokenData;
    }
}
