/*
 * Holds the command-line options for env:flowmerge, which merges a source environment into a
 * target one. The attribute on each property declares its name, flag, default and prompting. The
 * options fall into groups for the source inbound flow, the target inbound flow, the Git merge and
 * the target outbound deployment, and FlowMergeCommand passes all of them to the merge process in
 * one call. FlowMergeOptionsValidator rejects some combinations of them.
 */
using System.Collections.Generic;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Handlers;
using CyneRex.Metadata.Client.Models;
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Processes.Stack.Out;

namespace CyneRex.Cli.Commands.Env.FlowMerge;

internal class FlowMergeOptions : IStackCommandOptions
{
    [ScalarArgument("s",
        Name = "stack",
        Description = "Name of target stack",
        ValueNotation = "<stackName>")]
    public string? StackName { get; set; }

    [ScalarArgument("k",
        Description = "Key used to encrypt/decrypt stored credentials",
        ValueNotation = "<key>")]
    public string? EncryptionKey { get; set; }

    /// <summary>
    /// Required source environment, prompted for when missing; it is listed first in
    /// EnvironmentNames.
    /// </summary>
    [ScalarArgument("f",
        Name = "from",
        Description = "Name of environment to merge from (source)",
        ValueNotation = "<environmentName>",
        IsRequired = true,
        PromptWhenUnset = true,
        PromptText = "Enter name of environment to merge from (source):")]
    public string? SourceEnvironmentName { get; set; }

    /// <summary>
    /// Required target environment, prompted for when missing; it is listed second in
    /// EnvironmentNames and is used to find the org name for JUnit results.
    /// </summary>
    [ScalarArgument("i",
        Name = "into",
        Description = "Name of environment to merge into (target)",
        ValueNotation = "<environmentName>",
        IsRequired = true,
        PromptWhenUnset = true,
        PromptText = "Enter name of environment to merge into (target):")]
    public string? TargetEnvironmentName { get; set; }

    /// <summary>
    /// Does not set the three skip switches itself; FlowMergeCommand ORs it into each of them when
    /// it calls the merge process.
    /// </summary>
    [SwitchArgument("g", Description = "Skip flowing to/from Salesforce orgs, merge Git branch only (shortcut for --noSourceIn, --noTargetIn and --noTargetOut)")]
    public bool GitOnly { get; set; }

    [SwitchArgument("c",
        Description =
            "Perform a validation merge only (validation deployment only, don't push target branch to remote)")]
    public bool CheckOnly { get; set; }

    /// <summary>
    /// Strategy for conflicts in the source-to-target merge. The two inbound flows take their
    /// strategies from sourceInConflicts and targetInConflicts instead.
    /// </summary>
    [ScalarArgument(Name = "conflicts", Description =
        "Merge conflict resolution method; auto = prompt if possible, otherwise abort",
        Default = MergeConflictsStrategy.Prompt)]
    public MergeConflictsStrategy MergeConflictsStrategy { get; set; }

    /// <summary>
    /// Whole minutes, 0 when omitted; the validator rejects negative values.
    /// </summary>
    [ScalarArgument(
        Name = "waitForLock",
        Description = "Wait specified duration for locked environments to be released; omit to fail immediately",
        ValueNotation = "<minutes>")]
    public int EnvironmentLeaseTimeoutMinutes { get; set; }

    /// <summary>
    /// Also implied by -g.
    /// </summary>
    [SwitchArgument(Description = "Skip inbound flow from Salesforce org in source environment")]
    public bool NoSourceIn { get; set; }

    [ScalarArgument(
        Description =
            "Retrieve method during source inbound flow; auto = partial if supported and safe, otherwise full",
        Default = RetrieveMode.Auto)]
    public RetrieveMode SourceInRetrieveMode { get; set; }

    [ScalarArgument(Name = "sourceInConflicts", Description =
        "Merge conflict resolution method during source inbound flow; auto = prompt if possible, otherwise abort",
        Default = MergeConflictsStrategy.Prompt)]
    public MergeConflictsStrategy SourceInConflictsStrategy { get; set; }

    [SwitchArgument(Description = "Skip inbound flow from Salesforce org in target environment")]
    public bool NoTargetIn { get; set; }

    [ScalarArgument(Name = "targetInConflicts", Description =
        "Merge conflict resolution method during target inbound flow; auto = prompt if possible, otherwise abort",
        Default = MergeConflictsStrategy.Prompt)]
    public MergeConflictsStrategy TargetInConflictsStrategy { get; set; }

    [ScalarArgument(
        Description =
            "Retrieve method during target inbound flow; auto = partial if supported and safe, otherwise full",
        Default = RetrieveMode.Auto)]
    public RetrieveMode TargetInRetrieveMode { get; set; }

    [SwitchArgument(Description = "Skip outbound flow to Salesforce org in target environment")]
    public bool NoTargetOut { get; set; }

    [ScalarArgument(Description =
        "Diff using history (deploy new changes in branch after merge) or target org (deploy difference between branch and org after merge); auto = history if supported, otherwise org",
        Default = OutDiffMode.Auto)]
    public OutDiffMode DiffMode { get; set; }

    [ScalarArgument(Name = "clobber", Description = "How to handle code clobber; auto = accept potential/unknown clobber, abort on certain clobber",
        Default = OutClobberStrategy.Auto)]
    public OutClobberStrategy ClobberStrategy { get; set; }

    [SwitchArgument(Description = "Finalize deployment only if no failures occur")]
    public bool AllOrNothing { get; set; }

    /// <summary>
    /// Nullable, so omitting it passes null on. The validator requires --tests with
    /// RunSpecifiedTests and forbids --jUnitTo with NoTestRun.
    /// </summary>
    [ScalarArgument(
        Description = "Which tests to run during deployment; omit to let Salesforce determine automatically")]
    public TestLevel? TestLevel { get; set; }

    /// <summary>
    /// Only checked with RunSpecifiedTests, where an empty list counts as unset.
    /// </summary>
    [ListArgument(Name = "tests", Description = "Names of test classes to run if --testLevel=RunSpecifiedTests", ValueNotation = "<testClass>")]
    public IEnumerable<string>? TestClassesToRun { get; set; }

    /// <summary>
    /// Written only if the last deploy attempt returns test results; the path must not be an
    /// existing directory.
    /// </summary>
    [ScalarArgument(
        Name = "jUnitTo",
        Description = "Write JUnit format test results to file",
        ValueNotation = "<filePath>")]
    public string? JUnitTestResultsFilePath { get; set; }

    /// <summary>
    /// Must not name an existing file; the value is passed straight to the merge process.
    /// </summary>
    [ScalarArgument(
        Name = "keepDelta",
        Description = "Keep delta deployment archives in directory",
        ValueNotation = "<directoryPath>")]
    public string? DeltaDirectoryPath { get; set; }

    /// <summary>
    /// Returns the source name, then the target name, in that order.
    /// </summary>
    public IEnumerable<string> EnvironmentNames
    {
        get
        {
            return new string?[]
            {
                SourceEnvironmentName, TargetEnvironmentName,
            };
        }
    }
}
