/*
 * Declares the arguments of env:delete. The environment name is required. The two delete switches
 * default to false, and when they are not given on the command line they are asked as yes/no
 * prompts.
 */
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Env.Delete
{
    /// <summary>
    ///     Command options for <see cref="DeleteCommand" />.
    /// </summary>
    internal class DeleteOptions : IStackCommandOptions
    {
        [ScalarArgument(Name = "stack",
            Description = "Name of target stack",
            ValueNotation = "<stackName>")]
        public string? StackName { get; set; }

        [ScalarArgument(new[] { "e" },
            Name = "environment",
            Description = "Name of environment to delete",
            ValueNotation = "<environmentName>",
            IsRequired = true,
            PromptWhenUnset = true,
            PromptText = "Enter name of environment to delete:")]
        public string EnvironmentName { get; set; } = null!;

        [ScalarArgument(new[] { "k" },
            Description = "Key used to encrypt/decrypt stored credentials",
            ValueNotation = "<key>")]
        public string? EncryptionKey { get; set; }

        /// <summary>
        /// Because of PromptMode YesNo, this flag is asked for when it is missing. The answer also
        /// decides the extra text in DeleteCommand's confirmation.
        /// </summary>
        [SwitchArgument(new[] { "b" },
            Description = "Delete environment's Git branch",
            Default = false,
            PromptWhenUnset = true,
            PromptText = "Delete the environment's remote Git branch?",
            PromptMode = SwitchArgumentPromptMode.YesNo)]
        public bool DeleteBranch { get; set; }

        /// <summary>
        /// Asked the same way as DeleteBranch. The value is passed straight to teardown together
        /// with the branch flag.
        /// </summary>
        [SwitchArgument(new[] { "sb" },
            Description = "Delete environment's sandbox",
            Default = false,
            PromptWhenUnset = true,
            PromptText = "Delete the environment's sandbox?",
            PromptMode = SwitchArgumentPromptMode.YesNo)]
        public bool DeleteSandbox { get; set; }

        /// <summary>
        /// Converted to a TimeSpan for teardown. The validator refuses negative values.
        /// </summary>
        [ScalarArgument(Name = "waitForLock",
            Description = "Wait specified duration for locked environments to be released; omit to fail immediately",
            ValueNotation = "<minutes>")]
        public int EnvironmentLeaseTimeoutMinutes { get; set; }

        /// <summary>
        /// Empty even though EnvironmentName is set, so the environment being deleted is not
        /// reported through this property.
        /// </summary>
        public IEnumerable<string> EnvironmentNames => Enumerable.Empty<string>();
    }
}
