using Microsoft.Extensions.DependencyInjection;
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

    /// <summary>
    /// These are environment variable names (CYNEREX_ prefix, "__" for ":"), for cynerex run as a
    /// separate process. Each get returns a new dictionary.
    /// </summary>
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

    public void Dispose() => mStandIn.Dispose();
}

/// <summary>
/// A new subscription of the stacks service stand-in: commands run in-process against it under a licence key of its own
/// (appended to their arguments).
/// </summary>
public sealed class StacksSubscription
{
    private readonly VendorServicesFixture mServices;
    private readonly string mLicenseKeyArgument = $"--licenseKey=TEST-{Guid.NewGuid():N}";

    public StacksSubscription(VendorServicesFixture services) => mServices = services;

    /// <summary>Runs a command behind the licence check in this subscription and returns what it printed.</summary>
    public Task<string> RunAsync(string commandName, params string[] args) =>
        TestHost.RunCommandAsync(commandName, mServices.StacksSettings, args.Append(mLicenseKeyArgument).ToArray());

    /// <summary>The program's services for a command in this subscription.</summary>
    public ServiceProvider BuildServiceProvider(string commandName, params string[] args) =>
        TestHost.BuildServiceProvider(commandName, mServices.StacksSettings, args.Append(mLicenseKeyArgument).ToArray());
}

[CollectionDefinition(nameof(VendorServicesFixture))]
public class VendorServicesCollection : ICollectionFixture<VendorServicesFixture>
{
}
