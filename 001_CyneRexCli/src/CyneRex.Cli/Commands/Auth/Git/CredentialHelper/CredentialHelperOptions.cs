/*
 * Declares the options for the Git credential helper command: the target stack name, a decryption
 * key, and the hidden get, store and erase operation words. Its validator accepts any combination
 * of them.
 */
using Microsoft.Extensions.Options;
using CyneRex.Cli.Arguments.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Cli.Commands.Auth.Git.CredentialHelper;

internal class CredentialHelperOptions : IStackCommandOptions
{
	[ScalarArgument(new string[] { }, Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
	public string? StackName { get; set; }

	[ScalarArgument(new[] { "k" }, Description = "Key used to decrypt stored password", ValueNotation = "<key>")]
	public string? EncryptionKey { get; set; }

	/// <summary>
	/// An empty NamePrefix lets the bare operation word Git appends, such as get, match by name
	/// without dashes.
	/// </summary>
	[SwitchArgument(new string[] { }, Name = "get", NamePrefix = "", IsHidden = true)]
	public bool Get { get; set; }

	[SwitchArgument(new string[] { }, Name = "store", NamePrefix = "", IsHidden = true)]
	public bool Store { get; set; }

	[SwitchArgument(new string[] { }, Name = "erase", NamePrefix = "", IsHidden = true)]
	public bool Erase { get; set; }

	/// <summary>
	/// This command contributes no environment names.
	/// </summary>
	public IEnumerable<string> EnvironmentNames => Enumerable.Empty<string>();
}

internal class CredentialHelperOptionsValidator : StackCommandOptionsValidatorBase<CredentialHelperOptions>
{
	protected override ValidateOptionsResult Validate(CredentialHelperOptions options)
	{
		return ValidateOptionsResult.Success;
	}
}
