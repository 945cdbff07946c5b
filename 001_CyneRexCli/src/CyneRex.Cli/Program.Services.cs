/*
 * Builds the service provider for one command run. It registers the configuration, host options
 * and host services, then the org token provider factory, then the handlers through which Program
 * prints what the processes report. After that come whatever the command's info registers and,
 * last, the command itself. AddCommand finds the single concrete ICommand type whose static Info
 * is the given instance, registers the validators for its options type and binds those options
 * from configuration. It uses reflection because the options type is only known at run time.
 */
using System;
using System.Linq;
using System.Reflection;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Stacks;
using CyneRex.Core.DependencyInjection;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.OrgAccess.Native;
using CyneRex.Core.OrgAccess.Password;
using CyneRex.Metadata.Services;
using CyneRex.Metadata.Services.Deployment;
using CyneRex.Processes.Org.Test;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.ServiceEnvironments;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;

namespace CyneRex.Cli;

internal partial class Program
{
    internal static ServiceProvider BuildServiceProvider(IConfigurationRoot configuration, HostOptions hostOptions, ServiceEnvironmentOptions serviceEnvironmentOptions, CommandInfo commandInfo)
    {
        var services = new ServiceCollection();
        services.AddSingleton<IConfiguration>(configuration);
        // HostOptions bind from the configuration root itself, not from a section, so its
        // properties match top-level keys.
        services.AddOptions<HostOptions>().Bind(configuration);
        services.AddHostServices(configuration, hostOptions, serviceEnvironmentOptions, sTelemetryInitializer, sPrinter, sMasker);
        // ActivatorUtilities passes mOAuthClientId as an extra constructor argument and resolves
        // the other parameters from the container.
        services.AddSingleton<IOrgTokenProviderFactory>(serviceProvider => ActivatorUtilities.CreateInstance<OrgTokenProviderFactory>(serviceProvider, mOAuthClientId));

        // Program prints what the processes report through these messages.
        services.AddHandler<NativeClientLoginStartingMessage>(HandleNativeClientLoginStartingMessage);
        services.AddHandler<NativeClientLoginSucceededMessage>(HandleNativeClientLoginSucceededMessage);
        services.AddHandler<DeploymentOperationCreatedMessage>(HandleDeploymentOperationCreatedMessage);
        services.AddHandler<TestRunCreatedMessage>(HandleTestRunCreatedMessage);
        services.AddHandler<TestFailedMessage>(HandleTestFailedMessage);
        services.AddHandler<EnvironmentsLockedDelayMessage>(HandleEnvironmentsLockedDelayMessage);

        // The command's own registrations come first, so TryAddEnumerable in AddCommand skips a
        // validator already registered with the same implementation type.
        commandInfo.RegisterServices(services, configuration);
        services.AddCommand(commandInfo, configuration);

        return services.BuildServiceProvider();
    }
}

internal static class CommandServiceCollectionExtensions
{
    /// <summary>
    /// Registers the command whose static <c>Info</c> is <paramref name="commandInfo"/> as <see cref="ICommand"/>, with its
    /// options bound from configuration and checked by the validators of the options type.
    /// </summary>
    public static IServiceCollection AddCommand(this IServiceCollection services, CommandInfo commandInfo, IConfiguration configuration)
    {
        // Single throws InvalidOperationException when no concrete command type, or more than one,
        // has a static Info that is this very instance. ReferenceEquals does not match equal but
        // distinct objects.
        var types = typeof(Program).Assembly.GetTypes();
        var commandType = types
            .Where(type => typeof(ICommand).IsAssignableFrom(type) && !type.IsAbstract)
            .Single(type => ReferenceEquals(GetInfo(type), commandInfo));

        var optionsType = GetOptionsType(commandType);
        // Commands not derived from CommandBase<> get no options binding and no validators.
        if (optionsType != null)
        {
            var validatorType = typeof(IValidateOptions<>).MakeGenericType(optionsType);
            // Options validators run when the options value is first created, so bad configuration
            // fails then, not here.
            foreach (var validator in types.Where(type => validatorType.IsAssignableFrom(type) && !type.IsAbstract))
            {
                services.TryAddEnumerable(ServiceDescriptor.Singleton(validatorType, validator));
            }

            // AddOptions<T> needs a compile-time type, so the private generic helper is closed
            // over optionsType and invoked by reflection.
            typeof(CommandServiceCollectionExtensions)
                .GetMethod(nameof(AddBoundOptions), BindingFlags.NonPublic | BindingFlags.Static)!
                .MakeGenericMethod(optionsType)
                .Invoke(null, new object[] { services, configuration });
        }

        return services.AddSingleton(typeof(ICommand), commandType);
    }

    /// <summary>
    /// Registers what a stack command needs beyond <see cref="AddCommand"/>: the encryption key from its options or the key
    /// storage, and the passwords saved for the stack's environments when the command signs in to them.
    /// </summary>
    public static IServiceCollection AddStackCommand<TCommand, TOptions, TValidator>(this IServiceCollection services, IConfiguration configuration)
        where TCommand : StackCommandBase<TOptions>
        where TOptions : class, IStackCommandOptions, new()
        where TValidator : StackCommandOptionsValidatorBase<TOptions> =>
        services
            .AddSingleton<IEncryptionKeyAccessor, EncryptionKeyAccessor<TOptions>>()
            .AddSingleton<IHandler<PasswordQueryMessage>, StackPasswordQueryMessageHandler>();

    private static void AddBoundOptions<TOptions>(IServiceCollection services, IConfiguration configuration)
        where TOptions : class =>
        services.AddOptions<TOptions>().Bind(configuration);

    /// <summary>
    /// Looks for a static field named Info first, then a static property. Instance members are
    /// ignored, and the result is null when neither exists.
    /// </summary>
    private static object? GetInfo(Type type) =>
        type.GetField("Info", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null)
        ?? type.GetProperty("Info", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);

    private static Type? GetOptionsType(Type commandType)
    {
        // Walks up the base chain. For a command that derives, through any number of bases, from
        // CommandBase<MyOptions>, the loop returns MyOptions.
        for (var type = commandType; type != null; type = type.BaseType)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(CommandBase<>))
            {
                return type.GetGenericArguments()[0];
            }
        }

        return null;
    }
}
