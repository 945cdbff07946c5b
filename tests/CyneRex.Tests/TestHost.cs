using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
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
    /// The fixture files use this namespace, so their elements are only found by names in it. A
    /// bare "fields" would match nothing.
    /// </summary>
    public const string MetadataNamespace = "http://soap.sforce.com/2006/04/metadata";

    /// <summary>The meta file of an Apex class (Metadata API format).</summary>
    public const string ClassMeta = $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<ApexClass xmlns=\"{MetadataNamespace}\"><apiVersion>57.0</apiVersion></ApexClass>\n";

    /// <summary>The meta file of an Apex class whose XML is not well-formed (its apiVersion is not closed): the org rejects it.</summary>
    public const string BrokenClassMeta = $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<ApexClass xmlns=\"{MetadataNamespace}\"><apiVersion>57.0</ApexClass>\n";

    /// <summary>A package.xml naming <paramref name="members"/> of the type <paramref name="typeName"/>.</summary>
    public static string PackageXml(string typeName, params string[] members) =>
        $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<Package xmlns=\"{MetadataNamespace}\"><types>{string.Concat(members.Select(member => $"<members>{member}</members>"))}<name>{typeName}</name></types><version>57.0</version></Package>\n";

    /// <summary>A custom object labelled Order (Metadata API format) with the Text fields <paramref name="fields"/>, in that order.</summary>
    public static string ObjectWithFields(params string[] fields) =>
        $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CustomObject xmlns=\"{MetadataNamespace}\">{string.Concat(fields.Select(x => $"<fields><fullName>{x}</fullName><type>Text</type></fields>"))}<label>Order</label></CustomObject>\n";

    /// <summary>A custom object whose XML is not well-formed (its label is not closed): the org rejects it.</summary>
    public const string BrokenObject = $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CustomObject xmlns=\"{MetadataNamespace}\"><label>Broken</CustomObject>\n";

    /// <summary>The full names of the fields of the custom object file <paramref name="objectPath"/>, in the file's order.</summary>
    public static string[] FieldNames(string objectPath) =>
        XDocument.Load(objectPath).Root!.Elements(XName.Get("fields", MetadataNamespace)).Select(x => x.Element(XName.Get("fullName", MetadataNamespace))!.Value).ToArray();

    /// <summary>
    /// The in-process tests keep the program's user data in a folder of their own, and settings files are watched by
    /// polling: every command run builds a configuration that watches its licence file, and inotify instances are few.
    /// </summary>
    [ModuleInitializer]
    internal static void UseOwnUserDataFolder()
    {
        // A module initializer runs before any test code in the assembly. Each test run gets a
        // fresh temporary folder, so settings and licence files from earlier runs are not seen.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory("cynerex-config-").FullName);
        Environment.SetEnvironmentVariable("DOTNET_USE_POLLING_FILE_WATCHER", "true");
    }

    /// <summary>
    /// Mirrors Main: the arguments of HostOptions and of the command are registered, then parsed.
    /// Settings are added after the program's configuration, so a key in both takes the value from
    /// settings.
    /// </summary>
    public static ServiceProvider BuildServiceProvider(string commandName, IDictionary<string, string?>? settings = null, params string[] args)
    {
        // Single throws when no command, or more than one, has this name.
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
        // Disposal happens when the method returns, which is after the finally below has already
        // put the console back.
        await using var serviceProvider = BuildServiceProvider(commandName, settings, args);
        var console = Console.Out;
        // Console.SetOut is process-wide. This is why the assembly turns off test parallelization:
        // a second command running now would print into this writer.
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

    /// <summary>Runs <paramref name="action"/> with the console's error output going to a writer of its own, and returns what was written.</summary>
    public static async Task<string> CaptureErrorAsync(Func<StringWriter, Task> action)
    {
        var errors = new StringWriter();
        var console = Console.Error;
        // The same process-wide swap as in RunCommandAsync, this time for standard error.
        Console.SetError(errors);
        try
        {
            await action(errors);
        }
        finally
        {
            Console.SetError(console);
        }

        return errors.ToString();
    }

    /// <summary>Runs git in <paramref name="workingDirectory"/> and returns what it printed.</summary>
    public static string Git(string? workingDirectory, params string[] args)
    {
        var startInfo = new ProcessStartInfo("git") { RedirectStandardOutput = true, RedirectStandardError = true };
        if (workingDirectory != null)
        {
            startInfo.WorkingDirectory = workingDirectory;
        }
        foreach (var arg in args)
        {
            startInfo.ArgumentList.Add(arg);
        }
        using var process = Process.Start(startInfo)!;
        // Standard error is read asynchronously while standard output is read to the end. Reading
        // them one after the other could stall once git fills the other pipe.
        var error = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        // error.Result waits until git's standard error is fully read, so the failure message
        // includes all of it.
        Assert.True(process.ExitCode == 0, $"git {string.Join(' ', args)}: {error.Result}");
        return output;
    }

    public static void WriteFile(string root, string path, string content)
    {
        var fullPath = Path.Combine(root, path);
        // Creates any missing parent folders. File.WriteAllText replaces a file that already
        // exists.
        Directory.CreateDirectory(Path.GetDirectoryName(fullPath)!);
        File.WriteAllText(fullPath, content);
    }
}
