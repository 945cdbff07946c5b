/*
 * Rejects a snapshot number of zero, the only value that the unsigned '<= 0' test can catch.
 * RollbackCommand later checks whether a positive number actually exists.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Env.Rollback;

internal class RollbackOptionsValidator : StackCommandOptionsValidatorBase<RollbackOptions>
{
    protected override ValidateOptionsResult Validate(RollbackOptions options)
    {
        if (options.TargetSnapshotNumber <= 0)
        {
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(RollbackOptions.TargetSnapshotNumber))} must be a number greater than zero.");
        }

        return ValidateOptionsResult.Success;
    }
}
