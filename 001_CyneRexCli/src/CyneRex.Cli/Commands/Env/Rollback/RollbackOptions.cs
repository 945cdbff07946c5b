/*
 * Carries the command-line arguments for rolling back one environment: the required snapshot
 * number, two switches that skip the Git side or the org side, and the lease wait in minutes.
 */
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Env.Rollback;

internal class RollbackOptions : IStackCommandOptions
{
    [ScalarArgument(Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
    public string? StackName { get; set; }

    [ScalarArgument("e", Name = "environment", Description = "Name of environment to roll back",
        ValueNotation = "<environmentName>", IsRequired = true,
        PromptWhenUnset = true, PromptText = "Enter name of environment to roll back:")]
    public string? EnvironmentName { get; set; }

    [ScalarArgument("k", Description = "Key used to encrypt/decrypt stored credentials",
        ValueNotation = "<key>")]
    public string? EncryptionKey { get; set; }

    /// <summary>
    /// Unsigned, so negative numbers cannot bind. RollbackOptionsValidator rejects zero, and
    /// RollbackCommand checks that the snapshot exists.
    /// </summary>
    [ScalarArgument("t", Name = "toSnapshot",
        Description = "Snapshot number to roll back to", ValueNotation = "<number>",
        IsRequired = true, PromptWhenUnset = true, PromptText = "Enter snapshot number to roll back to:")]
    public ulong TargetSnapshotNumber { get; set; }

    /// <summary>
    /// RollbackCommand uses this switch and NoSalesforceRollback both to word its confirmation
    /// prompt and as arguments to the rollback process.
    /// </summary>
    [SwitchArgument(Description = "Do not roll back environment's Git branch history")]
    public bool NoGitRollback { get; set; }

    [SwitchArgument(Description = "Do not roll back environment's Salesforce org")]
    public bool NoSalesforceRollback { get; set; }

    [ScalarArgument(Name = "waitForLock", Description = "Wait specified duration for locked environments to be released; omit to fail immediately", ValueNotation = "<minutes>")]
    public int EnvironmentLeaseTimeoutMinutes { get; set; }

    /// <summary>
    /// Reports the single target environment as a one-element array; the name is filled in through
    /// the required argument's prompt.
    /// </summary>
    public IEnumerable<string> EnvironmentNames => new[] { EnvironmentName! };
}
