/*
 * Validates md:prune options in a fixed order. The target must be an existing directory, then the
 * filtering options must pass their own validation, and the first failure is returned.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Metadata.Prune;

internal class PruneOptionsValidator : OrgCommandOptionsValidatorBase<PruneOptions>
{
    protected override ValidateOptionsResult Validate(PruneOptions options)
    {
        if(!Directory.Exists(options.TargetDirectoryPath))
        {
            return ValidateOptionsResult.Fail($"The path '{options.TargetDirectoryPath}' does not exist or is not a directory.");
        }
        // When Filtering is null, the null-conditional yields null and no filtering check applies.
        var filteringValidationResult = options.Filtering?.Validate();
        if(filteringValidationResult != null && filteringValidationResult.Failed)
        {
            return filteringValidationResult;
        }
        return ValidateOptionsResult.Success;
    }
}
