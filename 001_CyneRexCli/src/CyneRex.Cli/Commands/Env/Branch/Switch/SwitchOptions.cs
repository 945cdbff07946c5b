/*
 * Declares the command-line arguments of the branch switch command. The attributes give each
 * property its argument name, short alias, help text and prompting behaviour. The values are
 * checked by SwitchOptionsValidator and read by SwitchCommand.
 */
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Handlers;
using System.Collections.Generic;

namespace CyneRex.Cli.Commands.Env.Branch.Switch
{
    /// <summary>
    ///     Command options for <see cref="SwitchCommand" />.
    /// </summary>
    internal class SwitchOptions : IStackCommandOptions
    {
        [ScalarArgument(Name = "stack",
            Description = "Name of target stack",
            ValueNotation = "<stackName>")]
        public string? StackName { get; set; }

        /// <summary>
        /// This argument is required and is prompted for when missing. The null! initializer only
        /// silences nullable warnings, so argument binding is expected to set the value.
        /// </summary>
        [ScalarArgument(new[] { "e" },
            Name = "environment",
            Description = "Name of environment to switch branch for",
            ValueNotation = "<environmentName>",
            IsRequired = true,
            PromptWhenUnset = true,
            PromptText = "Enter name of environment to switch branch for:")]
        public string EnvironmentName { get; set; } = null!;

        /// <summary>
        /// Exposed on the command line as branchName with alias b. It is used as the switch target
        /// and is shown in the confirmation prompt.
        /// </summary>
        [ScalarArgument(new[] { "b" },
            Name = "branchName",
            Description = "Name of branch to switch to",
            ValueNotation = "<branchName>",
            IsRequired = true,
            PromptWhenUnset = true,
            PromptText = "Enter name of branch to switch to:")]
        public string TargetBranchName { get; set; } = null!;

        [SwitchArgument(Description = "Do not flow in before switching branch")]
        public bool NoFlowIn { get; set; }

        /// <summary>
        /// A non-empty value here is what turns on saveZipFiles in SwitchCommand. The validator
        /// rejects a path that is an existing file.
        /// </summary>
        [ScalarArgument(Name = "keepZipFiles",
            Description = "Keep original retrieved ZIP files in directory",
            ValueNotation = "<directoryPath>")]
        public string? OriginalZipFilesDirectoryPath { get; set; }

        [SwitchArgument(Description = "Do not flow out after switching branch")]
        public bool NoFlowOut { get; set; }

        /// <summary>
        /// Passed through unchanged as the delta directory. The validator rejects a path that names
        /// an existing file.
        /// </summary>
        [ScalarArgument(Name = "keepDelta",
            Description = "Keep delta deployment archives in directory",
            ValueNotation = "<directoryPath>")]
        public string? DeltaDirectoryPath { get; set; }

        /// <summary>
        /// Read by the merge-conflicts dialog registered in SwitchCommand.Info. The default is
        /// Prompt.
        /// </summary>
        [ScalarArgument(Name = "conflicts",
            Description = "Merge conflict resolution method; auto = prompt if possible, otherwise abort",
            Default = MergeConflictsStrategy.Prompt)]
        public MergeConflictsStrategy MergeConflictsStrategy { get; set; }

        [ScalarArgument(new[] { "k" },
            Description = "Key used to encrypt/decrypt stored credentials",
            ValueNotation = "<key>")]
        public string? EncryptionKey { get; set; }

        /// <summary>
        /// The value is 0 when omitted and is converted with TimeSpan.FromMinutes. The validator
        /// refuses negative values.
        /// </summary>
        [ScalarArgument(Name = "waitForLock",
            Description = "Wait specified duration for locked environments to be released; omit to fail immediately",
            ValueNotation = "<minutes>")]
        public int EnvironmentLeaseTimeoutMinutes { get; set; }

        /// <summary>
        /// Exposes the single environment being switched through IStackCommandOptions.
        /// </summary>
        public IEnumerable<string> EnvironmentNames => new[] { EnvironmentName };
    }
}
