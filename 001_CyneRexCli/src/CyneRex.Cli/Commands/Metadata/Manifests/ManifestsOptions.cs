/*
 * Arguments for md:manifests: the shared org options and a required target directory. The user is
 * prompted for the directory when it is not given on the command line.
 */
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Metadata.Manifests;

internal class ManifestsOptions : IOrgCommandOptions
{
    [Options]
    public OrgOptions Org { get; set; } = default!;

    [ScalarArgument("t",
        Name = "targetDir",
        IsRequired = true,
        Description = "Directory containing metadata archive to update",
        ValueNotation = "<directoryPath>",
        PromptWhenUnset = true,
        PromptText = "Enter path to metadata archive:")]
    public string TargetDirectoryPath { get; set; } = default!;
}
