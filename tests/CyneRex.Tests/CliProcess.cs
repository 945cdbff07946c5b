/*
 * Starts the built cynerex.dll through dotnet as a child process and returns its exit code with
 * both captured output streams. Run gives each call a fresh temporary home folder. RunIn lets the
 * caller pick that folder, so it can inspect files the program leaves there afterwards.
 */
using System.Diagnostics;

namespace CyneRex.Tests;

/// <summary>
/// Runs the built cynerex program as a process, with no terminal and its own user data folder.
/// </summary>
internal static class CliProcess
{
    public static (int ExitCode, string Output, string Error) Run(IDictionary<string, string>? environment, params string[] args) =>
        RunIn(Directory.CreateTempSubdirectory("cynerex-home-").FullName, environment, args);

    /// <summary>Runs cynerex with <paramref name="home"/> as the user's home folder.</summary>
    public static (int ExitCode, string Output, string Error) RunIn(string home, IDictionary<string, string>? environment, params string[] args)
    {
        var startInfo = new ProcessStartInfo("dotnet")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        startInfo.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "cynerex.dll"));
        foreach (var arg in args)
        {
            startInfo.ArgumentList.Add(arg);
        }

        // HOME and XDG_CONFIG_HOME both point into the given folder, so config files land under
        // home/.config. Entries from the caller's environment are applied afterwards and can
        // override either one.
        startInfo.Environment["HOME"] = home;
        startInfo.Environment["XDG_CONFIG_HOME"] = Path.Combine(home, ".config");
        foreach (var (key, value) in environment ?? new Dictionary<string, string>())
        {
            startInfo.Environment[key] = value;
        }

        using var process = Process.Start(startInfo)!;
        // Closing stdin at once means any read from standard input sees end of input instead of
        // waiting.
        process.StandardInput.Close();
        // Both streams are read concurrently before waiting, so a full pipe buffer on either side
        // cannot stall the child while WaitForExit runs.
        var output = process.StandardOutput.ReadToEndAsync();
        var error = process.StandardError.ReadToEndAsync();
        if (!process.WaitForExit(TimeSpan.FromMinutes(2)))
        {
            process.Kill(entireProcessTree: true);
            throw new TimeoutException($"cynerex {string.Join(' ', args)} did not end.");
        }

        return (process.ExitCode, output.Result, error.Result);
    }
}
