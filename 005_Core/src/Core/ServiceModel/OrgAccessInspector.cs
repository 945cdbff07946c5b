namespace CyneRex.Core.ServiceModel;

using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

/// <summary>
/// WCF message inspector for injecting an org access token into calls to the API.
/// </summary>
internal class OrgAccessInspector : IClientMessageInspector
{
    private readonly ISyncOrgAccessManager mOrgAccessManager;
    private readonly string mNamespace;
    /// <summary>
    /// Maps each request's correlation ID to the token sent with it. A fault can then report the
    /// exact token that was rejected, even if overlapping requests renewed it meanwhile.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, string> mAccessTokens;

    /// <summary>
    /// Initializes a new instance of the <see cref="OrgAccessInspector"/> class.
    /// </summary>
    /// <param name="orgAccessManager">
    /// The access manager for providing tokens to the calls.
    /// </param>
    /// <param name="apiName">
    /// The name of the API that the service client will be connecting to.
    /// </param>
    /// <exception cref="ArgumentOutOfRangeException">
    /// The given <paramref name="apiName"/> is not a valid API in the list of supported APIs.
    /// </exception>
    public OrgAccessInspector(ISyncOrgAccessManager orgAccessManager, string apiName)
    {
        this.mOrgAccessManager = orgAccessManager;

        // Only "metadata" has a namespace; other API names are rejected at construction.
        this.mNamespace = apiName switch
        {
            "metadata" => "http://soap.sforce.com/2006/04/metadata",
            _ => throw new ArgumentOutOfRangeException(
                nameof(apiName), $"There is no namespace configured for API '{apiName}'."
            ),
        };

        this.mAccessTokens = new ConcurrentDictionary<Guid, string>();
    }

    /// <inheritdoc />
    public void AfterReceiveReply(ref Message reply, object correlationState)
    {
        // Removing the entry first keeps the map from growing, whether or not the reply is a
        // fault. correlationState is the Guid returned by BeforeSendRequest.
        _ = this.mAccessTokens.TryRemove((Guid)correlationState, out string accessToken);

        if (reply.IsFault)
        {
            // A Message can be read only once, so the reply is buffered. The caller gets one fresh
            // copy and the fault is read from another.
            MessageBuffer messageBuffer = reply.CreateBufferedCopy(int.MaxValue);
            reply = messageBuffer.CreateMessage();

            if (MessageFault.CreateFault(messageBuffer.CreateMessage(), int.MaxValue).Code.Name == "INVALID_SESSION_ID")
            {
                // The rejected token travels with the exception so it can be passed back as
                // staleAccessToken, and renewal happens only if no one has renewed already.
                throw new CyneRex.Core.OrgAccess.OrgAccessExpiredException(accessToken);
            }
        }
    }

    /// <inheritdoc />
    public object BeforeSendRequest(ref Message request, IClientChannel channel)
    {
        Guid id = Guid.NewGuid();
        // A null stale token without forced sign-in returns whatever token is stored, signing in
        // only when none is stored.
        string accessToken = this.mOrgAccessManager.GetAccessToken(null, false);
        request.Headers.Add(new SessionHeader(accessToken, this.mNamespace));
        _ = this.mAccessTokens.AddOrUpdate(id, accessToken, (_, __) => accessToken);
        return id;
    }
}
