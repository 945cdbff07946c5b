/*
 * Accepts every set of auth:git:save options without checks, so only the argument attributes
 * constrain them.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Auth.Git.Save
{
    internal class SaveOptionsValidator
        : StackCommandOptionsValidatorBase<SaveOptions>
    {
        protected override ValidateOptionsResult Validate(SaveOptions options)
        {
            return ValidateOptionsResult.Success;
        }
    }
}
