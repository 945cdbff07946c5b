/*
 * Wraps an asynchronous org access manager in blocking calls, using a JoinableTaskFactory to run
 * each async method to completion on the calling thread. Each wrapper passes its arguments through
 * and returns the result, turning URL strings into Uri objects where the interface needs them.
 * Each instance creates and owns its own JoinableTaskContext, which Dispose releases.
 */
namespace CyneRex.Core.ServiceModel;

using Microsoft.VisualStudio.Threading;
using CyneRex.Core.OrgAccess;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

/// <inheritdoc cref="ISyncOrgAccessManager" />
internal class SyncOrgAccessManager
    : ISyncOrgAccessManager, IDisposable
{
    private readonly IOrgAccessManager mOrgAccessManager;
    private readonly JoinableTaskContext mJoinableTaskContext;
    private readonly JoinableTaskFactory mJoinableTaskFactory;
    private bool mIsDisposed;

    /// <summary>
    /// Initializes a new instance of the <see cref="SyncOrgAccessManager"/> class.
    /// </summary>
    /// <param name="orgAccessManager">
    /// The org access manager.
    /// </param>
    public SyncOrgAccessManager(IOrgAccessManager orgAccessManager)
    {
        this.mOrgAccessManager = orgAccessManager;
        this.mJoinableTaskContext = new JoinableTaskContext();
        this.mJoinableTaskFactory = new JoinableTaskFactory(this.mJoinableTaskContext);
    }

    /// <inheritdoc />
    public string GetAccessToken(string staleAccessToken, bool forceSignIn)
    {
        // Run blocks the caller until the async call finishes. No timeout is passed, so the
        // wrapped manager's default timeout applies to any sign-in this triggers.
        return this.mJoinableTaskFactory.Run(async () =>
        {
            return await this.mOrgAccessManager.GetAccessTokenAsync(staleAccessToken, forceSignIn).ConfigureAwait(false);
        });
    }

    /// <inheritdoc />
    public IReadOnlyDictionary<string, string> GetUrls()
    {
        return this.mJoinableTaskFactory.Run(this.mOrgAccessManager.GetUrlsAsync);
    }

    /// <inheritdoc />
    public Uri GetHostUrl()
    {
        // The async host lookup returns null when neither the custom domain nor the profile URL is
        // known, and in that case the Uri constructor throws ArgumentNullException.
        return new Uri(this.mJoinableTaskFactory.Run(this.mOrgAccessManager.GetHostUrlAsync));
    }

    /// <inheritdoc />
    public Uri GetApiEndpointUrl(string apiName)
    {
        return new Uri(this.mJoinableTaskFactory.Run(async () =>
        {
            return await this.mOrgAccessManager.GetApiEndpointUrlAsync(apiName).ConfigureAwait(false);
        }));
    }

    /// <inheritdoc />
    public string GetOrgId()
    {
        return this.mJoinableTaskFactory.Run(this.mOrgAccessManager.GetOrgIdAsync);
    }

    /// <summary>
    /// The flag makes repeated Dispose calls harmless. The context is disposed only on the explicit
    /// disposing path.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!this.mIsDisposed)
        {
            if (disposing)
            {
                this.mJoinableTaskContext.Dispose();
            }

            this.mIsDisposed = true;
        }
    }

    /// <inheritdoc />
    public void Dispose()
    {
        this.Dispose(disposing: true);
    }
}
