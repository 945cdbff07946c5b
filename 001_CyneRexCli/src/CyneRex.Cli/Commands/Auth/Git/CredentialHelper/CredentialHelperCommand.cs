using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.GitAuthProcesses;
using CyneRex.Processes.Stack.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommandInfo = CyneRex.Cli.Commands.CommandInfo;

namespace CyneRex.Cli.Commands.Auth.Git.CredentialHelper;

using Stacks = CyneRex.Stacks;

/// <summary>
/// Git credential helper: reads the key=value request Git writes to standard input and answers on
/// standard output. Since Git parses standard output, every status message goes to the error
/// stream.
/// </summary>
internal class CredentialHelperCommand : StackCommandBase<CredentialHelperOptions>
{
	private readonly ICurrentStackAccessor mCurrentStackAccessor;
	private readonly IGitAuthProcesses mGitAuthProcesses;

	public static readonly CommandInfo Info = new CommandInfo(
		name: "auth:git:credentialhelper",
		description: "Git credential helper for credentials saved in CyneRex",
		registerArguments: argumentSpecification => argumentSpecification.AddOptions<CredentialHelperOptions>(),
		registerServices: (services, configuration) => services.AddStackCommand<CredentialHelperCommand, CredentialHelperOptions, CredentialHelperOptionsValidator>(configuration),
		isHidden: false
		);

	public CredentialHelperCommand(
		ILogger<CredentialHelperCommand> logger,
		IServiceProvider serviceProvider,
		ICurrentStackAccessor currentStackAccessor,
		IGitAuthProcesses gitAuthProcesses)
		: base(logger, serviceProvider)
	{
		mCurrentStackAccessor = currentStackAccessor;
		mGitAuthProcesses = gitAuthProcesses;
	}

	public override string Name => Info.Name;

	public override async Task ExecuteAsync(CancellationToken cancellationToken)
	{
		// We only handle 'get' because that's this command only handles retrieving existing credentials, not saving new ones.

		if (Options.Store || Options.Erase)
		{
			// Returning with no output tells Git this helper has nothing to add. Store and erase
			// requests are accepted and ignored.
			return;
		}

		if (!Options.Get)
		{
			// No action flag was given, so the command was probably typed by hand rather than run
			// by Git.
			Printer.PrintLineToError($"The {Info.Name} command should only be used by Git; the {Save.SaveCommand.Info.Name} can be used to set or update the Git credentials.", 0, SemanticColor.UserError);
			return;
		}

		var inputLines = new List<string>();
		string? line;

		// Git ends its request with a blank line. Reading stops there, or at end of input, where
		// ReadLine returns null.
		while (!string.IsNullOrEmpty(line = Console.ReadLine()))
		{
			// Password lines are masked so a secret never reaches the debug log.
			Logger.LogDebug("Input: " + (line.StartsWith("password=", StringComparison.OrdinalIgnoreCase) ? "password=***" : line));
			inputLines.Add(line);
		}

		var knownProtocol = GetKeyFromInputLines("protocol");
		var knownHost = GetKeyFromInputLines("host");
		var knownPath = GetKeyFromInputLines("path");

		// Throws when no current stack is set, so the stack is non-null below.
		var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);

		// A protocol or host mismatch means the request is for another remote. Git then gets no
		// output and can ask other helpers.
		if (!GitContextIsApplicable(knownProtocol, knownHost, knownPath, stack!))
		{
			Printer.PrintLineToError($"This Git context is not applicable to the remote repository at '{stack!.GitSettings.RepositoryUrl}'. Known protocol: '{knownProtocol}', known host: '{knownHost}', known path: '{knownPath}'.");
			return;
		}

		var usernameProvided = false;
		var passwordProvided = false;
		var credentials = await mGitAuthProcesses.GetGitAuthAsync(cancellationToken).ConfigureAwait(false);

		var outputLines = new List<string>();

		// Each field is emitted only when non-empty. An empty value would still count as an answer
		// to Git.
		if (!string.IsNullOrEmpty(credentials?.Username))
		{
			outputLines.Add($"username={credentials?.Username}");
			usernameProvided = true;
			Printer.PrintLineToError("Git username was provided by CyneRex.");
		}

		if (!string.IsNullOrEmpty(credentials?.Password))
		{
			outputLines.Add($"password={credentials?.Password}");
			passwordProvided = true;
			Printer.PrintLineToError("Git password was provided by CyneRex.");
		}

		// If we provided credentials, terminate the credential helper command sequence by 
		// specifying 'quit=true', as described in http://git-scm.com/docs/gitcredentials.html

		// We could always specify "quit=true", but then we couldn't validate if the context was
		// applicable (via the above 'host=', etc. check), because once it is specified  Git will 
		// not ask subsequent helpers for credential data.

		// Don't specify "quit=true" if there is a password but no username, because this would
		// inadvertently discard the username.
		if (usernameProvided && passwordProvided)
		{
			outputLines.Add("quit=true");
		}

		// Lines are written only after all of them are collected, so quit=true always comes last.
		foreach (var outputLine in outputLines)
		{
			Printer.PrintLineToOutput(outputLine);
		}

		// The first matching line wins if a key repeats. Returns null when the key is absent. For
		// example, "host=example.com" gives "example.com".
		string? GetKeyFromInputLines(string key)
		{
			// Find the line for the given key (e.g. 'protocol=https'), and return its value.

			return inputLines
				.FirstOrDefault(l => l.StartsWith($"{key}=", StringComparison.InvariantCultureIgnoreCase))
				?[(key.Length + 1)..];
		}
	}

	private static bool GitContextIsApplicable(string? knownProtocol, string? knownHost, string? knownPath, Stacks.Data.Models.Stack stack)
	{
		// We cannot continue unless we have host and protocol info. The protocol we can always
		// get from the remote repository URL, but Git *might* not tell us the host if we are
		// disconnected and using a cached remote repository. Therefore, we check the path if
		// available, but it is not an error if we don't confirm a match.

		return knownProtocol is not null
			&& knownHost is not null
			&& stack.GitSettings.RepositoryUrl is not null
			&& string.Equals(knownProtocol, stack.GitSettings.RepositoryUrl.Scheme, StringComparison.OrdinalIgnoreCase)
			&& string.Equals(knownHost, stack.GitSettings.RepositoryUrl.Authority, StringComparison.OrdinalIgnoreCase)
			&& (string.IsNullOrEmpty(knownPath) || string.Equals(knownPath, stack.GitSettings.RepositoryUrl.AbsolutePath.TrimStart('/'), StringComparison.OrdinalIgnoreCase));
	}
}
