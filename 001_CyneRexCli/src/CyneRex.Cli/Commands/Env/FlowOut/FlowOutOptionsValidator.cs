/*
 * Checks the cross-option rules for the outbound flow options in a fixed order and returns the
 * first failure found, or Success when every rule passes.
 */
using System.IO;
using System.Linq;
using Microsoft.Extensions.Options;
using CyneRex.Metadata.Client.Models;

namespace CyneRex.Cli.Commands.Env.FlowOut;

internal class FlowOutOptionsValidator : StackCommandOptionsValidatorBase<FlowOutOptions>
{
    protected override ValidateOptionsResult Validate(FlowOutOptions options)
    {
        // For example, --testLevel RunSpecifiedTests with no --tests fails here. An empty list
        // fails too, since Any() is then false.
        if (options.TestLevel == TestLevel.RunSpecifiedTests && options.TestClassesToRun?.Any() != true)
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(FlowOutOptions.TestClassesToRun))} must be set when {GetPropertyReferenceText(nameof(FlowOutOptions.TestLevel))} is {nameof(TestLevel.RunSpecifiedTests)}.");

        if (options.TestLevel == TestLevel.NoTestRun && !string.IsNullOrEmpty(options.JUnitTestResultsFilePath))
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(FlowOutOptions.JUnitTestResultsFilePath))} cannot be set when {GetPropertyReferenceText(nameof(FlowOutOptions.TestLevel))} is {nameof(TestLevel.NoTestRun)}.");

        // An unset path passes, because Directory.Exists is false for null or empty input.
        if (Directory.Exists(options.JUnitTestResultsFilePath))
            return ValidateOptionsResult.Fail($"The path '{options.JUnitTestResultsFilePath}' exists and is not a file.");

        // Existence is checked before the check-only rule, so a missing directory reports this
        // error even when -c is absent.
        if (!string.IsNullOrEmpty(options.LocalRepositoryDirectoryPath)
            && !Directory.Exists(options.LocalRepositoryDirectoryPath))
            return ValidateOptionsResult.Fail(
                $"The path '{options.LocalRepositoryDirectoryPath}' does not exist or is not a directory.");

        // A local repository path is allowed only in check-only mode; for example, --useLocalRepo
        // with an existing directory but no -c fails here.
        if (!string.IsNullOrEmpty(options.LocalRepositoryDirectoryPath) && !options.CheckOnly)
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(FlowOutOptions.LocalRepositoryDirectoryPath))} cannot be set unless {GetPropertyReferenceText(nameof(FlowOutOptions.CheckOnly))} is {bool.TrueString}");

        if (!string.IsNullOrEmpty(options.DeltaDirectoryPath) && File.Exists(options.DeltaDirectoryPath))
            return ValidateOptionsResult.Fail($"The path '{options.DeltaDirectoryPath}' exists and is not a directory.");

        // Zero passes; only negative minutes fail.
        if (options.EnvironmentLeaseTimeoutMinutes < 0)
            return ValidateOptionsResult.Fail(
                $"The value for {GetPropertyReferenceText(nameof(FlowOutOptions.EnvironmentLeaseTimeoutMinutes))} must not be a negative duration.");

        return ValidateOptionsResult.Success;
    }
}
