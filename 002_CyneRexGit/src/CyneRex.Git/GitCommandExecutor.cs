/*
 * Runs Git through CliWrap in two ways: buffered, returning trimmed output, or interactive, wired
 * to the console's input and the caller's streams. Both build the command in BuildCommand and
 * check the exit code themselves against a list of accepted non-zero codes, throwing otherwise.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CliWrap;
using CliWrap.Buffered;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CyneRex.Git.Models;

namespace CyneRex.Git;

/// <summary>
/// Runs the Git executable named by <see cref="GitOptions.ExecutablePath"/>.
/// </summary>
public class GitCommandExecutor
{
    private readonly ILogger mLogger;
    private readonly GitOptions mOptions;

    public GitCommandExecutor(ILogger<GitCommandExecutor> logger, IOptions<GitOptions> options)
    {
        mLogger = logger;
        mOptions = options.Value;
    }

    /// <summary>
    /// Exit 0 always succeeds. With acceptableNonZeroExitCodes {1}, exit 1 returns a result, while
    /// exit 128 throws with standard error in the message.
    /// </summary>
    public async Task<GitCommandResult> ExecuteGitCommandAsync(string command, Func<Command, Command>? cliBuilder = null, string? workingDirectory = null, CancellationToken cancellationToken = default, params int[] acceptableNonZeroExitCodes)
    {
        var cli = BuildCommand(command, cliBuilder, workingDirectory);
        mLogger.LogDebug($"Executing Git command 'git {command}' in '{workingDirectory}'.");

        var result = await cli.ExecuteBufferedAsync(Encoding.UTF8, cancellationToken).ConfigureAwait(false);
        // Only trailing CR and LF characters are removed; leading whitespace and inner line breaks
        // stay.
        string standardOutput = result.StandardOutput.TrimEnd('\r', '\n');
        string standardError = result.StandardError.TrimEnd('\r', '\n');

        if (result.ExitCode != 0 && !acceptableNonZeroExitCodes.Contains(result.ExitCode))
        {
            throw new Exception($"Git command 'git {command}' failed with exit code {result.ExitCode}: {standardError}");
        }

        return new GitCommandResult(result.ExitCode, standardOutput, standardError);
    }

    public async Task<int> ExecuteInteractiveGitCommandAsync(string command, Func<Command, Command>? cliBuilder, Stream standardOutputStream, Stream standardErrorStream, string? workingDirectory = null, CancellationToken cancellationToken = default, params int[] acceptableNonZeroExitCodes)
    {
        // Output goes straight to the caller's streams and input comes from this process's
        // console, so nothing is captured and a failure message carries no error text.
        var cli = BuildCommand(command, cliBuilder, workingDirectory)
            .WithStandardInputPipe(PipeSource.FromStream(Console.OpenStandardInput()))
            .WithStandardOutputPipe(PipeTarget.ToStream(standardOutputStream))
            .WithStandardErrorPipe(PipeTarget.ToStream(standardErrorStream));
        mLogger.LogDebug($"Executing interactive Git command 'git {command}' in '{workingDirectory}'.");

        var result = await cli.ExecuteAsync(cancellationToken).ConfigureAwait(false);
        if (result.ExitCode != 0 && !acceptableNonZeroExitCodes.Contains(result.ExitCode))
        {
            throw new Exception($"Git command 'git {command}' failed with exit code {result.ExitCode}.");
        }

        return result.ExitCode;
    }

    private Command BuildCommand(string command, Func<Command, Command>? cliBuilder, string? workingDirectory)
    {
        // Validation is off so CliWrap never throws on a non-zero exit, which leaves the check to
        // the two methods above. The command string is passed as the argument text unchanged.
        var cli = global::CliWrap.Cli.Wrap(mOptions.ExecutablePath)
            .WithArguments(command)
            .WithValidation(CommandResultValidation.None);

        if (workingDirectory != null)
        {
            cli = cli.WithWorkingDirectory(workingDirectory);
        }

        // The builder runs last, so it can replace the working directory or anything else set
        // here.
        return cliBuilder != null ? cliBuilder(cli) : cli;
    }
}
