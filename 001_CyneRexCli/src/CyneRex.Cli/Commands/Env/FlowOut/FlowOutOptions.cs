/*
 * Holds the command-line options for the outbound flow of one environment. They cover which
 * environment to deploy to, how to compute the diff, how to handle clobbered org changes, which
 * tests to run and where to keep results. FlowOutOptionsValidator rejects some combinations, such
 * as a local repository without check-only mode.
 */
using System.Collections.Generic;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Metadata.Client.Models;
using CyneRex.Processes.Stack.Out;

namespace CyneRex.Cli.Commands.Env.FlowOut;

internal class FlowOutOptions : IStackCommandOptions
{
    [ScalarArgument(Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
    public string? StackName { get; set; }

    /// <summary>
    /// Required and prompted for when missing; it is the single entry in EnvironmentNames.
    /// </summary>
    [ScalarArgument("e",
        Name = "environment",
        Description = "Name of environment to flow out",
        ValueNotation = "<environmentName>",
        IsRequired = true,
        PromptWhenUnset = true,
        PromptText = "Enter name of environment to flow out:")]
    public string? EnvironmentName { get; set; }

    [ScalarArgument("k", Description = "Key used to encrypt/decrypt stored credentials", ValueNotation = "<key>")]
    public string? EncryptionKey { get; set; }

    /// <summary>
    /// The validator requires this switch whenever --useLocalRepo is given.
    /// </summary>
    [SwitchArgument("c", Description = "Perform validation deployments only")]
    public bool CheckOnly { get; set; }

    [ScalarArgument(
        Description =
            "Diff using history (deploy new changes in branch) or target org (deploy difference between branch and org); auto = history if supported, otherwise org",
        Default = OutDiffMode.Auto)]
    public OutDiffMode DiffMode { get; set; }

    [SwitchArgument(Description = "Finalize deployment only if no failures occur")]
    public bool AllOrNothing { get; set; }

    [ScalarArgument(
        Name = "clobber",
        Description = "How to handle code clobber; auto = accept potential/unknown clobber, abort on certain clobber",
        Default = OutClobberStrategy.Auto)]
    public OutClobberStrategy ClobberStrategy { get; set; }

    /// <summary>
    /// Nullable. RunSpecifiedTests requires a non-empty --tests list, and NoTestRun rules out
    /// --jUnitTo.
    /// </summary>
    [ScalarArgument(
        Description = "Which tests to run during deployment; omit to let Salesforce determine automatically")]
    public TestLevel? TestLevel { get; set; }

    [ListArgument(
        Name = "tests",
        Description = "Names of test classes to run if --testLevel=RunSpecifiedTests",
        ValueNotation = "<testClass>")]
    public IEnumerable<string>? TestClassesToRun { get; set; }

    /// <summary>
    /// Must not be an existing directory.
    /// </summary>
    [ScalarArgument(
        Name = "jUnitTo",
        Description = "Write JUnit format test results to file",
        ValueNotation = "<filePath>")]
    public string? JUnitTestResultsFilePath { get; set; }

    /// <summary>
    /// Must be an existing directory, and is accepted only together with -c.
    /// </summary>
    [ScalarArgument(
        Name = "useLocalRepo",
        Description = "Flow out from existing local repository (omit to clone configured remote repository)",
        ValueNotation = "<directoryPath>")]
    public string? LocalRepositoryDirectoryPath { get; set; }

    /// <summary>
    /// Must not name an existing file.
    /// </summary>
    [ScalarArgument(
        Name = "keepDelta",
        Description = "Keep delta deployment archives in directory",
        ValueNotation = "<directoryPath>")]
    public string? DeltaDirectoryPath { get; set; }

    /// <summary>
    /// Whole minutes, 0 when omitted; negative values are rejected.
    /// </summary>
    [ScalarArgument(
        Name = "waitForLock",
        Description = "Wait specified duration for locked environments to be released; omit to fail immediately",
        ValueNotation = "<minutes>")]
    public int EnvironmentLeaseTimeoutMinutes { get; set; }

    /// <summary>
    /// Yields exactly one entry, EnvironmentName as currently set.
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
