/*
 * Validates flow-in options in order and returns the first failure. It checks, in turn, for a
 * missing environment name, a ZIP directory path that names an existing file, Force combined with
 * a partial retrieve, and a negative lock wait.
 */
using Microsoft.Extensions.Options;
using CyneRex.Processes.Stack.In.Models;

namespace CyneRex.Cli.Commands.Env.FlowIn
{
    /// <summary>
    ///     Provides validation for a <see cref="FlowInOptions" /> object.
    /// </summary>
    internal class FlowInOptionsValidator : StackCommandOptionsValidatorBase<FlowInOptions>
    {
        /// <inheritdoc />
        protected override ValidateOptionsResult Validate(FlowInOptions options)
        {
            // Unlike the switch and delete validators, this one checks the name itself. Both null
            // and empty fail.
            if (string.IsNullOrEmpty(options.EnvironmentName))
            {
                return ValidateOptionsResult.Fail(
                    GetPropertyReferenceText(nameof(FlowInOptions.EnvironmentName)) + " must be set.");
            }

            // A path that does not exist yet passes, and so does an existing directory.
            if (!string.IsNullOrEmpty(options.OriginalZipFilesDirectoryPath) && File.Exists(options.OriginalZipFilesDirectoryPath))
            {
                return ValidateOptionsResult.Fail($"The path '{options.OriginalZipFilesDirectoryPath}' exists and is not a directory.");
            }

            // Force is allowed with every retrieve mode except Partial.
            if (options.Force && options.RetrieveMode == RetrieveMode.Partial)
            {
                return ValidateOptionsResult.Fail($"Partial retrieve cannot be used with {GetPropertyReferenceText(nameof(FlowInOptions.Force))}.");
            }

            if (options.EnvironmentLeaseTimeoutMinutes < 0)
            {
                return ValidateOptionsResult.Fail($"The value for {GetPropertyReferenceText(nameof(FlowInOptions.EnvironmentLeaseTimeoutMinutes))}" +
                    " must not be a negative duration.");
            }

            return ValidateOptionsResult.Success;
        }
    }
}
