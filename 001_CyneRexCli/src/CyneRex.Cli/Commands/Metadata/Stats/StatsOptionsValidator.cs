using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Metadata.Stats;

internal class StatsOptionsValidator : OrgCommandOptionsValidatorBase<StatsOptions>
{
    protected override ValidateOptionsResult Validate(StatsOptions options)
    {
        // Statistics are read from an existing archive, so the directory must exist. A file path
        // fails too.
        if(!Directory.Exists(options.TargetDirectoryPath))
        {
            return ValidateOptionsResult.Fail($"The path '{options.TargetDirectoryPath}' does not exist or is not a directory.");
        }
        return ValidateOptionsResult.Success;
    }
}
