/*
 * Launches a built stub under dotnet on a loopback port and blocks until it answers HTTP. It also
 * forwards the given environment variables and arguments. Dispose kills the stub together with any
 * processes it started.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace CyneRex.Tests;

/// <summary>
/// Runs a stand-in program of stubs/ on a free loopback port until disposed.
/// </summary>
internal sealed class StandIn : IDisposable
{
    private readonly Process mProcess;

    public StandIn(string name, IDictionary<string, string> environment, params string[] args)
    {
        // Binding to port 0 lets the system pick a free port. The listener stops at once so the
        // stub can bind that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        BaseUrl = $"http://127.0.0.1:{port}/";

        var root = AppContext.BaseDirectory;
        // Walks up from the test binaries to the folder holding cynerex.csproj, which is the root
        // that stubs/ lies under.
        while (!File.Exists(Path.Combine(root, "cynerex.csproj")))
        {
            root = Path.GetDirectoryName(root)!;
        }

        var startInfo = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (var arg in new[] { Path.Combine(root, $"stubs/{name}/bin/Debug/net10.0/{name}.dll"), "--urls", BaseUrl }.Concat(args))
        {
            startInfo.ArgumentList.Add(arg);
        }
        startInfo.WorkingDirectory = Path.Combine(root, "stubs", name);
        foreach (var (key, value) in environment)
        {
            startInfo.Environment[key] = value;
        }
        mProcess = Process.Start(startInfo)!;
        // Reading both redirected streams keeps the child from stalling on a full pipe.
        mProcess.BeginOutputReadLine();
        mProcess.BeginErrorReadLine();

        using var client = new HttpClient();
        var deadline = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            try
            {
                // Any response counts as ready, even an error status. Only a failed connection
                // retries, every 200 ms, until 30 s pass or the stub exits; after that the
                // exception leaves the constructor.
                client.GetAsync(BaseUrl).GetAwaiter().GetResult();
                break;
            }
            catch (HttpRequestException) when (DateTime.UtcNow < deadline && !mProcess.HasExited)
            {
                Thread.Sleep(200);
            }
        }
    }

    public string BaseUrl { get; }

    public void Dispose()
    {
        mProcess.Kill(entireProcessTree: true);
        mProcess.Dispose();
    }
}
