/*
 * Defines the arguments of env:unlock: stack, the required environment name and the credentials
 * key.
 */
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Env.Unlock;

class UnlockOptions : IStackCommandOptions
{
	[ScalarArgument(Name = "stack", Description = "Name of target stack",
			ValueNotation = "<stackName>")]
	public string StackName { get; set; }

	[ScalarArgument(["e"], Name = "environment", Description = "Name of environment to unlock",
		ValueNotation = "<environmentName>", IsRequired = true,
		PromptWhenUnset = true, PromptText = "Enter name of environment to unlock:")]
	public string EnvironmentName { get; set; }

	[ScalarArgument(["k"], Description = "Key used to encrypt/decrypt stored credentials",
		ValueNotation = "<key>")]
	public string EncryptionKey { get; set; }

	/// <summary>
	/// Returns an empty sequence instead of the environment name, unlike TestOptions, which wraps
	/// its EnvironmentName.
	/// </summary>
	public IEnumerable<string> EnvironmentNames => Enumerable.Empty<string>();
}
