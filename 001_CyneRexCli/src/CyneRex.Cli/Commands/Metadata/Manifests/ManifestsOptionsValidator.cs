/*
 * Rejects md:manifests options whose target path is not an existing directory, so the manifest
 * process only runs against a directory that existed at validation time.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Metadata.Manifests;

internal class ManifestsOptionsValidator : OrgCommandOptionsValidatorBase<ManifestsOptions>
{
    protected override ValidateOptionsResult Validate(ManifestsOptions options)
    {
        if(!Directory.Exists(options.TargetDirectoryPath))
        {
            return ValidateOptionsResult.Fail($"The path '{options.TargetDirectoryPath}' does not exist or is not a directory.");
        }
        return ValidateOptionsResult.Success;
    }
}
