/*
 * Registers the services that the stack processes resolve, mostly as singletons. One provider
 * therefore shares a single stack repository, lease manager, workspace manager and encryption key
 * storage across all the processes it creates.
 */
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Configuration;
using CyneRex.Core.Diagnostics;
using CyneRex.Processes.Org.GitAuthProcesses;
using CyneRex.Processes.Stack.Branch;
using CyneRex.Processes.Stack.In;
using CyneRex.Processes.Stack.Init;
using CyneRex.Processes.Stack.Merge;
using CyneRex.Processes.Stack.Normalization;
using CyneRex.Processes.Stack.Out;
using CyneRex.Processes.Stack.Rollback;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Setup;
using CyneRex.Processes.Stack.Stacks.Messages;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.Processes.Stack.Teardown;
using CyneRex.Processes.Stack;
using CyneRex.Stacks.Client;

namespace Microsoft.Extensions.DependencyInjection;

static partial class ServiceCollectionExtensions
{
    /// <summary>
    /// Registers the services that the stack processes work with: the stacks service client and repository, the current
    /// stack, environment leases, workspaces and environment contexts, encryption keys, sign-in values, Git auth
    /// and the stack processes.
    /// </summary>
    public static IServiceCollection AddStackServices(this IServiceCollection services, IConfiguration configuration)
    {
        services.AddMemoryCache();
        // Registers a named HttpClient whose name is the factory's type name.
        services.AddHttpClient(nameof(StackClientFactory));
        services.AddSingleton<IStackClientFactory, StackClientFactory>();
        services.AddSingleton<IStackRepository, StackRepository>();
        services.AddSingleton<ICurrentStackAccessor, CurrentStackAccessor>();
        services.AddSingleton<IEnvironmentLeaseManager, EnvironmentLeaseManager>();
        // WorkspaceManager is registered once as its concrete type, and the two interface
        // registrations below forward to it, so both share one instance. Mapping each interface to
        // the type directly would create separate instances.
        services.AddSingleton<WorkspaceManager>();
        services.AddSingleton<IWorkspaceManager>(serviceProvider => serviceProvider.GetRequiredService<WorkspaceManager>());
        services.AddSingleton<IDiagnosticContentProvider>(serviceProvider => serviceProvider.GetRequiredService<WorkspaceManager>());
        // IDiagnosticContentProvider now has two registrations: resolving
        // IEnumerable<IDiagnosticContentProvider> yields both, while resolving a single one yields
        // this last one.
        services.AddSingleton<IDiagnosticContentProvider, StackStateDiagnosticContentProvider>();
        services.AddSingleton<IEnvironmentContextFactory, EnvironmentContextFactory>();
        services.AddSingleton<ISourceTrackingValidator, SourceTrackingValidator>();

        // The same forwarding pattern as above: one EncryptionKeyStorage instance serves as the
        // key storage and also handles StackDeleted messages.
        services.AddSingleton<EncryptionKeyStorage>();
        services.AddSingleton<IEncryptionKeyStorage>(serviceProvider => serviceProvider.GetRequiredService<EncryptionKeyStorage>());
        services.AddSingleton<IHandler<StackDeleted>>(serviceProvider => serviceProvider.GetRequiredService<EncryptionKeyStorage>());

        // A typed HttpClient with auto-redirect off, so redirect responses reach
        // SignInValuesProvider itself instead of being followed.
        services.AddHttpClient<ISignInValuesProvider, SignInValuesProvider>()
            .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

        services.AddSingleton<IGitAuthProcesses, GitAuthProcesses>();
        services.AddSingleton<IGitAuthStore, StackServiceGitAuthStore>();

        // Each process is a singleton, created once per provider on first resolve.
        services.AddSingleton<IInProcesses, InProcesses>();
        services.AddSingleton<IOutProcesses, OutProcesses>();
        services.AddSingleton<IInitProcesses, InitProcesses>();
        services.AddSingleton<INormalizationProcesses, NormalizationProcesses>();
        services.AddSingleton<ITeardownProcesses, TeardownProcesses>();
        services.AddSingleton<ISetupProcesses, SetupProcesses>();
        services.AddSingleton<IRollbackProcesses, RollbackProcesses>();
        services.AddSingleton<IMergeProcesses, MergeProcesses>();
        services.AddSingleton<IBranchProcesses, BranchProcesses>();

        return services;
    }
}
