/*
 * Arguments for md:prune: org options, a required target directory that is prompted for when
 * unset, and filtering options. The command turns the filtering options into the include specs
 * passed to the pruning process.
 */
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Metadata.Prune;

internal class PruneOptions : IOrgCommandOptions
{
    [Options]
    public OrgOptions Org { get; set; } = default!;

    [ScalarArgument("t",
        Name = "targetDir",
        IsRequired = true,
        Description = "Directory containing metadata archive to prune",
        ValueNotation = "<directoryPath>",
        PromptWhenUnset = true,
        PromptText = "Enter path to metadata archive:")]
    public string TargetDirectoryPath { get; set; } = default!;

    [Options]
    public FilteringOptions Filtering { get; set; } = default!;
}
