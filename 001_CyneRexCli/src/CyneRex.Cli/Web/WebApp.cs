using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using TorvaVan.Utils.Core;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.VisualStudio.Threading;
using Polly;
using Semver;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using Microsoft.AspNetCore.SpaServices.AngularCli;
using CyneRex.Cli.Logging;
using CyneRex.Cli.Shell;
using CyneRex.ServiceEnvironments;

namespace CyneRex.Cli.Web
{

    /// <summary>
    /// One instance can run several times. Each RunAsync builds its own host, port and completion
    /// source, while the options fixed in the constructor are shared between runs.
    /// </summary>
    internal class WebApp<TInput, TOutput>
    {

        /// <summary>
        /// Null port bounds default to 5000 and 5099. Null whitelists become empty sequences, and
        /// the other optional values are stored unchanged.
        /// </summary>
        public WebApp(
            ILogger<WebApp<TInput, TOutput>> logger,
            IOptions<HostOptions> hostOptions,
            IOptions<ServiceEnvironmentOptions> serviceEnvironmentOptions,
            ConsolePrinter printer,
            LogMessageMasker masker,
            int? minTcpPort,
            int? maxTcpPort,
            string angularAppName = null,
            IEnumerable<Type> whitelistControllerTypes = null,
            IEnumerable<Type> whitelistPageModelTypes = null,
            TimeSpan? exitTimeout = null,
            bool startBrowser = false,
            string browserStartUrl = null
        )
        {
            mLogger = logger;
            mHostOptions = hostOptions.Value;
            mServiceEnvironmentOptions = serviceEnvironmentOptions.Value;
            mPrinter = printer;
            mMasker = masker;

            MinTcpPort = minTcpPort ?? 5000;
            MaxTcpPort = maxTcpPort ?? 5099;
            // Equal bounds are allowed and give a single-port range. Only an inverted range is
            // rejected; for example, 6000 and 5000 throws ArgumentException.
            if (MaxTcpPort < MinTcpPort)
                throw new ArgumentException($"{nameof(maxTcpPort)} ({MaxTcpPort}) is less than {nameof(minTcpPort)} ({MinTcpPort}).");

            AngularAppName = angularAppName;
            WhitelistControllerTypes = whitelistControllerTypes ?? Enumerable.Empty<Type>();
            WhitelistPageModelTypes = whitelistPageModelTypes ?? Enumerable.Empty<Type>();
            ExitTimeout = exitTimeout;
            StartBrowser = startBrowser;
            BrowserStartUrl = browserStartUrl;
        }


        private readonly HostOptions mHostOptions;
        private readonly ServiceEnvironmentOptions mServiceEnvironmentOptions;
        private readonly ILogger mLogger;
        private readonly ConsolePrinter mPrinter;
        private readonly LogMessageMasker mMasker;

        public int MinTcpPort { get; }
        public int MaxTcpPort { get; }
        public string AngularAppName { get; }
        public IEnumerable<Type> WhitelistControllerTypes { get; }
        public IEnumerable<Type> WhitelistPageModelTypes { get; }
        public TimeSpan? ExitTimeout { get; }
        public bool StartBrowser { get; }
        public string BrowserStartUrl { get; }


        /// <summary>
        /// Returns the value a controller or page puts into the completion source. An exception set
        /// there is rethrown, and a cancelled source surfaces as an
        /// OperationCanceledException-derived exception.
        /// </summary>
        public async Task<TOutput> RunAsync(TInput input, CancellationToken cancellationToken = default)
        {
            // The port is chosen from a snapshot of in-use ports. Binding happens later in
            // StartAsync, which throws if the port has been taken by then.
            int port = GetNextUnusedPort();
            // Binding to the loopback address keeps the app reachable only from this machine.
            string hostUrl = $"http://127.0.0.1:{port}/";

            mLogger.LogDebug($"Starting web app at '{hostUrl}'.");

            // Created per run and handed to ConfigureServices, so each host's components complete
            // only this run's source.
            var tcs = new TaskCompletionSource<TOutput>();

            var webHost = new WebHostBuilder()
                .UseWebRoot("Web/Assets")
                .ConfigureLogging(logging =>
                {
                    logging.AddHostLogging(false);
                })
                .UseKestrel()
                .UseUrls(hostUrl)
                .ConfigureServices((context, services) =>
                {
                    ConfigureServices(context, services, input, tcs);
                })
                .Configure((context, app) =>
                {
                    ConfigureApp(context, app);
                })
                .Build();

            try
            {
                // A cancelled token aborts startup here; the finally block still disposes the
                // built host.
                await webHost.StartAsync(cancellationToken).ConfigureAwait(false);

                mLogger.LogDebug($"Web app successfully started.");

                if (StartBrowser)
                {
                    string browserUrl = GetBrowserStartUrl(hostUrl);
                    mLogger.LogDebug($"Opening browser at '{browserUrl}'.");
                    OpenBrowser(browserUrl);
                    // On a platform OpenBrowser does not recognise, no browser starts, so this
                    // printed URL is the user's only pointer.
                    mPrinter.PrintLineToError($"If your web browser doesn't open automatically, use {browserUrl} to continue.", style: SemanticColor.UserAction);
                }

                var waitTask = tcs.Task;
                // WithTimeout makes the awaited task fail with TimeoutException if the source is
                // not completed in time. The source itself is left uncompleted.
                if (ExitTimeout != null)
                    waitTask = waitTask.WithTimeout(ExitTimeout.Value);

                mLogger.LogDebug("Waiting for web app to exit.");
                try
                {
                    // WithCancellation stops the wait when the token fires and throws
                    // OperationCanceledException, even though the source is still pending.
                    var output = await waitTask.WithCancellation(cancellationToken).ConfigureAwait(false);
                    mLogger.LogDebug("Web app exited successfully; returning output.");
                    return output;
                }
                catch (OperationCanceledException)
                {
                    mLogger.LogDebug("Web app was cancelled.");
                    throw;
                }
                catch
                {
                    mLogger.LogDebug("Web app exited with error.");
                    throw;
                }
            }
            finally
            {
                // Disposing stops Kestrel and frees the port. The exit results complete their
                // responses before they complete the source, so the response is finished before
                // this runs.
                webHost?.Dispose();
            }
        }


        /// <summary>
        /// The accessor singleton is how this run's input and completion source reach the app's
        /// services. The Angular static-file service is added only for a named app outside
        /// Development.
        /// </summary>
        private void ConfigureServices(WebHostBuilderContext context, IServiceCollection services, TInput input, TaskCompletionSource<TOutput> completionSource)
        {
            services.AddHostServices(mHostOptions, mServiceEnvironmentOptions, new TelemetryInitializer(), mPrinter, mMasker)
                    .AddSingleton(new WebAppContextAccessor<TInput, TOutput>(input, completionSource));

            var env = context.HostingEnvironment;
            // Prebuilt Angular output is served only outside Development; in Development,
            // ConfigureApp starts the Angular CLI server instead.
            if (!string.IsNullOrEmpty(AngularAppName) && !env.IsDevelopment())
            {
                // The path is relative to the content root; for example, AngularAppName "setup"
                // gives Web/Angular/dist/setup.
                string angularRootPath = "Web/Angular/dist/" + AngularAppName;
                mLogger.LogDebug($"Serving production precompiled SPA files from '{angularRootPath}'.");
                services.AddSpaStaticFiles(configuration =>
                {
                    configuration.RootPath = angularRootPath;
                });
            }

            services.AddControllersWithViews();

            // Razor pages are looked up under /Web/Pages. Both filters receive the whitelists,
            // which are empty sequences when none were given.
            var builder = services.AddRazorPages()
                                  .WithRazorPagesRoot("/Web/Pages")
                                  .AddMvcOptions(options =>
                                  {
                                      options.Filters.Add(new Web.Filters.WhitelistPageFilter(WhitelistPageModelTypes));
                                      options.Filters.Add(new Web.Filters.WhitelistControllerFilter(WhitelistControllerTypes));
                                  });

            if (env.IsDevelopment())
            {
                // Runtime compilation, enabled only in Development, lets edits to .cshtml files
                // take effect without a rebuild.
                builder.AddRazorRuntimeCompilation();
            }
        }

        /// <summary>
        /// Middleware order matters here. Static files come before routing, endpoints serve
        /// controllers and pages, and the SPA handler is added last, so it handles only requests
        /// that nothing earlier answered.
        /// </summary>
        private void ConfigureApp(WebHostBuilderContext context, IApplicationBuilder appBuilder)
        {
            var env = context.HostingEnvironment;

            // The developer exception page is enabled in every environment, not only in
            // Development.
            appBuilder.UseDeveloperExceptionPage()
                      .UseStaticFiles();

            if (!string.IsNullOrEmpty(AngularAppName) && !env.IsDevelopment())
            {
                appBuilder.UseSpaStaticFiles();
            }

            appBuilder.UseRouting()
                      .UseAuthorization()
                      .UseEndpoints(endpoints =>
                      {
                          endpoints.MapControllers();
                          endpoints.MapRazorPages();
                      });

            // UseSpa is added whenever an Angular app is named, in every environment; only the
            // Development branch starts the CLI server.
            if (!string.IsNullOrEmpty(AngularAppName))
            {
                appBuilder.UseSpa(spa =>
                {
                    var contentRoot = context.HostingEnvironment.ContentRootPath;
                    spa.Options.SourcePath = Path.Combine(contentRoot, "Web", "Angular");

                    if (env.IsDevelopment())
                        spa.UseAngularCliServer(npmScript: "start -- " + AngularAppName);
                });
            }
        }


        /// <summary>
        /// Scans MinTcpPort to MaxTcpPort in ascending order. It returns the first port not used on
        /// any local address by a non-closed TCP connection, a TCP listener or a UDP listener.
        /// </summary>
        private int GetNextUnusedPort()
        {
            var properties = IPGlobalProperties.GetIPGlobalProperties();
            var usedPorts = properties.GetActiveTcpConnections()
                                      .Where(connection => connection.State != TcpState.Closed)
                                      .Select(connection => connection.LocalEndPoint)
                                      .Concat(properties.GetActiveTcpListeners())
                                      .Concat(properties.GetActiveUdpListeners())
                                      .Select(endpoint => endpoint.Port)
                                      .ToArray();

            // The candidate count is Max - Min + 1; for example, 5000 to 5099 gives 100 ports.
            // Casting to int? makes FirstOrDefault return null rather than 0 when every port is
            // taken.
            int? freePort =
                Enumerable.Range(MinTcpPort, MaxTcpPort - MinTcpPort + 1)
                          .Where(port => !usedPorts.Contains(port))
                          .Select(port => (int?)port)
                          .FirstOrDefault();

            if (freePort == null)
                throw new Exception($"All local TCP ports between {MinTcpPort} and {MaxTcpPort} are currently in use.");

            return freePort.Value;
        }


        private string GetBrowserStartUrl(string hostUrl)
        {
            if (string.IsNullOrEmpty(BrowserStartUrl))
                return hostUrl;

            if (Uri.IsWellFormedUriString(BrowserStartUrl, UriKind.Absolute))
                return BrowserStartUrl;

            var relativeBrowserStartUri = new Uri(BrowserStartUrl, UriKind.Relative);
            return new Uri(new Uri(hostUrl), relativeBrowserStartUri).ToString();
        }


        /// <summary>
        /// On Windows, UseShellExecute makes the URL open in its default handler. Linux and macOS
        /// hand the URL to xdg-open and open, and any other platform is skipped without an error.
        /// </summary>
        private static void OpenBrowser(string url)
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                Process.Start(new ProcessStartInfo(url) {UseShellExecute = true});
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                Process.Start("xdg-open", url);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                Process.Start("open", url);
            }
        }

    }


    /// <summary>
    /// Holds mutable options that the With methods set and Build passes on. Each With method
    /// returns the same builder, so calls can be chained.
    /// </summary>
    internal class WebAppBuilder
    {

        public WebAppBuilder(
            IServiceProvider serviceProvider,
            ILoggerFactory loggerFactory)
        {
            mServiceProvider = serviceProvider;
            mLoggerFactory = loggerFactory;
        }


        private readonly IServiceProvider mServiceProvider;
        private readonly ILoggerFactory mLoggerFactory;

        /// <summary>
        /// The lists are handed to WebApp by reference, so types added later are also seen by an
        /// app that was already built.
        /// </summary>
        public IList<Type> WhitelistControllerTypes { get; } = new List<Type>();
        public IList<Type> WhitelistPageModelTypes { get; } = new List<Type>();


        /// <summary>
        /// When left null, the bounds take WebApp's defaults of 5000 and 5099.
        /// </summary>
        public int? MinTcpPort { get; set; }
        public int? MaxTcpPort { get; set; }
        public string AngularAppName { get; set; }
        public TimeSpan? ExitTimeout { get; set; }
        public bool StartBrowser { get; set; }
        public string BrowserStartUrl { get; set; }

        public WebAppBuilder WithPortRange(int minTcpPort, int maxTcpPort)
        {
            MinTcpPort = minTcpPort;
            MaxTcpPort = maxTcpPort;
            return this;
        }

        public WebAppBuilder WithAngularApp(string angularAppName)
        {
            AngularAppName = angularAppName;
            return this;
        }

        public WebAppBuilder WithController<T>()
        {
            WhitelistControllerTypes.Add(typeof(T));
            return this;
        }

        public WebAppBuilder WithRazorPage<T>()
        {
            WhitelistPageModelTypes.Add(typeof(T));
            return this;
        }

        public WebAppBuilder WithExitTimeout(TimeSpan exitTimeout)
        {
            ExitTimeout = exitTimeout;
            return this;
        }

        /// <summary>
        /// Calling this without a URL opens the host root. A later call replaces any earlier URL.
        /// </summary>
        public WebAppBuilder WithBrowserStart(string browserStartUrl = null)
        {
            StartBrowser = true;
            BrowserStartUrl = browserStartUrl;
            return this;
        }

        /// <summary>
        /// Resolves the shared options, printer and masker from the service provider;
        /// GetRequiredService throws InvalidOperationException for any that is not registered. The
        /// port range is validated only inside the WebApp constructor.
        /// </summary>
        public WebApp<TInput, TOutput> Build<TInput, TOutput>()
        {
            var logger = mLoggerFactory.CreateLogger<WebApp<TInput, TOutput>>();
            var hostOptions = mServiceProvider.GetRequiredService<IOptions<HostOptions>>();
            var serviceEnvironmentOptions = mServiceProvider.GetRequiredService<IOptions<ServiceEnvironmentOptions>>();
            var printer = mServiceProvider.GetRequiredService<ConsolePrinter>();
            var masker = mServiceProvider.GetRequiredService<LogMessageMasker>();

            return new WebApp<TInput, TOutput>(
                logger, hostOptions, serviceEnvironmentOptions,
                printer, masker,
                MinTcpPort, MaxTcpPort, AngularAppName,
                WhitelistControllerTypes, WhitelistPageModelTypes,
                ExitTimeout, StartBrowser, BrowserStartUrl);
        }

    }

}
