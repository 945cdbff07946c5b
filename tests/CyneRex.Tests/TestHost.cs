using System.Runtime.CompilerServices;
using CyneRex.Cli;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Commands;
using CyneRex.ServiceEnvironments;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyneRex.Tests;

/// <summary>
/// Builds the program's configuration and service provider for a command as Main does, behind the licence check.
/// </summary>
internal static class TestHost
{
    /// <summary>
    /// The in-process tests keep the program's user data in a folder of their own, and settings files are watched by
    /// polling: every command run builds a configuration that watches its licence file, and inotify instances are few.
    /// </summary>
    [ModuleInitializer]
    internal static void UseOwnUserDataFolder()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory("cynerex-config-").FullName);
        Environment.SetEnvironmentVariable("DOTNET_USE_POLLING_FILE_WATCHER", "true");
    }

    public static ServiceProvider BuildServiceProvider(string commandName, IDictionary<string, string?>? settings = null, params string[] args)
    {
        var commandInfo = CommandInfo.All.Single(x => x.Name == commandName);
        var arguments = new ArgumentSpecification().AddOptions<HostOptions>();
        commandInfo.RegisterArguments(arguments);
        var configuration = new ConfigurationBuilder()
            .AddConfiguration(Program.BuildConfiguration(args, arguments, "prod"))
            .AddInMemoryCollection(settings ?? new Dictionary<string, string?>())
            .Build();
        var hostOptions = configuration.Get<HostOptions>()!;
        return Program.BuildServiceProvider(configuration, hostOptions, ServiceEnvironmentOptions.FromConfiguration(configuration), commandInfo);
    }

    /// <summary>Runs the command behind the licence check as Main does after the check, and returns what it printed.</summary>
    public static async Task<string> RunCommandAsync(string commandName, IDictionary<string, string?>? settings, params string[] args)
    {
        var output = new StringWriter();
        await RunCommandAsync(commandName, output, settings, args);
        return output.ToString();
    }

    /// <summary>Runs the command as <see cref="RunCommandAsync(string, IDictionary{string, string?}?, string[])"/> does, printing to <paramref name="output"/> (which keeps what was printed when the command fails).</summary>
    public static async Task RunCommandAsync(string commandName, TextWriter output, IDictionary<string, string?>? settings, params string[] args)
    {
        await using var serviceProvider = BuildServiceProvider(commandName, settings, args);
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            await serviceProvider.GetRequiredService<ICommand>().ExecuteAsync(CancellationToken.None);
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    public static void WriteFile(string root, string path, string content)
    {
        var fullPath = Path.Combine(root, path);
        Directory.CreateDirectory(Path.GetDirectoryName(fullPath)!);
        File.WriteAllText(fullPath, content);
    }
}
