/*
 * Checks only that the lock wait is not negative. Zero and any positive number of minutes pass,
 * while -1 fails with a message that names the argument.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Env.Delete
{
    /// <summary>
    ///     Provides validation for a <see cref="DeleteOptions" /> object.
    /// </summary>
    internal class DeleteOptionsValidator : StackCommandOptionsValidatorBase<DeleteOptions>
    {
        /// <inheritdoc />
        protected override ValidateOptionsResult Validate(DeleteOptions options)
        {
            if (options.EnvironmentLeaseTimeoutMinutes < 0)
            {
                return ValidateOptionsResult.Fail($"The value for {GetPropertyReferenceText(nameof(DeleteOptions.EnvironmentLeaseTimeoutMinutes))}" +
                    " must not be a negative duration.");
            }

            return ValidateOptionsResult.Success;
        }
    }
}
