/*
 * Carries the command-line arguments for deleting snapshots of one environment, taking the
 * snapshot numbers as one or more ranges bound as ULongRange values, written as start or
 * start-end, such as 3 or 3-7.
 */
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Arguments.Types;

namespace CyneRex.Cli.Commands.Env.Snapshot.Delete;

internal class DeleteOptions : IStackCommandOptions
{
    [ScalarArgument(Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
    public string? StackName { get; set; }

    [ScalarArgument("e", Name = "environment", Description = "Name of environment to list snapshots for",
        ValueNotation = "<environmentName>", IsRequired = true,
        PromptWhenUnset = true, PromptText = "Enter name of environment to list snapshots for:")]
    public string? EnvironmentName { get; set; }

    [ListArgument("s", Name = "snapshots",
        Description = "Snapshot numbers to delete", ValueNotation = "<start[-end]>",
        IsRequired = true, PromptWhenUnset = true, PromptText = "Enter snapshot numbers to delete:")]
    public IEnumerable<ULongRange>? SnapshotNumberRanges { get; set; }

    [ScalarArgument("k", Description = "Key used to encrypt/decrypt stored credentials",
        ValueNotation = "<key>")]
    public string? EncryptionKey { get; set; }

    /// <summary>
    /// Returns an empty sequence, so IStackCommandOptions consumers get no environment names from
    /// these options, unlike the one-element lists of the rollback and normalize options.
    /// </summary>
    public IEnumerable<string> EnvironmentNames => Array.Empty<string>();
}
