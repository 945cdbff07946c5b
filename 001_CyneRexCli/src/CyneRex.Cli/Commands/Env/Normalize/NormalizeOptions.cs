/*
 * Carries the command-line arguments for normalizing one environment and exposes that environment
 * through IStackCommandOptions.EnvironmentNames.
 */
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Handlers;

namespace CyneRex.Cli.Commands.Env.Normalize;

internal class NormalizeOptions : IStackCommandOptions
{
    [ScalarArgument(Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
    public string? StackName { get; set; }

    [ScalarArgument("e", Name = "environment", Description = "Name of environment to normalize",
        ValueNotation = "<environmentName>", IsRequired = true,
        PromptWhenUnset = true, PromptText = "Enter name of environment to normalize:")]
    public string? EnvironmentName { get; set; }

    [ScalarArgument("k", Description = "Key used to encrypt/decrypt stored credentials",
        ValueNotation = "<key>")]
    public string? EncryptionKey { get; set; }

    /// <summary>
    /// Passed to the normalization process as its check-only flag.
    /// </summary>
    [SwitchArgument("c", Description = "Perform check-only normalization (don't push branch to remote, don't mutate environment state)")]
    public bool CheckOnly { get; set; }

    [ScalarArgument(Name = "conflicts", Description = "Merge conflict resolution method; prompt = prompt if possible, otherwise abort", Default = MergeConflictsStrategy.Prompt)]
    public MergeConflictsStrategy MergeConflictsStrategy { get; set; }

    /// <summary>
    /// Whole minutes. NormalizeOptionsValidator rejects negative values, and NormalizeCommand turns
    /// the value into a lease timeout TimeSpan.
    /// </summary>
    [ScalarArgument(Name = "waitForLock", Description = "Wait specified duration for locked environments to be released; omit to fail immediately", ValueNotation = "<minutes>")]
    public int EnvironmentLeaseTimeoutMinutes { get; set; }

    /// <summary>
    /// Wraps the single environment name in a one-element array. The name is required and is
    /// prompted for when unset, hence the null-forgiving operator.
    /// </summary>
    public IEnumerable<string> EnvironmentNames => new[] { EnvironmentName! };
}
