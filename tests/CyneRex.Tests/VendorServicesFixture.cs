using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace CyneRex.Tests;

/// <summary>
/// Starts the stand-in of the vendor's services (stubs/CyneRexServices) on a free loopback port and gives the
/// settings that point cynerex at it.
/// </summary>
public sealed class VendorServicesFixture : IDisposable
{
    private readonly Process mProcess;

    public VendorServicesFixture()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        BaseUrl = $"http://127.0.0.1:{port}/";

        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "cynerex.csproj")))
        {
            root = Path.GetDirectoryName(root)!;
        }

        var startInfo = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (var arg in new[] { Path.Combine(root, "stubs/CyneRexServices/bin/Debug/net10.0/CyneRexServices.dll"), "--urls", BaseUrl })
        {
            startInfo.ArgumentList.Add(arg);
        }
        startInfo.WorkingDirectory = Path.Combine(root, "stubs/CyneRexServices");
        startInfo.Environment["Download__LatestVersion"] = LatestVersion;
        mProcess = Process.Start(startInfo)!;
        mProcess.BeginOutputReadLine();
        mProcess.BeginErrorReadLine();

        using var client = new HttpClient();
        var deadline = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            try
            {
                client.GetAsync(BaseUrl).GetAwaiter().GetResult();
                break;
            }
            catch (HttpRequestException) when (DateTime.UtcNow < deadline && !mProcess.HasExited)
            {
                Thread.Sleep(200);
            }
        }
    }

    public const string LatestVersion = "99.0.0";

    public string BaseUrl { get; }

    public IDictionary<string, string> Settings => new Dictionary<string, string>
    {
        ["CYNEREX_ServiceEnvironment__LicensingServiceBaseUrl"] = BaseUrl + "licensing/__VERSION__/",
        ["CYNEREX_ServiceEnvironment__DownloadServiceBaseUrl"] = BaseUrl + "download/__VERSION__/",
    };

    public void Dispose()
    {
        mProcess.Kill(entireProcessTree: true);
        mProcess.Dispose();
    }
}

[CollectionDefinition(nameof(VendorServicesFixture))]
public class VendorServicesCollection : ICollectionFixture<VendorServicesFixture>
{
}
