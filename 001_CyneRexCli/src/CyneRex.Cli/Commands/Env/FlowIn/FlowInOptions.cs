/*
 * Holds the command-line options for env:flowin. The attribute on each property declares its name,
 * short flag, prompting and default, and FlowInCommand reads these properties when it starts the
 * inbound flow.
 */
using System.Collections.Generic;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Handlers;
using CyneRex.Processes.Stack.In.Models;

namespace CyneRex.Cli.Commands.Env.FlowIn;

internal class FlowInOptions : IStackCommandOptions
{
    [ScalarArgument(Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
    public string? StackName { get; set; }

    /// <summary>
    /// Required, and prompted for when not given; it is also the single entry returned by
    /// EnvironmentNames.
    /// </summary>
    [ScalarArgument("e",
        Name = "environment",
        Description = "Name of environment to flow in",
        ValueNotation = "<environmentName>",
        IsRequired = true,
        PromptWhenUnset = true,
        PromptText = "Enter name of environment to flow in:")]
    public string? EnvironmentName { get; set; }

    [ScalarArgument("k",
        Description = "Key used to encrypt/decrypt stored credentials",
        ValueNotation = "<key>")]
    public string? EncryptionKey { get; set; }

    /// <summary>
    /// Prompted for when unset; an empty answer is allowed, and the value is passed to the inbound
    /// process as it stands.
    /// </summary>
    [ScalarArgument("m",
        Name = "message",
        Description = "Commit message; omit to use a default message",
        ValueNotation = "<text>",
        PromptWhenUnset = true,
        PromptText = "Enter commit message (leave empty to use a default message):")]
    public string? GitCommitMessage { get; set; }

    [SwitchArgument("c",
        Description = "Perform a validation inbound flow only (don't push branch to remote, don't mutate environment state)")]
    public bool CheckOnly { get; set; }

    [SwitchArgument(Description = "Overwrite metadata in Git with metadata from Salesforce")]
    public bool Force { get; set; }

    /// <summary>
    /// Defaults to Prompt; the merge-conflicts dialog registered in FlowInCommand.Info selects this
    /// value.
    /// </summary>
    [ScalarArgument(Name = "conflicts", Description =
        "Merge conflict resolution method; auto = prompt if possible, otherwise abort",
        Default = MergeConflictsStrategy.Prompt)]
    public MergeConflictsStrategy MergeConflictsStrategy { get; set; }

    [ScalarArgument(Description =
        "Retrieve method; auto = partial if supported and safe, otherwise full",
        Default = RetrieveMode.Auto)]
    public RetrieveMode RetrieveMode { get; set; }

    /// <summary>
    /// A non-empty path is what turns on keeping the ZIP files; FlowInCommand derives that flag
    /// from this value.
    /// </summary>
    [ScalarArgument(
        Name = "keepZipFiles",
        Description = "Keep original retrieved ZIP files in directory",
        ValueNotation = "<directoryPath>")]
    public string? OriginalZipFilesDirectoryPath { get; set; }

    /// <summary>
    /// Read as whole minutes; when left unset it is 0, which FlowInCommand turns into a zero lease
    /// wait.
    /// </summary>
    [ScalarArgument(
        Name = "waitForLock",
        Description = "Wait specified duration for locked environments to be released; omit to fail immediately",
        ValueNotation = "<minutes>")]
    public int EnvironmentLeaseTimeoutMinutes { get; set; }

    /// <summary>
    /// Part of IStackCommandOptions; yields exactly one entry, EnvironmentName as currently set.
    /// </summary>
    public IEnumerable<string> EnvironmentNames
    {
        get
        {
            return new string?[]
            {
                EnvironmentName,
            };
        }
    }
}
