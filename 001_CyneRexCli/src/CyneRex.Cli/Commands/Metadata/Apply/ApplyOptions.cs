/*
 * Defines the arguments of md:apply: org connection, source and target directories, filtering, and
 * switches for apply-all, normalization and portability.
 */
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Core;

namespace CyneRex.Cli.Commands.Metadata.Apply;

class ApplyOptions : IOrgCommandOptions
{

	/// <summary>
	/// Pulls in the org connection arguments as a nested group. ApplyCommand reads the type,
	/// sign-in URL and username from it.
	/// </summary>
	[Options]
	public OrgOptions Org { get; set; }

	[ScalarArgument(["s"], Name = "sourceDir", IsRequired = true,
		Description = "Directory to copy metadata from", ValueNotation = "<directoryPath>",
		PromptWhenUnset = true, PromptText = "Enter path where metadata should be copied from:")]
	public string SourceDirectoryPath { get; set; }

	[ScalarArgument(["t"], Name = "targetDir", IsRequired = true,
		Description = "Directory to apply metadata onto", ValueNotation = "<directoryPath>",
		PromptWhenUnset = true, PromptText = "Enter path where metadata should be applied onto:")]
	public string TargetDirectoryPath { get; set; }

	/// <summary>
	/// Meant to replace filtering, and the validator rejects it alongside include file paths or
	/// include specs.
	/// </summary>
	[SwitchArgument([ "a" ],
		Name = "all", Description = "Apply all metadata (don't use any filtering)")]
	public bool ApplyAll { get; set; }

	[Options]
	public FilteringOptions Filtering { get; set; }

	/// <summary>
	/// Stored as a negative switch and inverted when passed to the apply process.
	/// </summary>
	[SwitchArgument(Description = "Don't normalize metadata after applying")]
	public bool NoNormalize { get; set; }

	[SwitchArgument(Name = "ensurePortable", Description = "Lower version control optimization to ensure resulting metadata is compatible with other tools")]
	public bool EnsureMetadataIsPortable { get; set; }
}
