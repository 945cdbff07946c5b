/*
 * Builds in-memory configuration values for a named service environment: the name itself and three
 * service base URLs whose host begins with that name. Each URL keeps a version placeholder in its
 * path for GetVersionedUrl to fill.
 */
namespace CyneRex.ServiceEnvironments;

using System.Collections.Generic;
using Microsoft.Extensions.Configuration;

public static class ServiceEnvironmentConfigurationExtensions
{
    /// <summary>
    /// Adds the built-in values of the named service environment; settings added later override them.
    /// </summary>
    public static IConfigurationBuilder AddServiceEnvironmentValues(this IConfigurationBuilder builder, string serviceEnvironmentName)
    {
        // Keys take the form section, colon, property, such as
        // ServiceEnvironment:StacksServiceBaseUrl, which the options binder maps to properties.
        var prefix = ServiceEnvironmentOptions.SectionName + ":";
        var values = new Dictionary<string, string?>
        {
            [prefix + nameof(ServiceEnvironmentOptions.ServiceEnvironmentName)] = serviceEnvironmentName,
            [prefix + nameof(ServiceEnvironmentOptions.LicensingServiceBaseUrl)] = $"https://{serviceEnvironmentName}.services.product-site.example/licensing/__VERSION__/",
            [prefix + nameof(ServiceEnvironmentOptions.DownloadServiceBaseUrl)] = $"https://{serviceEnvironmentName}.services.product-site.example/download/__VERSION__/",
            [prefix + nameof(ServiceEnvironmentOptions.StacksServiceBaseUrl)] = $"https://{serviceEnvironmentName}.services.product-site.example/stacks/__VERSION__/",
        };
        // The instrumentation key gets no value here.
        return builder.AddInMemoryCollection(values);
    }
}
