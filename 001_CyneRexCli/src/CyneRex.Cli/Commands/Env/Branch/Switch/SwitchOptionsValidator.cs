/*
 * Rejects switch options whose ZIP or delta path names an existing file, or whose lock wait is
 * negative. It returns the first failure found.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Env.Branch.Switch
{
    /// <summary>
    ///     Provides validation for a <see cref="SwitchOptions" /> object.
    /// </summary>
    internal class SwitchOptionsValidator : StackCommandOptionsValidatorBase<SwitchOptions>
    {
        /// <inheritdoc />
        protected override ValidateOptionsResult Validate(SwitchOptions options)
        {
            // Only an existing file fails. A path that does not exist yet passes, and so does an
            // existing directory, because File.Exists returns false for directories.
            if (string.IsNullOrEmpty(options.DeltaDirectoryPath) == false && File.Exists(options.DeltaDirectoryPath))
            {
                return ValidateOptionsResult.Fail($"The path '{options.DeltaDirectoryPath}' exists and is not a directory.");
            }

            if (string.IsNullOrEmpty(options.OriginalZipFilesDirectoryPath) == false && File.Exists(options.OriginalZipFilesDirectoryPath))
            {
                return ValidateOptionsResult.Fail($"The path '{options.OriginalZipFilesDirectoryPath}' exists and is not a directory.");
            }

            // Zero is accepted; for example, -1 fails with a message that names the argument.
            if (options.EnvironmentLeaseTimeoutMinutes < 0)
            {
                return ValidateOptionsResult.Fail($"The value for {GetPropertyReferenceText(nameof(SwitchOptions.EnvironmentLeaseTimeoutMinutes))}" +
                    " must not be a negative duration.");
            }

            return ValidateOptionsResult.Success;
        }
    }
}
