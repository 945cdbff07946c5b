using Xunit;

namespace CyneRex.Tests;

/// <summary>
/// Starts the stand-in of the vendor's services (stubs/CyneRexServices) and gives the settings that point cynerex at it.
/// </summary>
public sealed class VendorServicesFixture : IDisposable
{
    private readonly StandIn mStandIn = new("CyneRexServices", new Dictionary<string, string> { ["Download__LatestVersion"] = LatestVersion });

    public const string LatestVersion = "99.0.0";

    public string BaseUrl => mStandIn.BaseUrl;

    public IDictionary<string, string> Settings => new Dictionary<string, string>
    {
        ["CYNEREX_ServiceEnvironment__LicensingServiceBaseUrl"] = BaseUrl + "licensing/__VERSION__/",
        ["CYNEREX_ServiceEnvironment__DownloadServiceBaseUrl"] = BaseUrl + "download/__VERSION__/",
    };

    /// <summary>The settings that point a command run in-process at the stacks service (the licence key goes as an argument).</summary>
    public IDictionary<string, string?> StacksSettings => new Dictionary<string, string?>
    {
        ["ServiceEnvironment:StacksServiceBaseUrl"] = BaseUrl + "stacks/__VERSION__/",
    };

    /// <summary>The licence key argument of a new subscription of the stacks service.</summary>
    public static string NewLicenseKeyArgument() => $"--licenseKey=TEST-{Guid.NewGuid():N}";

    public void Dispose() => mStandIn.Dispose();
}

[CollectionDefinition(nameof(VendorServicesFixture))]
public class VendorServicesCollection : ICollectionFixture<VendorServicesFixture>
{
}
