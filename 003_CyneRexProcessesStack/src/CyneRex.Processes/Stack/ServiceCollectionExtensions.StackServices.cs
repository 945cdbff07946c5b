using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Configuration;
using CyneRex.Core.Diagnostics;
using CyneRex.Processes.Org.GitAuthProcesses;
using CyneRex.Processes.Stack;
using CyneRex.Processes.Stack.In;
using CyneRex.Processes.Stack.Init;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.Processes.Stack.Stacks.Messages;
using CyneRex.Stacks.Client;

namespace Microsoft.Extensions.DependencyInjection;

static partial class ServiceCollectionExtensions
{
    /// <summary>
    /// Registers the services that the stack processes work with: the stacks service client and repository, the current
    /// stack, environment leases, encryption keys, sign-in values and Git auth.
    /// </summary>
    public static IServiceCollection AddStackServices(this IServiceCollection services, IConfiguration configuration)
    {
        services.AddMemoryCache();
        services.AddHttpClient(nameof(StackClientFactory));
        services.AddSingleton<IStackClientFactory, StackClientFactory>();
        services.AddSingleton<IStackRepository, StackRepository>();
        services.AddSingleton<ICurrentStackAccessor, CurrentStackAccessor>();
        services.AddSingleton<IEnvironmentLeaseManager, EnvironmentLeaseManager>();
        services.AddSingleton<WorkspaceManager>();
        services.AddSingleton<IWorkspaceManager>(serviceProvider => serviceProvider.GetRequiredService<WorkspaceManager>());
        services.AddSingleton<IDiagnosticContentProvider>(serviceProvider => serviceProvider.GetRequiredService<WorkspaceManager>());
        services.AddSingleton<IDiagnosticContentProvider, StackStateDiagnosticContentProvider>();
        services.AddSingleton<IEnvironmentContextFactory, EnvironmentContextFactory>();
        services.AddSingleton<ISourceTrackingValidator, SourceTrackingValidator>();
        services.AddSingleton<IInProcesses, InProcesses>();
        services.AddSingleton<IInitProcesses, InitProcesses>();

        services.AddSingleton<EncryptionKeyStorage>();
        services.AddSingleton<IEncryptionKeyStorage>(serviceProvider => serviceProvider.GetRequiredService<EncryptionKeyStorage>());
        services.AddSingleton<IHandler<StackDeleted>>(serviceProvider => serviceProvider.GetRequiredService<EncryptionKeyStorage>());

        services.AddHttpClient<ISignInValuesProvider, SignInValuesProvider>()
            .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

        services.AddSingleton<IGitAuthProcesses, GitAuthProcesses>();
        services.AddSingleton<IGitAuthStore, StackServiceGitAuthStore>();

        return services;
    }
}
