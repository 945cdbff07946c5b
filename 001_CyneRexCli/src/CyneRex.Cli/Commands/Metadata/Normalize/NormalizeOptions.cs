/*
 * Arguments for md:normalize: org options, a required target directory that is prompted for when
 * unset, and a switch that trades version-control-friendly formatting for compatibility with other
 * tools.
 */
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Metadata.Normalize;

internal class NormalizeOptions : IOrgCommandOptions
{
    [Options]
    public OrgOptions Org { get; set; } = default!;

    [ScalarArgument("t",
        Name = "targetDir",
        IsRequired = true,
        Description = "Directory containing metadata archive to normalize",
        ValueNotation = "<directoryPath>",
        PromptWhenUnset = true,
        PromptText = "Enter path to metadata archive:")]
    public string TargetDirectoryPath { get; set; } = default!;

    /// <summary>
    /// Off by default. The value is passed as is to NormalizeDirectoryAsync.
    /// </summary>
    [SwitchArgument(Name = "ensurePortable", Description = "Lower version control optimization to ensure normalized metadata is compatible with other tools")]
    public bool EnsureMetadataIsPortable { get; set; }
}
