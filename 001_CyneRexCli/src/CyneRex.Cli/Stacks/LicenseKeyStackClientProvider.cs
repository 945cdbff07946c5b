/*
 * Hands every caller one shared stack client built from the current license key, creating it
 * lazily and caching it in the memory cache for up to six hours. The cache entry holds an
 * AsyncLazy rather than the client. The license key is read and the client built only when the
 * first caller awaits it, and concurrent awaiters share that one build.
 */
using CyneRex.ServiceEnvironments;
using CyneRex.Processes.Stack.Services;
using CyneRex.Stacks.Client;
using CyneRex.Stacks.Data;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.Licensing;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.VisualStudio.Threading;

namespace CyneRex.Cli.Stacks
{
    internal class LicenseKeyStackClientProvider : IStackClientProvider
    {
        private readonly ILogger mLogger;
        private readonly IStackClientFactory mStackClientFactory;
        private readonly ILicenseKeyAccessor mLicenseKeyAccessor;
        private readonly IMemoryCache mCache;

        public LicenseKeyStackClientProvider(
            ILogger<LicenseKeyStackClientProvider> logger,
            IStackClientFactory stackClientFactory,
            ILicenseKeyAccessor licenseKeyAccessor,
            IMemoryCache cache
        )
        {
            this.mLogger = logger;
            this.mStackClientFactory = stackClientFactory;
            this.mLicenseKeyAccessor = licenseKeyAccessor;
            this.mCache = cache;
        }

        public async Task<IStackClient> GetOrCreateStackClientAsync(CancellationToken cancellationToken = default)
        {
            // cache and return the same instance of stack client to all callers
            var stackClientLazy = await mCache.GetOrCreateAsync(this, entry =>
            {
                mLogger.LogDebug("No stack client lazy instance was found in memory cache; constructing one and adding to cache.");
                var newStackClientLazy = new AsyncLazy<IStackClient>(async () =>
                {
                    mLogger.LogDebug("Requesting a new stack client from stack client factory.");
                    // CancellationToken.None is used because the build is shared, and one caller
                    // cancelling must not cancel the work for the others.
                    var licenseKey = await mLicenseKeyAccessor.GetLicenseKeyAsync(CancellationToken.None).ConfigureAwait(false);
                    var client = await mStackClientFactory.BuildStackClientAsync(licenseKey, CancellationToken.None).ConfigureAwait(false);
                    return client;
                });
                entry.SetAbsoluteExpiration(TimeSpan.FromHours(6));   // arbitrary. just used to protect against the unlikely case of
                                                                      // many consecutive license rotations with the consequence of
                                                                      // a bunch of accumulated entries in cache
                return Task.FromResult(newStackClientLazy);
            }).ConfigureAwait(false);
            // The caller's token only bounds this caller's wait, not the shared build.
            return await stackClientLazy.GetValueAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
