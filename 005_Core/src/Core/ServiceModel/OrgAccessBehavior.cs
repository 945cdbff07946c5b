namespace CyneRex.Core.ServiceModel;

using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

/// <summary>
/// WCF behavior for injecting org access tokens into calls to the API.
/// </summary>
internal class OrgAccessBehavior : IEndpointBehavior
{
    /// <summary>
    /// This is shared by every inspector the behavior creates.
    /// </summary>
    private readonly ISyncOrgAccessManager mOrgAccessManager;
    private readonly string mApiName;

    /// <summary>
    /// Initializes a new instance of the <see cref="OrgAccessBehavior"/> class.
    /// </summary>
    /// <param name="orgAccessManager">
    /// The access manager for providing tokens to the calls.
    /// </param>
    /// <param name="apiName">
    /// The name of the API that the service client will be connecting to.
    /// </param>
    public OrgAccessBehavior(ISyncOrgAccessManager orgAccessManager, string apiName)
    {
        this.mOrgAccessManager = orgAccessManager;
        this.mApiName = apiName;
    }

    /// <inheritdoc />
    public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
    {
        // Nothing to do.
    }

    /// <inheritdoc />
    public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
    {
        // The inspector is created here rather than in the constructor, so apiName is validated
        // only when the client runtime is built. An unsupported name throws
        // ArgumentOutOfRangeException at this point.
        clientRuntime.ClientMessageInspectors.Add(new OrgAccessInspector(this.mOrgAccessManager, this.mApiName));
    }

    /// <inheritdoc />
    public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
    {
        // Nothing to do.
    }

    /// <inheritdoc />
    public void Validate(ServiceEndpoint endpoint)
    {
        // Nothing to do.
    }
}
