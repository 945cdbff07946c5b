/*
 * Registers the five services a host supplies as singletons, then chains into AddStackServices
 * with the given configuration. One overload takes implementation types and the other takes
 * factory delegates. Both return the same collection for further chaining. Because the class lives
 * in the Microsoft.Extensions.DependencyInjection namespace, these extensions are visible wherever
 * that namespace is imported.
 */
using Microsoft.Extensions.Configuration;
using CyneRex.Processes.Stack;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;

namespace Microsoft.Extensions.DependencyInjection;

static partial class ServiceCollectionExtensions
{
    /// <summary>
    /// Each type parameter must be a class implementing its interface. The container creates each
    /// one once and resolves it through the interface.
    /// </summary>
    public static IServiceCollection AddStackProcesses<
        TStackClientProvider,
        TDefaultStackManager,
        TSelectedStackNameResolver,
        TCredentialsStoreFactory,
        TEncryptionKeyAccessor>(
        this IServiceCollection services,
        IConfiguration configuration)
        where TStackClientProvider : class, IStackClientProvider
        where TDefaultStackManager : class, IDefaultStackManager
        where TSelectedStackNameResolver : class, ISelectedStackNameResolver
        where TCredentialsStoreFactory : class, ICredentialsStoreFactory
        where TEncryptionKeyAccessor : class, IEncryptionKeyAccessor
    {
        services
            .AddSingleton<IStackClientProvider, TStackClientProvider>()
            .AddSingleton<IDefaultStackManager, TDefaultStackManager>()
            .AddSingleton<ISelectedStackNameResolver, TSelectedStackNameResolver>()
            .AddSingleton<ICredentialsStoreFactory, TCredentialsStoreFactory>()
            .AddSingleton<IEncryptionKeyAccessor, TEncryptionKeyAccessor>()
            .AddStackServices(configuration);

        return services;
    }

    /// <summary>
    /// Each factory runs on the first resolution of its service and its result is reused
    /// afterwards. AddSingleton infers the service type from each delegate's return type, so
    /// registrations are keyed by the interfaces.
    /// </summary>
    public static IServiceCollection AddStackProcesses(
        this IServiceCollection services,
        IConfiguration configuration,
        Func<IServiceProvider, IStackClientProvider> stackClientProviderFactory,
        Func<IServiceProvider, IDefaultStackManager> stackManagerFactory,
        Func<IServiceProvider, ISelectedStackNameResolver> selectedStackNameResolverFactory,
        Func<IServiceProvider, ICredentialsStoreFactory> credentialsStoreFactory,
        Func<IServiceProvider, IEncryptionKeyAccessor> encryptionKeyAccessorFactory)
    {
        services
            .AddSingleton(stackClientProviderFactory)
            .AddSingleton(stackManagerFactory)
            .AddSingleton(selectedStackNameResolverFactory)
            .AddSingleton(credentialsStoreFactory)
            .AddSingleton(encryptionKeyAccessorFactory)
            .AddStackServices(configuration);

        return services;
    }
}
