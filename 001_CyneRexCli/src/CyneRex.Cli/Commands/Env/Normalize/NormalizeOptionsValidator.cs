/*
 * Rejects a negative wait-for-lock value with a message that names the property, and accepts
 * everything else, so -5 fails while 0, the unset value, passes.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Env.Normalize;

internal class NormalizeOptionsValidator : StackCommandOptionsValidatorBase<NormalizeOptions>
{
    protected override ValidateOptionsResult Validate(NormalizeOptions options)
    {
        if (options.EnvironmentLeaseTimeoutMinutes < 0)
        {
            return ValidateOptionsResult.Fail("The value for " +
                GetPropertyReferenceText(nameof(NormalizeOptions.EnvironmentLeaseTimeoutMinutes)) +
                " must not be a negative duration.");
        }

        return ValidateOptionsResult.Success;
    }
}
