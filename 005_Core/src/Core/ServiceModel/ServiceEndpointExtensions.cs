namespace CyneRex.Core.ServiceModel;

using System;
using System.Globalization;
using System.ServiceModel;
using System.ServiceModel.Description;

/// <summary>
/// Extensions for <see cref="ServiceEndpoint"/> objects.
/// </summary>
public static class ServiceEndpointExtensions
{
    /// <summary>
    /// Configures an endpoint to use an <see cref="ISyncOrgAccessManager"/> object for obtaining access tokens and
    /// routing API requests to the correct URLs.
    /// </summary>
    /// <param name="endpoint">
    /// The service endpoint to set up.
    /// </param>
    /// <param name="orgAccessManager">
    /// The access manager to use.
    /// </param>
    /// <param name="apiName">
    /// The name of the API that the service client will be connecting to.
    /// </param>
    /// <param name="apiVersion">
    /// The org API version to use, e.g., 59.
    /// </param>
    public static void ConfigureOrgAccess(
        this ServiceEndpoint endpoint,
        ISyncOrgAccessManager orgAccessManager,
        string apiName,
        int apiVersion
    )
    {
        // This blocks on the URL lookup, which may trigger a sign-in. The placeholder is matched
        // ignoring case, so apiVersion 59 turns ".../{version}" into ".../59".
        EndpointAddress address = new(
            new Uri(orgAccessManager.GetApiEndpointUrl(apiName).ToString().Replace(
                "{version}", apiVersion.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCultureIgnoreCase
            ))
        );

        endpoint.Address = address;
        // The behavior injects the session header into each request sent through this endpoint.
        endpoint.EndpointBehaviors.Add(new OrgAccessBehavior(orgAccessManager, apiName));
    }
}
