/*
 * Checks md:retrieve options and returns the first failure. The target must not be an existing
 * file, though a missing directory is allowed. Filtering must then validate, and a given
 * keepZipFiles path must not be an existing file.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Metadata.Retrieve;

internal class RetrieveOptionsValidator : OrgCommandOptionsValidatorBase<RetrieveOptions>
{
    protected override ValidateOptionsResult Validate(RetrieveOptions options)
    {
        if(File.Exists(options.TargetDirectoryPath))
        {
            return ValidateOptionsResult.Fail($"The path '{options.TargetDirectoryPath}' exists and is not a directory.");
        }
        // When Filtering is null, this check is skipped.
        var filteringValidationResult = options.Filtering?.Validate();
        if(filteringValidationResult != null && filteringValidationResult.Failed)
        {
            return filteringValidationResult;
        }
        // An unset or empty ZIP path is not checked. A path that does not exist yet passes.
        if(!string.IsNullOrEmpty(options.OriginalZipFilesDirectoryPath) && File.Exists(options.OriginalZipFilesDirectoryPath))
        {
            return ValidateOptionsResult.Fail($"The path '{options.OriginalZipFilesDirectoryPath}' exists and is not a directory.");
        }
        return ValidateOptionsResult.Success;
    }
}
