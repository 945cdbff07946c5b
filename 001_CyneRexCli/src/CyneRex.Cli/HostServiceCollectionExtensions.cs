using CyneRex.Cli;
using CyneRex.Cli.Diagnostics;
using CyneRex.Cli.Logging;
using CyneRex.Cli.Shell;
using CyneRex.Core.Diagnostics;
using CyneRex.Core.Metrics;
using CyneRex.Core.TempStorage;
using CyneRex.Git;
using CyneRex.ProgressEx;
using CyneRex.ServiceEnvironments;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.Extensibility;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Microsoft.Extensions.DependencyInjection;

static class HostServiceCollectionExtensions
{
    /// <summary>
    /// Registers the services that every command runs with: console, logging, progress, diagnostics,
    /// telemetry, updates and Git.
    /// </summary>
    public static IServiceCollection AddHostServices(this IServiceCollection services, HostOptions hostOptions, ServiceEnvironmentOptions serviceEnvironmentOptions, TelemetryInitializer telemetryInitializer, ConsolePrinter printer, LogMessageMasker masker)
    {
        services.AddSingleton(printer);
        services.AddSingleton(masker);
        services.AddSingleton<ILogMessageMasker>(masker);
        services.AddSingleton(Options.Options.Create(serviceEnvironmentOptions));

        services.AddSingleton(telemetryInitializer);
        if (!string.IsNullOrEmpty(serviceEnvironmentOptions.CliAppInsightsInstrumentationKey))
        {
            var telemetryConfiguration = new TelemetryConfiguration { ConnectionString = $"InstrumentationKey={serviceEnvironmentOptions.CliAppInsightsInstrumentationKey}" };
            telemetryConfiguration.TelemetryInitializers.Add(telemetryInitializer);
            services.AddSingleton(new TelemetryClient(telemetryConfiguration));
        }

        services.AddLogging(logging => logging
            .SetMinimumLevel(LogLevel.Trace)
            .AddHostLogging(disposeSerilogLogger: false));

        services.AddSingleton<ProgressReporter>();
        services.AddSingleton<IProgressScopeProvider>(serviceProvider => serviceProvider.GetRequiredService<ProgressReporter>());
        services.AddSingleton<IProgressReporter>(serviceProvider => serviceProvider.GetRequiredService<ProgressReporter>());

        services.AddSingleton<IMetricsCollector, TelemetryMetricsCollector>();
        services.AddSingleton<ITempStorageFactory>(serviceProvider =>
            new TempStorageFactory(serviceProvider.GetRequiredService<ILoggerFactory>(), hostOptions.TempStorageDirectoryPath!));
        services.AddSingleton<IDiagnosticContentProvider, LogDiagnosticContentProvider>();
        services.AddSingleton<IDiagnosticContentProvider, CommandLineDiagnosticContentProvider>();
        services.AddSingleton<IDiagnosticBundleWriter, DiagnosticBundleWriter>();

        if (serviceEnvironmentOptions.DownloadServiceBaseUrl != null)
        {
            services.AddUpdateChecker(serviceEnvironmentOptions.DownloadServiceBaseUrl);
        }

        services.AddOptions<GitOptions>();
        services.AddSingleton<GitCommandExecutor>();
        services.AddSingleton<IGitService, GitService>();
        services.AddSingleton<IGitRepositoryServiceFactory, GitRepositoryServiceFactory>();

        return services;
    }
}
