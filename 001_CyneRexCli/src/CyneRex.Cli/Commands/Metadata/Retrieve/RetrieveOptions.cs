/*
 * Arguments for md:retrieve: org options, target directory, filtering, an optional source tracking
 * revision, and switches for packaging, normalization, portability and keeping raw ZIPs. The
 * command passes all of them to DownloadToDirectoryAsync.
 */
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Metadata.Retrieve;

internal class RetrieveOptions : IOrgCommandOptions
{
    [Options]
    public OrgOptions Org { get; set; } = default!;

    /// <summary>
    /// Unlike the other metadata commands, this directory need not exist yet. The validator only
    /// rejects a path that names an existing file.
    /// </summary>
    [ScalarArgument("t",
        Name = "targetDir",
        IsRequired = true,
        Description = "Directory where downloaded metadata should be written",
        ValueNotation = "<directoryPath>",
        PromptWhenUnset = true,
        PromptText = "Enter path where downloaded metadata should be written:")]
    public string TargetDirectoryPath { get; set; } = default!;

    [Options]
    public FilteringOptions Filtering { get; set; } = default!;

    /// <summary>
    /// This is null when not given, and the null is passed on as is. A value asks only for metadata
    /// changed since that revision.
    /// </summary>
    [ScalarArgument("r",
        Name = "sinceRevision",
        Description = "Retrieve only metadata that has changed since the specified source tracking revision number",
        ValueNotation = "<number>")]
    public ulong? SinceRevisionNumber { get; set; }

    [SwitchArgument(Description = "Write single-package archive (without package folder) if possible")]
    public bool PreferSinglePackage { get; set; }

    /// <summary>
    /// The command negates this switch, so the default is to normalize.
    /// </summary>
    [SwitchArgument(Description = "Don't normalize downloaded metadata")]
    public bool NoNormalize { get; set; }

    /// <summary>
    /// Passed through to the download to control portability of the written metadata.
    /// </summary>
    [SwitchArgument(Name = "ensurePortable", Description = "Lower version control optimization to ensure retrieved metadata is compatible with other tools")]
    public bool EnsureMetadataIsPortable { get; set; }

    /// <summary>
    /// Optional. The command keeps ZIPs only when this is not blank, and the validator rejects a
    /// path that is an existing file.
    /// </summary>
    [ScalarArgument(Name = "keepZipFiles", Description = "Keep original retrieved ZIP files in directory", ValueNotation = "<directoryPath>")]
    public string? OriginalZipFilesDirectoryPath { get; set; }
}
