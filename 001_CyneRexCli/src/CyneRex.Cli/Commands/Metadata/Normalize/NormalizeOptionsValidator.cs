/*
 * Rejects md:normalize options whose target path is not an existing directory, so normalization
 * only starts on a directory that exists.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Metadata.Normalize;

internal class NormalizeOptionsValidator : OrgCommandOptionsValidatorBase<NormalizeOptions>
{
    protected override ValidateOptionsResult Validate(NormalizeOptions options)
    {
        if(!Directory.Exists(options.TargetDirectoryPath))
        {
            return ValidateOptionsResult.Fail($"The path '{options.TargetDirectoryPath}' does not exist or is not a directory.");
        }
        return ValidateOptionsResult.Success;
    }
}
