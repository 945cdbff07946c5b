/*
 * Fills the CLI's service container. AddHostServices first registers objects the caller already
 * built (printer, masker, options, telemetry initializer), then each service group, calling
 * AddLicensing along the way to build the licensing client and validator from the
 * service-environment options. Most registrations are singletons, so one instance serves the whole
 * run, and factory lambdas let one object answer to several service types. Telemetry and the
 * update checker are registered only when their settings are present.
 */
using CyneRex.Cli;
using CyneRex.Cli.Diagnostics;
using CyneRex.Cli.Handlers;
using CyneRex.Cli.Logging;
using CyneRex.Cli.Shell;
using CyneRex.Cli.Stacks;
using CyneRex.Cli.UserData;
using CyneRex.Core.Cryptography;
using CyneRex.Core.Diagnostics;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.Licensing;
using CyneRex.Core.Metrics;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.SecureStorage;
using CyneRex.Core.Tokens;
using CyneRex.Core.TempStorage;
using CyneRex.Git;
using CyneRex.Licensing.Client;
using CyneRex.Licensing.Client.Tokens;
using CyneRex.Licensing.Client.Validation;
using CyneRex.Licensing.Tokens;
using CyneRex.Metadata;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Services.Deployment;
using CyneRex.Metadata.Services.Description;
using CyneRex.Metadata.Services.Retrieval;
using CyneRex.Metadata.Services.Statistics;
using CyneRex.ProgressEx;
using CyneRex.Processes.Org.Apply;
using CyneRex.Processes.Org.Diff;
using CyneRex.Processes.Org.Manifests;
using CyneRex.Processes.Org.Normalization;
using CyneRex.Processes.Org.Pruning;
using CyneRex.Processes.Org.Deploy;
using CyneRex.Processes.Org.GitCommit;
using CyneRex.Processes.Org.Retrieve;
using CyneRex.Processes.Org.Sandbox;
using CyneRex.Processes.Org.Statistics;
using CyneRex.Processes.Org.Test;
using CyneRex.Processes.Org.GitAuthProcesses;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.Processes.Stack.Stacks.Messages;
using CyneRex.Rest.Client;
using CyneRex.ServiceEnvironments;
using CyneRex.Tooling.Client;
using CyneRex.Tooling.Services;
using CyneRex.Utility.PersistentCache;
using CyneRex.Utility.Polly;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.Extensibility;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Microsoft.Extensions.DependencyInjection;

static class HostServiceCollectionExtensions
{
    /// <summary>
    /// Registers the services that every command runs with: console, logging, progress, diagnostics,
    /// telemetry, updates, org access, metadata and archives, Git, and stacks.
    /// </summary>
    public static IServiceCollection AddHostServices(this IServiceCollection services, IConfiguration configuration, HostOptions hostOptions, ServiceEnvironmentOptions serviceEnvironmentOptions, TelemetryInitializer telemetryInitializer, ConsolePrinter printer, LogMessageMasker masker)
    {
        // The printer and masker arrive already built, so every consumer shares the caller's
        // instances. The masker is registered twice so that both its concrete type and
        // ILogMessageMasker resolve to that one object.
        services.AddSingleton(printer);
        services.AddSingleton(masker);
        services.AddSingleton<ILogMessageMasker>(masker);
        // Options.Create wraps the given object, so IOptions<ServiceEnvironmentOptions> returns
        // exactly these values instead of binding them from configuration.
        services.AddSingleton(Options.Options.Create(serviceEnvironmentOptions));

        services.AddSingleton(telemetryInitializer);
        // With no key, no TelemetryClient is registered at all, so GetService returns null for it
        // and GetRequiredService throws.
        if (!string.IsNullOrEmpty(serviceEnvironmentOptions.CliAppInsightsInstrumentationKey))
        {
            // For a key k the connection string is "InstrumentationKey=k". The initializer added
            // next runs on every telemetry item this client sends.
            var telemetryConfiguration = new TelemetryConfiguration { ConnectionString = $"InstrumentationKey={serviceEnvironmentOptions.CliAppInsightsInstrumentationKey}" };
            telemetryConfiguration.TelemetryInitializers.Add(telemetryInitializer);
            services.AddSingleton(new TelemetryClient(telemetryConfiguration));
        }

        // Trace is the floor here, so no message is dropped before it reaches the providers that
        // AddHostLogging adds.
        services.AddLogging(logging => logging
            .SetMinimumLevel(LogLevel.Trace)
            .AddHostLogging(disposeSerilogLogger: false));

        // One ProgressReporter is exposed under both interfaces through factories. Registering the
        // class separately for each interface would give two independent reporters.
        services.AddSingleton<ProgressReporter>();
        services.AddSingleton<IProgressScopeProvider>(serviceProvider => serviceProvider.GetRequiredService<ProgressReporter>());
        services.AddSingleton<IProgressReporter>(serviceProvider => serviceProvider.GetRequiredService<ProgressReporter>());

        services.AddSingleton<IMetricsCollector, TelemetryMetricsCollector>();
        // A factory is needed to pass the temp directory from hostOptions. The null-forgiving
        // operator only silences the compiler, so a null path still reaches TempStorageFactory.
        services.AddSingleton<ITempStorageFactory>(serviceProvider =>
            new TempStorageFactory(serviceProvider.GetRequiredService<ILoggerFactory>(), hostOptions.TempStorageDirectoryPath!));
        // Both providers stay registered. Resolving IEnumerable<IDiagnosticContentProvider> gives
        // both in this order, while a single resolve gets only the last.
        services.AddSingleton<IDiagnosticContentProvider, LogDiagnosticContentProvider>();
        services.AddSingleton<IDiagnosticContentProvider, CommandLineDiagnosticContentProvider>();
        services.AddSingleton<IDiagnosticBundleWriter, DiagnosticBundleWriter>();

        // The update checker exists only when a download service URL is configured.
        if (serviceEnvironmentOptions.DownloadServiceBaseUrl != null)
        {
            services.AddUpdateChecker(serviceEnvironmentOptions.DownloadServiceBaseUrl);
        }

        services.AddSingleton<ICryptographyService, AesGcmCryptographyService>();
        services.AddSingleton<ISecureStorage, UserDataSecureStorage>();
        services.AddSingleton<ITokenStore, SecureTokenStore>();
        services.AddSingleton<IOrgAccessManagerFactory, OrgAccessManagerFactory>();
        services.AddSingleton<IOrgSignInUrlBuilder, OrgSignInUrlBuilder>();
        // Registers a named HttpClient under the string "OrgTokenProviderFactory"; code that asks
        // IHttpClientFactory for that name gets this configuration.
        services.AddHttpClient(nameof(OrgTokenProviderFactory));
        services.AddSingleton<IRestClientFactory, RestClientFactory>();
        services.AddSingleton<IToolingClientFactory, ToolingClientFactory>();
        services.AddSingleton<ISourceTrackingService, SourceTrackingService>();

        services.AddForceMetadataServices();
        services.AddSingleton<IMetadataClientFactory, MetadataClientFactory>();
        services.AddSingleton<IMetadataDescriptionProvider, MetadataDescriptionProvider>();
        services.AddSingleton<IDiskFileStorageFactory, DiskFileStorageFactory>();
        services.AddArchives(configuration);
        services.AddSingleton<IStatisticsService, StatisticsService>();
        services.AddSingleton<IDeploymentService, DeploymentService>();
        services.AddSingleton<IRetrievalBatchService, RetrievalBatchService>();
        services.AddSingleton<IRetrievalService, RetrievalService>();
        // The validator runs when the MetadataApiOptions value is first read through the options
        // system, so bad settings fail there rather than at registration.
        services.AddSingleton<IValidateOptions<MetadataApiOptions>, MetadataApiOptionsValidator>();

        services.AddSingleton<IStatisticsProcesses, StatisticsProcesses>();
        services.AddSingleton<IApplyProcesses, ApplyProcesses>();
        services.AddSingleton<IDiffProcesses, DiffProcesses>();
        services.AddSingleton<IPruningProcesses, PruningProcesses>();
        services.AddSingleton<INormalizationProcesses, NormalizationProcesses>();
        services.AddSingleton<IManifestProcesses, ManifestProcesses>();
        services.AddSingleton<ITestProcesses, TestProcesses>();
        services.AddSingleton<ISandboxProcesses, SandboxProcesses>();
        services.AddSingleton<IRetrieveProcesses, RetrieveProcesses>();
        services.AddSingleton<IDeployProcesses, DeployProcesses>();
        services.AddSingleton<IGitCommitProcesses, GitCommitProcesses>();

        services.AddLicensing(serviceEnvironmentOptions);

        // Binds the "Git" section onto GitOptions. Keys missing there keep the class defaults,
        // such as ExecutablePath "git".
        services.AddOptions<GitOptions>().Bind(configuration.GetSection("Git"));
        services.AddSingleton<GitCommandExecutor>();
        services.AddSingleton<IGitService, GitService>();
        services.AddSingleton<IGitRepositoryServiceFactory, GitRepositoryServiceFactory>();

        // A stack command's own options give the encryption key (AddStackCommand); other commands have none.
        services.AddStackProcesses<LicenseKeyStackClientProvider, LocalStorageDefaultStackManager, ConfigurationSelectedStackNameResolver, CredentialsStoreFactory, StaticEncryptionKeyAccessor>(configuration);
        // The StackDeleted handler is whatever object the container gives for
        // ICredentialsStoreFactory, cast to CredentialsStoreFactory. The cast throws
        // InvalidCastException if that registration resolves to another type.
        services.AddSingleton<IHandler<StackDeleted>>(serviceProvider => (CredentialsStoreFactory)serviceProvider.GetRequiredService<ICredentialsStoreFactory>());
        services.AddSingleton<IHandler<SelectStackMessage>, SelectStackHandler>();
        services.AddSingleton<IGitAuthStore, LocalGitAuthStore>();

        return services;
    }

    /// <summary>
    /// Starts from LicensingClientOptions defaults and overrides only the service base URL. The
    /// lambdas below capture this one options object, so they all see the same values.
    /// </summary>
    private static void AddLicensing(this IServiceCollection services, ServiceEnvironmentOptions serviceEnvironmentOptions)
    {
        var options = new LicensingClientOptions();
        if (serviceEnvironmentOptions.LicensingServiceBaseUrl != null)
        {
            options.ServiceBaseUrl = serviceEnvironmentOptions.LicensingServiceBaseUrl;
        }

        services.AddSingleton<TransientErrorPolicyProvider>();
        // The cache directory is the path that UserDataAccessor.GetFullPath gives for "cache".
        services.AddSingleton(serviceProvider => new PersistentCacheManager(
            UserDataAccessor.GetFullPath("cache"), serviceProvider.GetRequiredService<ILogger<PersistentCacheManager>>()));
        // Typed client: each ILicensingServiceClient gets an HttpClient whose base address is the
        // service URL combined with the fixed API version by GetVersionedUrl.
        services.AddHttpClient<ILicensingServiceClient, LicensingServiceClient>(client =>
            client.BaseAddress = ServiceEnvironmentOptions.GetVersionedUrl(options.ServiceBaseUrl, LicensingClientOptions.ServiceApiVersion));
        // The signature validator is built now, once, from the public key in the default options.
        services.AddSingleton<ITokenSignatureValidator>(new RsaTokenSignatureValidator(options.TokenSignatureValidationPublicKey));
        // The validator takes eight store ages as min/max pairs for license info, license
        // verification, domain verification and runner consumption verification, plus the allowed
        // clock skew, all read from the options built above.
        services.AddSingleton<ILicenseValidator>(serviceProvider => new LicenseValidator(
            serviceProvider.GetRequiredService<PersistentCacheManager>(),
            serviceProvider.GetRequiredService<ILicensingServiceClient>(),
            serviceProvider.GetRequiredService<ITokenSignatureValidator>(),
            serviceProvider.GetRequiredService<ILogger<LicenseValidator>>(),
            options.MinStoreAgeLicenseInfo,
            options.MaxStoreAgeLicenseInfo,
            options.MinStoreAgeLicenseVerification,
            options.MaxStoreAgeLicenseVerification,
            options.MinStoreAgeDomainVerification,
            options.MaxStoreAgeDomainVerification,
            options.MinStoreAgeRunnerConsumptionVerification,
            options.MaxStoreAgeRunnerConsumptionVerification,
            options.AllowableClockSkew));
        services.AddSingleton<ILicenseKeyAccessor, LicenseKeyAccessor>();
    }
}
