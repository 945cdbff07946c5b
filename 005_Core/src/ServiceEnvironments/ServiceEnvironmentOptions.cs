namespace CyneRex.ServiceEnvironments;

using System;
using Microsoft.Extensions.Configuration;

/// <summary>
/// Where the vendor's services are for the current service environment; bound from the configuration section
/// <c>ServiceEnvironment</c> (e.g. the environment variable <c>CYNEREX_ServiceEnvironment__LicensingServiceBaseUrl</c>).
/// </summary>
public class ServiceEnvironmentOptions
{
    public const string SectionName = "ServiceEnvironment";

    public string ServiceEnvironmentName { get; set; } = "";

    public string? CliAppInsightsInstrumentationKey { get; set; }

    public Uri? LicensingServiceBaseUrl { get; set; }

    public Uri? DownloadServiceBaseUrl { get; set; }

    public Uri? StacksServiceBaseUrl { get; set; }

    public static ServiceEnvironmentOptions FromConfiguration(IConfiguration configuration) =>
        configuration.GetSection(SectionName).Get<ServiceEnvironmentOptions>() ?? new ServiceEnvironmentOptions();

    /// <summary>
    /// A service base URL with the <c>__VERSION__</c> placeholder in its path replaced by the service API version.
    /// </summary>
    public static Uri GetVersionedUrl(Uri serviceBaseUrl, string serviceApiVersion)
    {
        var builder = new UriBuilder(serviceBaseUrl);
        builder.Path = builder.Path.Replace("__VERSION__", serviceApiVersion, StringComparison.OrdinalIgnoreCase);
        return builder.Uri;
    }
}
