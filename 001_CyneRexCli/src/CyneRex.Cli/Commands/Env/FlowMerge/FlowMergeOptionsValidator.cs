/*
 * Checks the cross-option rules for env:flowmerge in a fixed order and returns the first failure,
 * or Success when every rule passes.
 */
using System.IO;
using System.Linq;
using Microsoft.Extensions.Options;
using CyneRex.Metadata.Client.Models;

namespace CyneRex.Cli.Commands.Env.FlowMerge;

internal class FlowMergeOptionsValidator : StackCommandOptionsValidatorBase<FlowMergeOptions>
{
    protected override ValidateOptionsResult Validate(FlowMergeOptions options)
    {
        // A null list and an empty list both fail: null gives a null Any result and empty gives
        // false, and neither equals true.
        if (options.TestLevel == TestLevel.RunSpecifiedTests && options.TestClassesToRun?.Any() != true)
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(FlowMergeOptions.TestClassesToRun))} must be set when {GetPropertyReferenceText(nameof(FlowMergeOptions.TestLevel))} is {nameof(TestLevel.RunSpecifiedTests)}.");

        if (options.TestLevel == TestLevel.NoTestRun && !string.IsNullOrEmpty(options.JUnitTestResultsFilePath))
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(FlowMergeOptions.JUnitTestResultsFilePath))} cannot be set when {GetPropertyReferenceText(nameof(FlowMergeOptions.TestLevel))} is {nameof(TestLevel.NoTestRun)}.");

        // Directory.Exists returns false for a null or empty path, so an unset --jUnitTo passes.
        if (Directory.Exists(options.JUnitTestResultsFilePath))
            return ValidateOptionsResult.Fail($"The path '{options.JUnitTestResultsFilePath}' exists and is not a file.");

        // An unset path skips this check, and a path that does not exist yet passes.
        if (!string.IsNullOrEmpty(options.DeltaDirectoryPath) && File.Exists(options.DeltaDirectoryPath))
            return ValidateOptionsResult.Fail($"The path '{options.DeltaDirectoryPath}' exists and is not a directory.");

        // Zero is allowed; it is what an omitted --waitForLock leaves.
        if (options.EnvironmentLeaseTimeoutMinutes < 0)
            return ValidateOptionsResult.Fail(
                $"The value for {GetPropertyReferenceText(nameof(FlowMergeOptions.EnvironmentLeaseTimeoutMinutes))} must not be a negative duration.");

        return ValidateOptionsResult.Success;
    }
}
