/*
 * Gives out one IOrgAccessManager per user identity and caches each one in a concurrent
 * dictionary, so later requests for the same identity share that manager and its token renewal
 * lock. A missing entry is built with ActivatorUtilities, which takes the manager's other
 * constructor arguments from the service provider and passes the identity in directly.
 */
namespace CyneRex.Core.OrgAccess;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;

/// <inheritdoc cref="IOrgAccessManagerFactory"/>
internal class OrgAccessManagerFactory : IOrgAccessManagerFactory
{
    private readonly IServiceProvider mServiceProvider;
    private readonly ILogger<OrgAccessManagerFactory> mLogger;
    private readonly ConcurrentDictionary<SfdcUserIdentity, IOrgAccessManager> mManagerCache;

    /// <summary>
    /// Initializes a new instance of the <see cref="OrgAccessManagerFactory"/> class.
    /// </summary>
    /// <param name="serviceProvider">
    /// The service provider.
    /// </param>
    /// <param name="logger">
    /// The logger.
    /// </param>
    public OrgAccessManagerFactory(IServiceProvider serviceProvider, ILogger<OrgAccessManagerFactory> logger)
    {
        this.mServiceProvider = serviceProvider;
        this.mLogger = logger;
        this.mManagerCache = new ConcurrentDictionary<SfdcUserIdentity, IOrgAccessManager>();
    }

    /// <inheritdoc/>
    public IOrgAccessManager GetOrgAccessManager(SfdcUserIdentity identity)
    {
        // Under a race for the same identity, GetOrAdd can call CreateManager more than once, so
        // an extra manager may be built and logged. Only one result is stored, and every caller
        // gets that one.
        return this.mManagerCache.GetOrAdd(
            identity,
            this.CreateManager
        );
    }

    private IOrgAccessManager CreateManager(SfdcUserIdentity identity)
    {
        this.mLogger.LogDebug($"No manager for user '{identity}' found in cache; creating a new {nameof(OrgAccessManager)} instance.");

        return ActivatorUtilities.CreateInstance<OrgAccessManager>(this.mServiceProvider, identity);
    }
}
